/*
 * Owns the pause state: Update writes Time.timeScale as 1 or 0 from the pause flag every frame.
 * Each opening method stops camera shake and shows BlockUI. Only while ontime is true does it also
 * flip pause, show its panel and clear ontime. Backgame hides every panel, flips pause back,
 * re-enables colliders, restores shake and sets ontime again. Level pop-ups are picked from
 * GameDataManager.LV and pay gold in multiples of levelup5gold.
 */
using UnityEngine;
using System.Collections;

public class GamePause : MonoBehaviour 
{
	/// <summary>
	/// Read every frame by Update; methods toggle it rather than set it, so each flip that pauses
	/// must be matched by exactly one flip in Backgame.
	/// </summary>
	public bool pause;
	/// <summary>
	/// Gate that lets only one pause panel open at a time; each opener clears it, and Backgame or
	/// Startstop sets it again.
	/// </summary>
	public bool ontime = true;
	public GameObject StopUI;
	public GameObject EndUI;
	public GameObject QuitUI;
	public GameObject TutorialUI;
	public GameObject Tutorial2UI;
	public Collider[] colliders;
	public GameObject Hero;
	public AudioClip aliveClip;
	public Animator anim;
	public GameObject BlockUI;

	public GameObject level5Popobj;
	public GameObject level10Popobj;
	public GameObject level15Popobj;
	public GameObject level20Popobj; 
	public GameObject level25Popobj; 
	public GameObject level30Popobj; 
	public GameObject level35Popobj; 
	public GameObject level40Popobj; 
	public GameObject level45Popobj; 
	public GameObject level50Popobj;
	public GameObject level55Popobj; 
	public GameObject level60Popobj; 
	public GameObject level65Popobj; 
	public GameObject level70Popobj; 
	public GameObject level75Popobj; 
	public GameObject level80Popobj;
	public GameObject level85Popobj; 
	public GameObject level90Popobj; 
	public GameObject level95Popobj; 
	public GameObject level100Popobj;

	public int levelup5gold;
	
	public GameDataManager gamedata;
	public CameraShake camerash;
	
	public GameObject Tuto1;
	public GameObject Tuto2;
	public GameObject Tuto3;
	public GameObject Tuto4;

	public GameObject Bosstuto5;
	public GameObject Bosstuto10;
	public GameObject Bosstuto15;
	public GameObject Potiontuto;
		
	void Awake()
	{
		// Changes gravity for every rigidbody in the physics scene, not only for this object.
		Physics.gravity = new Vector3(0, -25.0F, 0);
		gamedata = GameObject.Find("GameDataManager").GetComponent<GameDataManager>();
		camerash = GameObject.Find("Main Camera").GetComponent<CameraShake>();
	}
	
	void Start () 
	{
		BlockUI.SetActive (false);
		level5Popobj.SetActive (false);
		level10Popobj.SetActive (false);
		level15Popobj.SetActive (false);
		level20Popobj.SetActive (false);
		level25Popobj.SetActive (false);
		level30Popobj.SetActive (false);
		level35Popobj.SetActive (false);
		level40Popobj.SetActive (false);
		level45Popobj.SetActive (false);
		level50Popobj.SetActive (false);
		level55Popobj.SetActive (false);
		level60Popobj.SetActive (false);
		level65Popobj.SetActive (false);
		level70Popobj.SetActive (false);
		level75Popobj.SetActive (false);
		level80Popobj.SetActive (false);
		level85Popobj.SetActive (false);
		level90Popobj.SetActive (false);
		level95Popobj.SetActive (false);
		level100Popobj.SetActive (false);

		Bosstuto5.SetActive (false);
		Bosstuto10.SetActive (false);
		Bosstuto15.SetActive (false);
		Potiontuto.SetActive (false);
	}
	void Update () 
	{
		// With timeScale 0, physics and scaled-time animation stop, while Update itself keeps
		// running so the flag can turn time back on.
		if (pause == false) {
			Time.timeScale = 1;
		}	
		else {
			Time.timeScale = 0;
		}
	}
	
	//일반 pause
	public void Gamepause(){
		// Shake and BlockUI change even when ontime is false, so a second call while a panel is
		// open still leaves shake at 0 and BlockUI shown.
		camerash.shakeAmount = 0f;
		BlockUI.SetActive (true);

		if (ontime == true) {
			pause = !pause;
			StopUI.SetActive (true);
			ontime = false;
		}
	}
	//최초 튜토리얼	
	public void TutorialUipause(){
		camerash.shakeAmount = 0f;
		BlockUI.SetActive (true);

		if (ontime == true) {
			// Opens the first tutorial on its first page Tuto1; NextTutorial then swaps to Tuto2.
			pause = !pause;
			TutorialUI.SetActive(true);
			Tutorial2UI.SetActive(false);

			Tuto1.SetActive(true);
			Tuto2.SetActive(false);
			
			ontime = false;
		}
	}
	//포션 튜토리얼
	public void PotionTutorialUipause(){
		camerash.shakeAmount = 0f;
		BlockUI.SetActive (true);

		if (ontime == true) {
			pause = !pause;
			Potiontuto.SetActive(true);
			ontime = false;
		}
	}
	//보스 5일때
	public void Boss5TutorialUipause(){
		camerash.shakeAmount = 0f;
		BlockUI.SetActive (true);

		if (ontime == true) {
			pause = !pause;
			Bosstuto5.SetActive(true);
			ontime = false;
		}
	}
	//보스10일때
	public void Boss10TutorialUipause(){
		camerash.shakeAmount = 0f;
		BlockUI.SetActive (true);

		if (ontime == true) {
			pause = !pause;
			Bosstuto10.SetActive(true);
			ontime = false;
		}
	}
	//보스15일때
	public void Boss15TutorialUipause(){
		camerash.shakeAmount = 0f;
		BlockUI.SetActive (true);

		if (ontime == true) {
			pause = !pause;
			Bosstuto15.SetActive(true);
			ontime = false;
		}
	}
	
	public void NextTutorial(){
		Tuto1.SetActive(false);
		Tuto2.SetActive(true);
	}
	public void NextTutorial1(){
		Tuto3.SetActive(false);
		Tuto4.SetActive(true);
	}
	
	public void LevelPopUipause(){
		camerash.shakeAmount = 0f;
		BlockUI.SetActive (true);

		// The pop-up is chosen from GameDataManager's LV as read before its level up, so LV 4
		// opens level5Popobj, LV 9 opens level10Popobj, and so on up to LV 99.
		if (ontime == true) {
			pause = !pause;

			if (gamedata.LV == 4) {
				level5Popobj.SetActive (true);
			} else if (gamedata.LV == 9) {
				level10Popobj.SetActive (true);
			} else if (gamedata.LV == 14) {
				level15Popobj.SetActive (true);
			} else if (gamedata.LV == 19) {
				level20Popobj.SetActive (true);
			} else if (gamedata.LV == 24) {
				level25Popobj.SetActive (true);
			} else if (gamedata.LV == 29) {
				level30Popobj.SetActive (true);
			} else if (gamedata.LV == 34) {
				level35Popobj.SetActive (true);
			} else if (gamedata.LV == 39) {
				level40Popobj.SetActive (true);
			} else if (gamedata.LV == 44) {
				level45Popobj.SetActive (true);
			} else if (gamedata.LV == 49) {
				level50Popobj.SetActive (true);
			} else if (gamedata.LV == 54) {
				level55Popobj.SetActive (true);
			} else if (gamedata.LV == 59) {
				level60Popobj.SetActive (true);
			} else if (gamedata.LV == 64) {
				level65Popobj.SetActive (true);
			} else if (gamedata.LV == 69) {
				level70Popobj.SetActive (true);
			} else if (gamedata.LV == 74) {
				level75Popobj.SetActive (true);
			} else if (gamedata.LV == 79) {
				level80Popobj.SetActive (true);
			} else if (gamedata.LV == 84) {
				level85Popobj.SetActive (true);
			} else if (gamedata.LV == 89) {
				level90Popobj.SetActive (true);
			} else if (gamedata.LV == 94) {
				level95Popobj.SetActive (true);
			} else if (gamedata.LV == 99) {
				level100Popobj.SetActive (true);
			}
		
			ontime = false;
		}
	}

	/// <summary>
	/// Each getLevelUP…Gold pays levelup5gold times the pop-up level divided by 5, then resumes
	/// through Backgame; with levelup5gold 100, the level-35 button pays 700.
	/// </summary>
	public void getLevelUP5Gold(){
		StateManager.Instance.Plusgold (levelup5gold);
		Backgame();
	}
	public void getLevelUP10Gold(){
		StateManager.Instance.Plusgold (levelup5gold*2);
		Backgame();
	}
	public void getLevelUP15Gold(){
		StateManager.Instance.Plusgold (levelup5gold*3);
		Backgame();
	}
	public void getLevelUP20Gold(){
		StateManager.Instance.Plusgold (levelup5gold*4);
		Backgame();
	}
	public void getLevelUP25Gold(){
		StateManager.Instance.Plusgold (levelup5gold*5);
		Backgame();
	}
	public void getLevelUP30Gold(){
		StateManager.Instance.Plusgold (levelup5gold*6);
		Backgame();
	}
	public void getLevelUP35Gold(){
		StateManager.Instance.Plusgold (levelup5gold*7);
		Backgame();
	}
	public void getLevelUP40Gold(){
		StateManager.Instance.Plusgold (levelup5gold*8);
		Backgame();
	}
	public void getLevelUP45Gold(){
		StateManager.Instance.Plusgold (levelup5gold*9);
		Backgame();
	}
	public void getLevelUP50Gold(){
		StateManager.Instance.Plusgold (levelup5gold*10);
		Backgame();
	}
	public void getLevelUP55Gold(){
		StateManager.Instance.Plusgold (levelup5gold*11);
		Backgame();
	}
	public void getLevelUP60Gold(){
		StateManager.Instance.Plusgold (levelup5gold*12);
		Backgame();
	}
	public void getLevelUP65Gold(){
		StateManager.Instance.Plusgold (levelup5gold*13);
		Backgame();
	}
	public void getLevelUP70Gold(){
		StateManager.Instance.Plusgold (levelup5gold*14);
		Backgame();
	}
	public void getLevelUP75Gold(){
		StateManager.Instance.Plusgold (levelup5gold*15);
		Backgame();
	}
	public void getLevelUP80Gold(){
		StateManager.Instance.Plusgold (levelup5gold*16);
		Backgame();
	}
	public void getLevelUP85Gold(){
		StateManager.Instance.Plusgold (levelup5gold*17);
		Backgame();
	}
	public void getLevelUP90Gold(){
		StateManager.Instance.Plusgold (levelup5gold*18);
		Backgame();
	}
	public void getLevelUP95Gold(){
		StateManager.Instance.Plusgold (levelup5gold*19);
		Backgame();
	}
	public void getLevelUP100Gold(){
		StateManager.Instance.Plusgold (levelup5gold*20);
		Backgame();
	}

	public void Tutorial2Uipause()
	{
		// Opens the second tutorial on page Tuto3 and hides the first tutorial panel;
		// NextTutorial1 then swaps to Tuto4.
		camerash.shakeAmount = 0f;
		BlockUI.SetActive (true);

		if (ontime == true) {
			pause = !pause;
			Tuto3.SetActive(true);
			Tuto4.SetActive(false);

			Tutorial2UI.SetActive(true);
			TutorialUI.SetActive(false);
			ontime = false;
		}
	}
	
	public void FirstMeetPause()
	{
		camerash.shakeAmount = 0f;
		BlockUI.SetActive (true);

		// Only claims the ontime gate: pause is not flipped and no panel opens, so time keeps
		// running while BlockUI shows and the other openers stay blocked.
		if (ontime == true) {
			ontime = false;
		}
	}
	//종료 pause
	public void GameQuitUIpause()
	{
		camerash.shakeAmount = 0f;
		BlockUI.SetActive (true);

		if(ontime == true)
		{
			pause = !pause;
			QuitUI.SetActive(true);
			ontime = false;
		}
	}
	//일반 pause에서의 백버튼
	public void Backgame(){
		camerash.shakeAmount = 0.6f;
		BlockUI.SetActive (false);

		// Toggled, not cleared, so this reverses the flip made by whichever opener last cleared
		// ontime.
		pause = !pause;
		
		StopUI.SetActive (false);
		QuitUI.SetActive(false);
		TutorialUI.SetActive(false);
		Tutorial2UI.SetActive(false);
		//보스
		Bosstuto5.SetActive(false);
		Bosstuto10.SetActive(false);
		Bosstuto15.SetActive(false);
		Potiontuto.SetActive(false);
		//각종 레벨업 팝업
		level5Popobj.SetActive (false);
		level10Popobj.SetActive (false);
		level15Popobj.SetActive (false);
		level20Popobj.SetActive (false);
		level25Popobj.SetActive (false);
		level30Popobj.SetActive (false);
		level35Popobj.SetActive (false);
		level40Popobj.SetActive (false);
		level45Popobj.SetActive (false);
		level50Popobj.SetActive (false);
		level55Popobj.SetActive (false);
		level60Popobj.SetActive (false);
		level65Popobj.SetActive (false);
		level70Popobj.SetActive (false);
		level75Popobj.SetActive (false);
		level80Popobj.SetActive (false);
		level85Popobj.SetActive (false);
		level90Popobj.SetActive (false);
		level95Popobj.SetActive (false);
		level100Popobj.SetActive (false);
		
		// Undoes the collider disabling done by Endgame; colliders that are already enabled stay
		// enabled.
		foreach (Collider col in colliders) 
		{
			col.enabled = true;
		}
		ontime = true;
	}
	//show go to the menuscene 
	public void Exitgame(){
		BlockUI.SetActive (false);
		// The scene is loaded by name, so MenuScene, and GameScene in Restartgame, must be in the
		// build settings.
		Application.LoadLevel("MenuScene");
		StopUI.SetActive (false);
	}
	//restart the game scene
	public void Restartgame(){
		BlockUI.SetActive (false);
		Application.LoadLevel("GameScene");
		EndUI.SetActive (false);
	}
	//Dieeeeeeeeee
	public void Endgame(){
		camerash.shakeAmount = 0f;
		BlockUI.SetActive (true);

		if(ontime == true)
		{
			pause = !pause;
			EndUI.SetActive(true);
			
			// Every collider in the inspector array is switched off, so nothing keeps colliding
			// after death until Backgame turns them back on.
			foreach (Collider col in colliders) 
			{
				col.enabled = false;
			}
			ontime = false;
		}
	}
	//game exit
	public void Quitgame()
	{
		Application.Quit();
	}

	/// <summary>
	/// Sets ontime again after 0.1 s. WaitForSeconds counts scaled time, so the wait does not
	/// finish while Time.timeScale is 0.
	/// </summary>
	IEnumerator Startstop(){
		yield return new WaitForSeconds (0.1f);
		ontime = true;
	}
}
