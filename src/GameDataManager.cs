/*
 * Mirrors the player's gold, level, experience and health from StateManager into labels and
 * sliders. Awake reads the last saved values and finds the audio pool and GamePause objects by
 * name. Each frame, Update polls the new values and saves through StateManager.UpdateDB when one
 * differs from its last copy. It then refreshes the level thresholds and calls LevelUP. Once
 * accumulated experience reaches the current level's total, LevelUP refreshes the hero's health
 * and stamina and may pause for a reward pop-up.
 */
using UnityEngine;

public class GameDataManager : MonoBehaviour 
{
	//골드 UI & 수학
	public UILabel goldUI;
	public int gold;
	public int lastgold;
	public int score;
	//경험치 UI & 수학
	public UISlider expUI;
	//레벨 UI & 수학
	public static int levelstep = 1;
	public UILabel lvUI;
	//체력
	public UISlider hpUI;
	public float EXP;		//현재 레벨업에 필요 경험치.
	public float lastEXP;	//전 레벨업에 필요 경험치.
	public float bEXP;		//보유 경험치
	public float lastbEXP;	//레벨업 하고 난 후 보유 경험치.
	/// <summary>
	/// Experience value polled from StateManager.newexp; LevelUP compares its last copy against
	/// EXP.
	/// </summary>
	public float limitexp;
	public float lastlimitexp;
	
	public int LV;
	public int lastLV;

	public GameObject Hero;
	public GameObject HP;

	public float health;
	public float lasthealth;
	
	AudioPool audiomanager;
	GamePause pause;
	
	public void Awake()
	{	
		LV = StateManager.Instance.lastLv ();
		lastLV = LV;
		health = StateManager.Instance.lasthealth ();
		lasthealth = health;
		limitexp = StateManager.Instance.lastlimitexp ();
		lastlimitexp = limitexp;

		EXP = StateManager.Instance.totalEXP (LV);
		lastEXP = EXP;
		
		bEXP = StateManager.Instance.totalEXP (LV - levelstep);
		lastbEXP = bEXP;
		Debug.Log("LV_EXP:"+EXP);
		Debug.Log("bLV:"+bEXP);
		Debug.Log("LV:"+LV);
		
		// Both lookups need objects named exactly AuidoManager and Pause in the scene; if either
		// is missing, GetComponent is called on null and Awake throws.
		audiomanager = GameObject.Find ("AuidoManager").GetComponent<AudioPool>();
		pause = GameObject.Find ("Pause").GetComponent<GamePause>();
	}
	
	void Start () {
		expUI.value = 0f;
		lvUI.text = LV + "";
		
		gold = StateManager.Instance.lastgold ();
		lastgold = gold;
	}

	void Update () {
//Gold Label Update==========================================================
		gold = StateManager.Instance.newgold ();
		// Comparing with the last copy saves only on frames where gold actually changed, not on
		// every frame.
		if(gold != lastgold)
		{
			StateManager.Instance.UpdateDB();
			lastgold = gold;
		}		
//LV Label Update============================================================
		LV = StateManager.Instance.newlv ();
		if(LV != lastLV)
		{
			StateManager.Instance.UpdateDB();
			lastLV = LV;
			lvUI.text = LV + "";
		}		
//ExpUI Update==============================================================
		limitexp = StateManager.Instance.newexp ();
		if(limitexp != lastlimitexp)
		{
			StateManager.Instance.UpdateDB();
			lastlimitexp = limitexp;
		}
	
		// Thresholds are recomputed every frame from the current LV, so the bar and LevelUP use
		// the new range right after a level change.
		EXP = StateManager.Instance.totalEXP (LV);
		
		bEXP = StateManager.Instance.totalEXP (LV - levelstep);

		goldUI.text = gold + "";

		// Fills the bar from the exp earned this level. For example, with bEXP 100, limitexp 150
		// and EXP 200 it gives 50 / 100 = 0.5.
		expUI.value = (lastlimitexp - bEXP) / (EXP - bEXP);	
		LevelUP ();

	}
	public void LevelUP()
	{		
		// LV still holds the value read earlier this frame, so the checks below see the level
		// before StateManager.LevelUP runs; for example, LV 4 selects the level-5 report and
		// pop-up.
		if(lastlimitexp >= EXP)
		{
			audiomanager.PlayOnShot(audiomanager.levelupClip);

			StateManager.Instance.LevelUP ();

			StateManager.Instance.uphealth();

			StateManager.Instance.UpdateDB();

			health = StateManager.Instance.newhealth();

			Hero.GetComponent<PlayerControl>().upneedbigattack();

			// Max health, current health, stamina and lastmaxstamina are all set to the new health
			// value from StateManager, refilling both bars on a level up.
			Hero.GetComponent<PlayerHealth>().healthmax = Hero.GetComponent<PlayerHealth>().health = health;
			Hero.GetComponent<PlayerControl> ().lastmaxstamina = Hero.GetComponent<PlayerControl> ().stamina = health;

			Hero.GetComponent<PlayerHealth>().UpdateHealthBar();
			Hero.GetComponent<PlayerControl>().UpdateManaBar();

			StateManager.Instance.UpdateDB();

			expUI.GetComponent<Animation>().Play();
			
			if(LV == 4)
			{
				Debug.Log("level_5");
			 	Singleton<GPGSMng>.GetInstance.reportLevel5();
			}
			else if(LV == 9)
			{Singleton<GPGSMng>.GetInstance.reportLevel10();}
			else if(LV == 19)
			{Singleton<GPGSMng>.GetInstance.reportLevel20();}
			else if(LV == 29)
			{Singleton<GPGSMng>.GetInstance.reportLevel30();}
			else if(LV == 39)
			{Singleton<GPGSMng>.GetInstance.reportLevel40();}
			else if(LV == 49)
			{Singleton<GPGSMng>.GetInstance.reportLevel50();}
			else if(LV == 59)
			{Singleton<GPGSMng>.GetInstance.reportLevel60();}
			else if(LV == 69)
			{Singleton<GPGSMng>.GetInstance.reportLevel70();}
			else if(LV == 79)
			{Singleton<GPGSMng>.GetInstance.reportLevel80();}
			else if(LV == 89)
			{Singleton<GPGSMng>.GetInstance.reportLevel90();}
			else if(LV == 99)
			{Singleton<GPGSMng>.GetInstance.reportLevel100();}
			
			// Matches each LV from 4 to 99 with LV % 5 == 4, giving one pop-up every five levels,
			// while the achievement reports above fire only at 4 and at 9, 19 and so on up to 99.
			if(LV == 4  || LV == 9 || LV == 14 || LV == 19 || LV == 24 || 
				LV == 29 || LV == 34 || LV == 39 || LV == 44 || LV == 49 || 
				LV == 54 || LV == 59 || LV == 64 || LV == 69 || LV == 74 || 
				LV == 79 || LV == 84 || LV == 89 || LV == 94 || LV == 99)
			{
				pause.LevelPopUipause();
			}
		}
	}
}
