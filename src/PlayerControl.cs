/*
 * Drives the player hero of a side-scrolling stage game: it turns a virtual pad value and UI
 * button calls into movement, spends and regains the stamina that pays for skills, and reacts to
 * trigger volumes that move the run forward. Awake loads upgrade-based stats from StateManager,
 * Start hides most stage objects and sets the level-based costs and labels, and Update then runs
 * every frame using the ground state that FixedUpdate refreshes. OnTriggerEnter is the hub: stage
 * triggers rescale every active enemy of a kind by the clear count, end doors and elevators start
 * coroutines that swap pooled stage and enemy groups and teleport the hero, and tutorial or dialog
 * triggers show timed text. Most public button methods return early while life.lifepause is set.
 */
using System;
using UnityEngine;
using System.Collections;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

/// <summary>
/// One instance sits on the hero. Most GameObject fields are scene objects assigned in the
/// Inspector; Start deactivates most of them, and triggers and coroutines below turn them on again
/// as the run reaches them.
/// </summary>
public class PlayerControl : MonoBehaviour
{
	#region
	/// <summary>
	/// Tracks which way the sprite faces. Flip toggles it and mirrors the scale, so it has to stay
	/// in step with the sign of transform.localScale.x.
	/// </summary>
	public bool facingRight = true;
	#endregion
	[HideInInspector]
	public UILabel clearnumlabel;
	/// <summary>
	/// Public one-shot flag below: when it is set, the next unpaused Update launches the hero
	/// whether or not he is grounded, then clears it.
	/// </summary>
	[HideInInspector]
	public bool jump = false;
	/// <summary>
	/// Set by HeroJumpButton and cleared at the end of each unpaused Update, so a press only counts
	/// if the hero is grounded on that frame.
	/// </summary>
	private bool newjump = false;
	/// <summary>
	/// Works like jump but also zeroes vpadMv so the rise is straight up; Update handles it only
	/// when jump is not set on the same frame.
	/// </summary>
	public bool upjump = false;
	public float jumpForce = 100f;
	public float jumpForce2 = 100f;
	/// <summary>
	/// Written only in FixedUpdate by a line cast to groundCheck. Update reads it to choose between
	/// moving the transform directly and setting rigidbody velocity.
	/// </summary>
	private bool grounded = false;
	public Transform groundCheck;
	public LayerMask WhatIsGround;
	public GameObject Potap150HPBar;
	public GameObject Boss0HPBar;
	public GameObject Boss1HPBar;
	public GameObject middle5BossHPBar;
	public GameObject middle10BossHPBar;
	public GameObject middle15BossHPBar;
	public GameObject middle20BossHPBar;
	public GameObject stage9text;
	public GameObject Stage5KeyDoor;
	public GameObject Stage10KeyDoor;
	public GameObject Stage15KeyDoor;
	public GameObject Stage20KeyDoor;
	public GameObject Princess;
	/// <summary>
	/// Copied from EndingMode in Start and used as the multiplier for every stage stat set in
	/// OnTriggerEnter. For example, clearNum 2 makes the Stage1 civilian damage 0.3 * 2 = 0.6.
	/// </summary>
	private int clearNum;
	private int lastclearNum;
	private EndingMode ending;

	private AudioPool audiomanager;
	/// <summary>
	/// clearNum minus one. It is shown on the clear label, sent to GPGSMng and read by the elevator
	/// level gates; a run with clearNum 1 gives 0.
	/// </summary>
	private int screenclearNum;
	public GameObject magicobj;
	public GameObject stage10princess;

	public Animator anim;
	public GameObject Maincamera;
	public Fire fire;
	public CameraFollow camera;
	public GameManager gamemanager;
	public PlayerHealth playerhealth;
	public GameDataManager gamedata;
	public FadeInOutComponent fadeOutInMng;
	public ChatManager chatmanager;
	public GameObject Boss0;
	public GameObject Boss1;
	public GameObject magicEffectobj;
	public GameObject bigattackR;
	public GameObject bigattackL;
	public GameObject biganibuttonR;
	public GameObject biganibuttonL;
	public GameObject stage9slidefloor;
	public GamePause pause;

	/// <summary>
	/// Vertical speed that HeroSlide sets when a slide starts in the air. It is 0 until slideflyoff
	/// sets it to -20; from then on an airborne slide sends the hero down at 20.
	/// </summary>
	private float Flygravity = 0;
	/// <summary>
	/// Recomputed on every unpaused Update from initSpeed and h, and used either as a per-frame
	/// position step or as the rigidbody's horizontal velocity.
	/// </summary>
	public float speedVx = 0.0f;//超えてはいけない最大速度
	private float dir;
	public GameObject StaminaUI;
	private Life life;
	/// <summary>
	/// Eased pad value, |vpadMv| raised to 1.5 with the sign of vpadMv. Update computes it, and it
	/// drives both the run animation and the horizontal speed.
	/// </summary>
	public float h;
	/// <summary>
	/// Horizontal input. The code here only ever writes -1, 0, 0.1 or 1 to it, and many triggers
	/// and coroutines set it to 0 to halt the hero.
	/// </summary>
	public float vpadMv;
	/// <summary>
	/// Current stamina, shown as mana. Skills subtract their cost, and Update regains 0.4 per
	/// second up to lastmaxstamina, or drains 2.5 per second while sliding.
	/// </summary>
	public float stamina;
	/// <summary>
	/// Cap for stamina. Awake reads it from StateManager, but Start replaces that value with
	/// gamedata.health.
	/// </summary>
	public float lastmaxstamina;

	public UILabel nowmana;
	public UILabel firstmaxmana;
	public UILabel manaCountlabel;
	public float perid = 1.0f;
	/// <summary>
	/// Added to the level speed while super mode is on. With a level speed of 12, the hero runs at
	/// 17.
	/// </summary>
	public float superSpeed = 5f;
	/// <summary>
	/// Base super-mode cost, which Awake replaces with a value derived from the super level. Start
	/// and upneedbigattack add the player level to get needLastSupermana.
	/// </summary>
	public float needSupermana = 10f;
	/// <summary>
	/// Base magic cost, which Awake replaces with a value derived from the magic level. The level
	/// is added on top to get needLastMagicmana.
	/// </summary>
	public float needMgicmana = 5f;
	/// <summary>
	/// Fixed base of 2 for the big attack. The amount actually charged is lastneedBigattackmana,
	/// which adds the player level.
	/// </summary>
	private float needBigattackmana = 2f;
	/// <summary>
	/// Run speed in use (field below). Awake sets it from the speed level; enemy contact drops it
	/// to 5, super mode raises it, and several paths put it back to the level value.
	/// </summary>
	[Range(0.1f, 100f)]
	public float initSpeed = 12f;
	/// <summary>
	/// True while sliding. Update drains stamina and lays the hero on his side until stamina runs
	/// out or HeroSlideOff clears it.
	/// </summary>
	private bool isSlideOn;
	/// <summary>
	/// Last non-zero input direction, true for right. Because it is kept, a slide holds its tilt
	/// even when vpadMv is 0.
	/// </summary>
	private bool oncedirection;

	public GameObject firebg;

	public GameObject stage1endDoor;
	public GameObject stage3endDoor;
	public GameObject stage5endDoor;
	public GameObject stage7endDoor;
	public GameObject stage12endDoor;
	public GameObject stage14endDoor;
	public GameObject stage16endDoor;
	public GameObject stage2endDoor;
	public GameObject stage4endDoor;
	public GameObject stage6endDoor;
	public GameObject stage8endDoor;
	public GameObject stage11endDoor;
	public GameObject stage13endDoor;
	public GameObject stage15endDoor;
	public GameObject stage17endDoor;
	public GameObject stage9endDoor;
	public GameObject stage18endDoor;
	public GameObject stage10endDoor1;
	public GameObject stage10endDoor2;
	public GameObject stage19endDoor1;
	public GameObject stage10stair1;
	public GameObject stage10stair2;



	/// <summary>
	/// Shared by HeroLeft and HeroRight, so only the first move of this instance shows the ep1
	/// text.
	/// </summary>
	private bool firstonce = true;

	public bool alive = true;
	public bool touch = true;

	private float peridtime;
	private Vector3 theScale2;
	public GameObject ControlUI;
	private float supertime;
	private bool supermodeTrue;
	private float lastneedBigattackmana;
	/// <summary>
	/// True from a big attack until bigattackrestor runs; repeat presses inside that window leave
	/// heroattack as it is.
	/// </summary>
	private bool bigattackon;
	/// <summary>
	/// Level-adjusted costs for super mode and magic. Update compares stamina against them to
	/// enable or block their buttons.
	/// </summary>
	public float needLastSupermana;
	public float needLastMagicmana;
	private bool ep1once = true;
	public UILabel supermanalabel;
	public UILabel magicmanalabel;
	public GameObject ep1text;
	public GameObject ep1atext;
	public GameObject ep1DialogFont;
	public GameObject ep3Dialog;
	public GameObject ep5Dialog;
	public GameObject ep10Dialog;
	public GameObject ep15Dialog;
	public GameObject ep20Dialog;
	/// <summary>
	/// Lets Update seed vpadMv with 0.1 on its first run only.
	/// </summary>
	private bool oncetime = true;
	private GameDataManager datamng;

	public bool fliponce = true;
	private bool fliponce2 = true;


	public GameObject MagicButtonobj;
	public GameObject SuperButtonobj;
	public GameObject PotionButtonobj;
	public GameObject ManaButtonobj;
	public GameObject JumpButtonobj;
	public GameObject ZZZAniobj;
	public GameObject zzztext;
	public GameObject moveTutotext;
	public GameObject touchscreentext;
	public GameObject firstmeettext;
	public GameObject firstmeettext2;
	public UILabel bigattacklabel;
	public UILabel bigattacklabel1;
	public GameObject Petobj;
	public GameObject magicblock;
	public GameObject superblock;
	public GameObject potionblock;
	public GameObject manablock;
	public GameObject Leftblock;
	public GameObject Rightblock;

	public GameObject canjumptext;
	public GameObject candoor5locktext;
	public GameObject candoor5locktext_clear;
	public GameObject candoor10locktext;
	public GameObject candoor10locktext_clear;
	public GameObject candoor15locktext;
	public GameObject candoor15locktext_clear;
	public GameObject candoor19locktext;
	public GameObject candoor19locktext_clear;

	public GameObject middlepotap15obj;
	public GameObject middleBossobj;
	public GameObject middle3Bossobj;
	public GameObject middle10Bossobj;
	public GameObject middle15Bossobj;
	public GameObject middle20Bossobj;
	/// <summary>
	/// Number of stamina refills left. Awake loads it from StateManager, ManaBotton spends it and
	/// writes it back through StateManager.
	/// </summary>
	public int manaCount = 1;


	/// <summary>
	/// Cleared by the first unpaused StopButton call, so the idle animation is removed and the big
	/// attack buttons are revealed only once.
	/// </summary>
	private bool ZZZanibool = true;
	/// <summary>
	/// Armed at the end of Firstmeet and cleared by the first matching touch, so the touch prompt
	/// resumes the game only once.
	/// </summary>
	private bool oncescreentouch1 = false;
	public UILabel stagecountlabel;


	public GameObject stage5chattemporary;
	public GameObject stage10chattemporary;

	public GameObject chatstage110;
	public GameObject chatstage11a;
	public GameObject chatstage11b;
	public GameObject chatstage13;

	public GameObject clearnumobj;


	/*폭탄스윙 데미지&&총알데미지*/
	public float fireFlamedamage;
	/// <summary>
	/// Both damage values live on this component and are set by stage triggers in OnTriggerEnter as
	/// a base times clearNum.
	/// </summary>
	public int wepondamage;
	/// <summary>
	/// Speed given to the fire at the end of StartFire.
	/// </summary>
	public float firespeed = 4f;
	public GameObject stagesecret9door;
	public GameObject stage20wallblock;
	public GameObject stage10wallblock;
	public GameObject stage5wallblock;

	/// <summary>
	/// Only place isSlideOn is written. The parameter shadows the field, which is why the
	/// assignment uses this.
	/// </summary>
	private void SetSliding(bool isSlideOn)
	{
		this.isSlideOn = isSlideOn;
	}
	/// <summary>
	/// These set the run parameter directly. Update overwrites NewRun with |h| on every unpaused
	/// frame, so the value they set lasts only while paused or until the next frame.
	/// </summary>
	public void HeroAni()
	{
		anim.SetFloat("NewRun", 1);
	}
	public void HeroAniOFF()
	{
		anim.SetFloat("NewRun", 0);
	}

	/// <summary>
	/// Caches scene lookups by object name and loads upgrade-driven stats from StateManager. It
	/// runs before Start, so the costs set here feed the level-adjusted costs that Start computes.
	/// The big attack buttons start with their click messages off until the sword pickup turns them
	/// on.
	/// </summary>
	void Awake()
	{

		// Needs an active object named EndingMode in the scene. Find returns null otherwise and
		// the GetComponent call fails; the same holds for every lookup by name in this class.
		ending = GameObject.Find("EndingMode").GetComponent<EndingMode>();

		bigattackR.GetComponent<UIButtonMessage>().enabled = false;
		bigattackL.GetComponent<UIButtonMessage>().enabled = false;
		datamng = GameObject.Find("GameDataManager").GetComponent<GameDataManager>();
		audiomanager = GameObject.Find("AuidoManager").GetComponent<AudioPool>();
		// Each level lookup pairs with a converter that turns the level number into a stat: speed,
		// jump force, super duration, super cost, magic cost and the refill count.
		int speedlevel = StateManager.Instance.speedlevelmethod();
		initSpeed = StateManager.Instance.newspeed(speedlevel);
		int jumplevel = StateManager.Instance.jumplevelmethod();
		jumpForce = StateManager.Instance.newjump(jumplevel);
		lastmaxstamina = StateManager.Instance.lasthealth();
		fadeOutInMng = GameObject.Find("GameDataManager").GetComponent<FadeInOutComponent>();
		fire = GameObject.Find("Fire").GetComponent<Fire>();
		int superlevel = StateManager.Instance.superlevelmethod();
		supertime = StateManager.Instance.newsuper(superlevel);
		needSupermana = StateManager.Instance.newsupermana(superlevel);
		int magiclevel = StateManager.Instance.magiclevelmethod();
		needMgicmana = StateManager.Instance.newmagicmana(magiclevel);
		manaCount = StateManager.Instance.lastmanaCount();

	}

	/// <summary>
	/// Puts the scene into its starting state: hides stage-specific doors, bosses, health bars,
	/// dialogs and skill buttons, fills stamina, computes the level-adjusted costs and reports the
	/// clear count. The objects hidden here are shown again later by triggers and by the
	/// StageNClear and elevator coroutines.
	/// </summary>
	void Start()
	{

		stage20wallblock.SetActive(false);
		stage10wallblock.SetActive(false);
		stage5wallblock.SetActive(false);
		stage10princess.SetActive(false);
		
		stage10stair1.SetActive(false);
		stage10stair2.SetActive(false);

		


		Stage10KeyDoor.SetActive(false);
		Stage20KeyDoor.SetActive(false);
		manablock.SetActive(false);
		// Replaces the Awake value with gamedata.health, using the gamedata reference the
		// component already holds; the lookup by name further down only refreshes that reference
		// afterwards.
		lastmaxstamina = gamedata.health;
		stamina = lastmaxstamina;
		manaCountlabel.text = manaCount + "";

		stage9text.SetActive(false);
		// Costs grow by one per level. With lastLV 3, the big attack costs 3 + 2 = 5, and magic
		// costs 3 plus needMgicmana.
		lastneedBigattackmana = datamng.lastLV + needBigattackmana;
		needLastMagicmana = datamng.lastLV + needMgicmana;
		needLastSupermana = datamng.lastLV + needSupermana;

		MagicButtonobj.SetActive(false);
		SuperButtonobj.SetActive(false);
		PotionButtonobj.SetActive(false);
		ManaButtonobj.SetActive(false);
		JumpButtonobj.SetActive(false);
		// Only the first end door starts visible; each StageNClear coroutine later swaps which end
		// door is active.
		stage1endDoor.SetActive(true);

		firebg.SetActive(false);

		stamina = lastmaxstamina;

		firstmaxmana.text = lastmaxstamina + "";
		nowmana.text = stamina + "";
		supermanalabel.text = needLastSupermana + "";
		magicmanalabel.text = needLastMagicmana + "";
		life = GameObject.Find ("Life").GetComponent<Life>();
		playerhealth = GameObject.Find("Hero").GetComponent<PlayerHealth>();
		gamedata = GameObject.Find("GameDataManager").GetComponent<GameDataManager>();
		chatmanager = GameObject.Find ("Chat").GetComponentInChildren<ChatManager>();
		fire.gameObject.SetActive(false);
		stage9slidefloor.SetActive(false);

		Potap150HPBar.SetActive(false);
		Boss0HPBar.SetActive(false);
		Boss1HPBar.SetActive(false);
		middle5BossHPBar.SetActive(false);
		middle10BossHPBar.SetActive(false);
		middle15BossHPBar.SetActive(false);
		middle20BossHPBar.SetActive(false);
		Boss0.SetActive(false);
		Boss1.SetActive(false);
		Princess.SetActive (false);
		magicobj.GetComponent<BoxCollider>().enabled = false;
		magicEffectobj.SetActive(false);
		ep1text.SetActive(false);
		ep1DialogFont.SetActive(false);
		stagesecret9door.SetActive(false);

		bigattacklabel.text = lastneedBigattackmana + "";
		bigattacklabel1.text = lastneedBigattackmana + "";
		candoor5locktext.SetActive(false);
		candoor5locktext_clear.SetActive(false);
		candoor10locktext.SetActive(false);
		candoor10locktext_clear.SetActive(false);
		candoor15locktext.SetActive(false);
		candoor15locktext_clear.SetActive(false);
		candoor19locktext.SetActive(false);
		candoor19locktext_clear.SetActive(false);

		middleBossobj.SetActive(false);
		middle3Bossobj.SetActive(false);
		middle10Bossobj.SetActive(false);
		middle15Bossobj.SetActive(false);
		middlepotap15obj.SetActive(false);
		middle20Bossobj.SetActive(false);
		ep3Dialog.SetActive(false);
		ep5Dialog.SetActive(false);
		ep10Dialog.SetActive(false);
		ep15Dialog.SetActive(false);
		ep20Dialog.SetActive(false);


		bigattackR.SetActive(false);
		bigattackL.SetActive(false);
		moveTutotext.SetActive(false);
		touchscreentext.SetActive(false);
		firstmeettext.SetActive(false);
		firstmeettext2.SetActive(false);
		Stage5KeyDoor.SetActive(false);

		stage5chattemporary.SetActive(false);
		stage10chattemporary.SetActive(false);
		chatstage110.SetActive(false);
		chatstage11a.SetActive(false);
		chatstage11b.SetActive(false);
		chatstage13.SetActive(false);


		// While limitexp is 0 the idle zzz hint stays visible. The same limitexp test gates the
		// tutorial pauses and texts further down.
		if (datamng.limitexp == 0)
		{
			zzztext.SetActive(true);
		}
		else {
			zzztext.SetActive(false);

		}

		// The screen shows one less than clearNum. For example, clearNum 3 displays 2 and reports
		// the second clear.
		clearNum = ending.clearNum;
		screenclearNum = clearNum-1;
		clearnumlabel.text = screenclearNum + "";

		// Sends the count to GPGSMng on every Start, then calls the report method for counts 1 to
		// 5. A count of 0, a negative count or a count above 5 skips the report calls.
		Singleton<GPGSMng>.GetInstance.leaderClear(screenclearNum);
		if (screenclearNum == 1)
		{

			Singleton<GPGSMng>.GetInstance.reportClear1();


		}
		else if (screenclearNum == 2)
		{

			Singleton<GPGSMng>.GetInstance.reportClear2();
		}
		else if (screenclearNum == 3)
		{

			Singleton<GPGSMng>.GetInstance.reportClear3();


		}
		else if (screenclearNum == 4)
		{

			Singleton<GPGSMng>.GetInstance.reportClear4();


		}
		else if (screenclearNum == 5)
		{
			Singleton<GPGSMng>.GetInstance.reportClear5();




		}

		// The clear counter and its label are shown only from clearNum 2 upward.
		if (clearNum > 1)
		{
			Debug.Log("clearnum>1");
			clearnumobj.SetActive(true);
			clearnumlabel.gameObject.SetActive(true);

		}
		else {
			Debug.Log("clearnum=" + clearNum);
			clearnumobj.SetActive(false);
			clearnumlabel.gameObject.SetActive(false);
		}

		// With no refills left, the mana button starts with its collider off and covered by
		// manablock.
		if (manaCount <= 0)
		{
			ManaButtonobj.GetComponent<BoxCollider>().enabled = false;
			manablock.SetActive(true);
		}
	
	}
	/// <summary>
	/// Shows the first-move text and its font 0.2 s after the press and hides both 2.5 s later.
	/// </summary>
	IEnumerator ep1textoff()
	{

		yield return new WaitForSeconds(0.2f);
		ep1text.SetActive(true);
		ep1DialogFont.SetActive(true);

		yield return new WaitForSeconds(2.5f);
		ep1text.SetActive(false);
		ep1DialogFont.SetActive(false);
	
	}

	/// <summary>
	/// Recomputes the three skill costs from datamng.LV + 1 and refreshes their labels. With LV 4,
	/// the big attack costs 2 + 4 + 1 = 7, and magic costs 5 plus needMgicmana.
	/// </summary>
	public void upneedbigattack()
	{

		lastneedBigattackmana = needBigattackmana + datamng.LV + 1;
		bigattacklabel.text =  lastneedBigattackmana + "";
		bigattacklabel1.text = lastneedBigattackmana + "";
		needLastMagicmana = datamng.LV + 1 + needMgicmana;
		needLastSupermana = datamng.LV + 1 + needSupermana;
		supermanalabel.text = needLastSupermana + "";
		magicmanalabel.text = needLastMagicmana + "";
	}
	/// <summary>
	/// Order within the frame matters. Skill buttons are gated on stamina before any pause check,
	/// so they stay correct while paused. Then come touch input, stamina and slide tilt, and only
	/// after the second pause check come movement, facing and jumps.
	/// </summary>
	void Update()
	{
		// A skill button is usable only once stamina reaches its cost. Below that, the collider is
		// off so taps do nothing, and the block overlay covers the button.
		if (stamina < needLastMagicmana)
		{
			MagicButtonobj.GetComponent<BoxCollider>().enabled = false;
			magicblock.SetActive(true);

		}
		else
		{
			MagicButtonobj.GetComponent<BoxCollider>().enabled = true;
			magicblock.SetActive(false);
		}
		if (stamina < needLastSupermana)
		{
			SuperButtonobj.GetComponent<BoxCollider>().enabled = false;
			superblock.SetActive(true);

		}
		else
		{
			SuperButtonobj.GetComponent<BoxCollider>().enabled = true;
			superblock.SetActive(false);
		}

		// Both big attack sides share one cost and toggle together, the reverse test of the two
		// buttons above.
		if (stamina >= lastneedBigattackmana)
		{
			Leftblock.SetActive(false);
			Rightblock.SetActive(false);
		}
		else
		{
			Leftblock.SetActive(true);
			Rightblock.SetActive(true);
		}


		// Returns early only when ControlUI is set. If ControlUI is null, touch and stamina
		// handling still run while paused, and the later lifepause check stops the movement code.
		if (ControlUI != null && life.lifepause)
		{

			return;
		}



		// Eases the pad value. vpadMv 0.5 gives h of about 0.354 with the same sign, while -1, 0
		// and 1 pass through unchanged.
		h = Mathf.Pow(Mathf.Abs(vpadMv), 1.5f) * Mathf.Sign(vpadMv);
		//hero ani mv

		if (Input.touchCount > 0)//터치를 하루 카운트가 0초과이면
		{
			Debug.Log("touch1");
			// Only the first touch is considered. The ray from the main camera picks the nearest
			// collider under that touch point.
			Vector2 pos = Input.GetTouch(0).position;
			Ray myrayobj = Camera.main.ScreenPointToRay(pos);
			RaycastHit myhitobj;
			if (Physics.Raycast(myrayobj, out myhitobj, Mathf.Infinity))
			{

				if (myhitobj.collider.CompareTag("screenTouch1"))
				{

					// Acts only when the touch ends and only after Firstmeet has armed the flag,
					// so holding the touch or touching before the prompt appears does nothing.
					if (Input.GetTouch(0).phase == TouchPhase.Ended && oncescreentouch1)
					{
						Debug.Log("touch3");
						TouchScreenMethod();
						oncescreentouch1 = false;
					}
				}

			}

		}



		////////////staminaskill_sliding
		if (isSlideOn)//isSlideOn : 슬라이딩 중이면
		{
			// Sliding drains 2.5 stamina per second, so a full bar of 20 lasts 8 seconds of
			// sliding.
			stamina -= Time.deltaTime * 2.5f;
			// Running out ends the slide here: stamina clamps to 0, the tilt and slide animation
			// are undone through HeroSlideOff, and slideflyoff makes later airborne slides push
			// downward.
			if (stamina < 0.0f)
			{
				stamina = 0.0f;
				SetSliding(false);
				HeroSlideOff();
				StartCoroutine(slideflyoff());
			}
		}
		else if (stamina < lastmaxstamina)//슬라이딩중이 아니면
		{
			// The label shows the value before this frame's gain, cut to a whole number. Regaining
			// 0.4 per second, stamina takes 50 seconds to go from 0 to 20.
			nowmana.text = (int)stamina + "";
			stamina += Time.deltaTime * 0.4f;

		}
		else if (stamina >= lastmaxstamina)
		{
			// Clamps the overshoot from the last gain, so stamina settles exactly at
			// lastmaxstamina and the label shows the cap.
			stamina = lastmaxstamina;
			nowmana.text = lastmaxstamina + "";
		}

		StaminaUI.GetComponent<UISlider>().value = stamina / lastmaxstamina;
		////////////
		if (oncetime)//조이스틱을 누르샤마 한번만 돌거라는 뜻.
		{
			// Nudges the pad to 0.1 on the first frame. That gives h of about 0.032 and a speed of
			// about 12 * 0.032 * 0.032 ≈ 0.012, too small to see, but it sets oncedirection to
			// right.
			vpadMv = 0.1f;
			oncetime = false;
		}
		// A zero input leaves oncedirection unchanged, so the last direction is kept.
		if (vpadMv > 0)//vpadMv 누르샤마 0어아이면
		{
			oncedirection = true;
		}
		else if (vpadMv < 0)//vpadM v누르샤마 0미만이면
		{
			oncedirection = false;
		}


		////////////slid
		if (isSlideOn)//슬라이딩중이면
		{
			// The hero lies on his side toward the last direction: -90 degrees about z when facing
			// right, 90 when facing left. HeroSlideOff sets the rotation back to 0.
			if (oncedirection)
			{

				transform.localRotation = Quaternion.Euler(0, 0, -90f);
			}
			else if (oncedirection == false)
			{

				transform.localRotation = Quaternion.Euler(0, 0, 90f);
			}
		}

		///////////

		if (life.lifepause)
		{
			return;
		}

		// Everything from here on runs only when not paused. Speed is initSpeed times the clamped
		// input times |h|, which equals initSpeed * |vpadMv|^3 with the input's sign. With
		// initSpeed 12, full input gives 12 and half input gives 1.5.
		float move = Mathf.Clamp(h, -1f, 1f);
		anim.SetFloat("NewRun", Mathf.Abs(h));
		speedVx = initSpeed * move * Mathf.Abs(h);

		// On the ground the transform is moved directly and the rigidbody's velocity is left
		// alone. In the air the horizontal velocity is replaced and the vertical one kept, so
		// gravity still acts.
		if (grounded)
		{
			transform.position += new Vector3(speedVx * Time.deltaTime, 0, 0);

		}
		else if (grounded == false)
		{
			gameObject.GetComponent<Rigidbody>().velocity = new Vector2(speedVx, this.GetComponent<Rigidbody>().velocity.y);
		}

		///좌우
		if (vpadMv < 0 && facingRight)
		{

			// Flips only when the input points against the current facing; zero input never flips.
			Flip();

		}
		else if (vpadMv > 0 && !facingRight)
		{

			Flip();
		}
		// At most one launch per frame: jump takes priority over upjump, which takes priority over
		// newjump. Assigning Vector2.up * jumpForce replaces the whole velocity, so horizontal
		// speed and z become 0 at takeoff.
		if (jump)
		{

			audiomanager.PlayClip(audiomanager.jump);
			this.GetComponent<Rigidbody>().velocity = Vector2.up * jumpForce;

			jump = false;
		}
		else if (upjump)
		{
			vpadMv = 0.0f;
			audiomanager.PlayClip(audiomanager.jump);
			this.GetComponent<Rigidbody>().velocity = Vector2.up * jumpForce;

			upjump = false;
		}

		else if (newjump)
		{
			// Only the button jump needs ground contact; jump and upjump launch even in mid-air.
			if (grounded)
			{
				audiomanager.PlayClip(audiomanager.jump);
				this.GetComponent<Rigidbody>().velocity = Vector2.up * jumpForce;
			}
		}
		// Cleared on every unpaused frame, so a button press made while airborne is dropped rather
		// than queued.
		newjump = false;


	}
	/// <summary>
	/// Starts the fade through FadeInOutComponent.FadeInobj, the same call the end door and
	/// elevator triggers make.
	/// </summary>
	public void FadeOut()
	{
		fadeOutInMng.FadeInobj();
	}

	/// <summary>
	/// While the hero overlaps anything tagged with any of the three enemy tags, initSpeed is
	/// forced to 5 on each physics step, unless super mode is on. OnTriggerExit puts the level
	/// speed back.
	/// </summary>
	void OnTriggerStay(Collider col)
	{

		if ((col.gameObject.tag == "Enemy"|| col.gameObject.tag == "E1Enemy"|| col.gameObject.tag == "E2Enemy") )////attackOK
		{
			Debug.Log("AttackSpeed1");
			if (playerhealth.supermode)
			{
				return;
			}
			gameObject.GetComponent<PlayerControl>().initSpeed = 5;
		}
	}
	/// <summary>
	/// Leaving any enemy volume resets initSpeed from the speed level, which also removes a
	/// super-mode boost if one is running.
	/// </summary>
	void OnTriggerExit(Collider col)
	{
		if ((col.gameObject.tag == "Enemy" || col.gameObject.tag == "E1Enemy" || col.gameObject.tag == "E2Enemy"))////attackOK
		{
			Debug.Log("AttackSpeed2");
			int speedlevel = StateManager.Instance.speedlevelmethod();
			gameObject.GetComponent<PlayerControl>().initSpeed = StateManager.Instance.newspeed(speedlevel);
		}
	}

	/// <summary>
	/// Dispatches on the tag of the entered collider. The first blocks are independent ifs; Stage1
	/// to Stage8 form one else-if chain; Stage9 onward are separate ifs again; and the last chain,
	/// from Stage1End to DejumpCol15Boss, runs at most one action. Most one-shot triggers
	/// deactivate themselves or disable their collider so they cannot fire twice.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{



		// Each key pickup stops the hero, plays the key sound and the matching door's Animation,
		// then hides the key so it counts once.
		if (col.gameObject.tag == "Stage5Key")
		{
			vpadMv = 0.0f;
			audiomanager.PlayOnShot(audiomanager.KeyClip);
			Stage5KeyDoor.GetComponent<Animation>().Play();
			col.gameObject.SetActive(false);
		}

		// Mutes the main camera's AudioSource so the ending clip plays alone; nothing in this
		// class unmutes it again.
		if (col.gameObject.tag == "EndingMusic")
		{
			Debug.Log("endingMusic");
			audiomanager.PlayOnShot(audiomanager.endingClip);
			Maincamera.GetComponent<AudioSource>().mute = true;
			col.gameObject.SetActive(false);
		}


		if (col.gameObject.tag == "Stage10Key")
		{
			vpadMv = 0.0f;
			audiomanager.PlayOnShot(audiomanager.KeyClip);
			Stage10KeyDoor.GetComponent<Animation>().Play();
			
			col.gameObject.SetActive(false);
		}
		if (col.gameObject.tag == "Stage15Key")
		{
			vpadMv = 0.0f;
			audiomanager.PlayOnShot(audiomanager.KeyClip);
			Stage15KeyDoor.GetComponent<Animation>().Play();
			col.gameObject.SetActive(false);
		}
		// The last key also sets the hero to full health, and it calls EndingMode.lastendingmode
		// after starting the door animation.
		if (col.gameObject.tag == "Stage20Key")
		{
			vpadMv = 0.0f;
			playerhealth.health = playerhealth.healthmax;
			audiomanager.PlayOnShot(audiomanager.KeyClip);
			Stage20KeyDoor.GetComponent<Animation>().Play();
			ending.lastendingmode();

			col.gameObject.SetActive(false);
		}

		// Search reports to GPGSMng and then hides itself, so the report is sent once for each
		// trigger placed.
		if (col.gameObject.tag == "Search")
		{
			Debug.Log ("search_OK");
			Singleton<GPGSMng>.GetInstance.reportSearch ();
			col.gameObject.SetActive(false);
		}

		if (col.gameObject.tag == "lastendingdoor")
		{
			Debug.Log("lastendingdoor");
			ending.LastFlip();
			ending.PLastFlip();
			col.gameObject.SetActive(false);
		}



		// Each dialog trigger shows its panel and starts a coroutine that hides the panel after a
		// delay. middlebosschat1 also raises the stage 5 wall block, and middlebosschat3 pauses
		// through GamePause before its panel appears.
		if (col.gameObject.tag == "middlebosschat1")
		{
			ep5Dialog.SetActive(true);
			stage5wallblock.SetActive(true);
			StartCoroutine(ep5textoff());
			col.gameObject.SetActive(false);
		}

		if (col.gameObject.tag == "middlebosschat2")
		{
			ep10Dialog.SetActive(true);
			StartCoroutine(ep10textoff());
			col.gameObject.SetActive(false);
		}
		if (col.gameObject.tag == "middlebosschat3")
		{

			pause.Boss15TutorialUipause();
			StartCoroutine(ep15textoff());
			col.gameObject.SetActive(false);
		}
		if (col.gameObject.tag == "middlebosschat4")
		{
			ep3Dialog.SetActive(true);
			StartCoroutine(ep3textoff());
			col.gameObject.SetActive(false);

		}
		if (col.gameObject.tag == "middlebosschat5")
		{
			ep20Dialog.SetActive(true);
			StartCoroutine(ep20textoff());
			col.gameObject.SetActive(false);
		}

		// Stage triggers rescale the enemies that are already there. FindObjectsOfType returns
		// only active objects, so an enemy group that is still inactive keeps its old values.
		// Every value is a base times clearNum, so a second run doubles them.
		if (col.gameObject.tag == "Stage1")
		{
			GameObject.FindGameObjectWithTag("directionObj").GetComponent<Animation>().Play();
			Debug.Log ("Stage1_OK");
			// stagecountlabel shows the stage number; the two boss triggers write text into it
			// instead.
			stagecountlabel.text = 1 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{
				civilianenemy.enemydamage = 0.3f*clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 15 * clearNum;
				civilianhealth.maxenemyhealth = 15 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 50 * clearNum;
			}
			// The flame and weapon damage values are set on this component itself rather than on
			// the enemies, and each later stage trigger overwrites them.
			fireFlamedamage = 2 * clearNum;
			// Disabling the collider keeps the trigger object in the scene but stops it from
			// firing again.
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		else if (col.gameObject.tag == "Stage2")
		{
			Debug.Log ("Stage2_OK");
			stagecountlabel.text = 2 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 0.3f * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 30 * clearNum;
				civilianhealth.maxenemyhealth = 30 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 50 * clearNum;
			}
			fireFlamedamage = 2 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 4 * clearNum;
			}


			col.gameObject.GetComponent<BoxCollider>().enabled = false;

		}
		else if (col.gameObject.tag == "Stage3")///////////////////////maincamera 바뀜.
		{
			Debug.Log ("Stage3_OK");
			// Stage3 widens the orthographic view to 15 and shows the jump button with its
			// animation; Stage4 and Stage9 narrow the view back to 10 and hide the button.
			Maincamera.GetComponent<Camera>().orthographicSize = 15.0f;
			JumpButtonobj.SetActive(true);
			JumpButtonobj.GetComponent<Animation>().Play();
			stagecountlabel.text = 3 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{
				civilianenemy.enemydamage = 0.6f * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 30 * clearNum;
				civilianhealth.maxenemyhealth = 30 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 60 * clearNum;
			}


			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 1.5f*clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 150 * clearNum;
				e1h.maxenemyhealth = 150 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 200 * clearNum;
			}

			fireFlamedamage = 5 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 5 * clearNum;
			}

			// Wepon firespeed is rescaled only here, to 10 per clear, and at Stage17, to 35 per
			// clear.
			Wepon[] newWepon = FindObjectsOfType<Wepon>();
			foreach (Wepon wc in newWepon)
			{
				wc.firespeed = 10 * clearNum;
			}

			wepondamage = 5 * clearNum;
			col.gameObject.GetComponent<BoxCollider>().enabled = false;

		}
		else if (col.gameObject.tag == "Stage4")///////////////////////maincamera 바뀜.
		{
			Debug.Log ("Stage4_OK");
			Maincamera.GetComponent<Camera>().orthographicSize = 10.0f;
			JumpButtonobj.SetActive(false);
			JumpButtonobj.GetComponent<Animation>().Play();
			stagecountlabel.text = 4 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{
				civilianenemy.enemydamage = 0.8f * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 45 * clearNum;
				civilianhealth.maxenemyhealth = 45 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 80 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 3 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 250 * clearNum;
				e2h.maxenemyhealth = 250 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 200 * clearNum;
			}

			fireFlamedamage = 8 * clearNum;

			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 9 * clearNum;
			}

			col.gameObject.GetComponent<BoxCollider>().enabled = false;

		}
		else if (col.gameObject.tag == "Stage5")
		{
			Debug.Log ("Stage5_OK");
			stagecountlabel.text = 5 + "";
			// Stage5 shows the key door that the Stage5Key pickup animates; Stage6 hides it again.
			Stage5KeyDoor.SetActive(true);
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 2 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 110 * clearNum;
				civilianhealth.maxenemyhealth = 110 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 100 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 2 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 320 * clearNum;
				e1h.maxenemyhealth = 320 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 300 * clearNum;
			}



			// Middle boss values set here are overwritten by Stage15, StageMiddleBoss and
			// StageLastBoss when those triggers are entered, for whichever middlebosshealth
			// objects are active at that moment.
			middlebosshealth[] newmiddlebosshealth = FindObjectsOfType<middlebosshealth>();
			foreach (middlebosshealth mbh in newmiddlebosshealth)
			{


				mbh.boos5Damage = 10 * clearNum;
				mbh.enemyhealth = 1500 * clearNum;
				mbh.maxenemyhealth = 1500 * clearNum;
				mbh.bossExp = 1500 * clearNum;
			}

			fireFlamedamage = 10 * clearNum;


			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 6 * clearNum;
			}

			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		else if (col.gameObject.tag == "Stage6")
		{
			Debug.Log ("Stage6_OK");

			stagecountlabel.text = 6 + "";
			Stage5KeyDoor.SetActive(false);
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage =3 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 130 * clearNum;
				civilianhealth.maxenemyhealth = 130 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 150 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 5 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 340 * clearNum;
				e1h.maxenemyhealth = 340 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 350 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 5 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 270 * clearNum;
				e2h.maxenemyhealth = 270 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 350 * clearNum;
			}


			fireFlamedamage = 10 * clearNum;


			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 6 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		else if (col.gameObject.tag == "Stage7")
		{
			Debug.Log ("Stage7_OK");
			stagecountlabel.text = 7 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 6 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 150 * clearNum;
				civilianhealth.maxenemyhealth = 150 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 200 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 10 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 360 * clearNum;
				e1h.maxenemyhealth = 360 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 400 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 10 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 280 * clearNum;
				e2h.maxenemyhealth = 280 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 400 * clearNum;
			}

			fireFlamedamage = 20 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 7 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		else if (col.gameObject.tag == "Stage8")///////////////////////maincamera 바뀜.
		{
			Debug.Log ("Stage8_OK");
			// Stage8 widens the view to 15 and shows the jump button again, as Stage3 did.
			Maincamera.GetComponent<Camera>().orthographicSize = 15.0f;
			JumpButtonobj.SetActive(true);
			JumpButtonobj.GetComponent<Animation>().Play();
			stagecountlabel.text = 8 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 8 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 170 * clearNum;
				civilianhealth.maxenemyhealth = 170 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 250 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 15 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 380 * clearNum;
				e1h.maxenemyhealth = 380 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 450 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 15 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 290 * clearNum;
				e2h.maxenemyhealth = 290 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 450 * clearNum;
			}

			wepondamage = 20 * clearNum;
			fireFlamedamage = 25 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 8 * clearNum;
			}

			// FireBullet speed is rescaled only at this stage.
			FireBullet[] newfireBullet = FindObjectsOfType<FireBullet>();
			foreach (FireBullet firebu in newfireBullet)
			{
				firebu.firespeed = 15 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;

		}//else if
		// From here the stage checks are plain ifs rather than else-ifs. A collider's object
		// carries one tag, so at most one of them matches anyway.
		if (col.gameObject.tag == "Stage9")
		{
			Debug.Log ("Stage9_OK");
			Maincamera.GetComponent<Camera>().orthographicSize = 10.0f;
			JumpButtonobj.SetActive(false);
			JumpButtonobj.GetComponent<Animation>().Play();
			stagecountlabel.text = 9 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 11 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 190 * clearNum;
				civilianhealth.maxenemyhealth = 190 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 300 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 20 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 400 * clearNum;
				e1h.maxenemyhealth = 400 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 500 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 20 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 300 * clearNum;
				e2h.maxenemyhealth = 300 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 500 * clearNum;
			}


			fireFlamedamage = 40 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 8 * clearNum;

			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		if (col.gameObject.tag == "Stage10")
		{
			Debug.Log ("Stage10_OK");
			stagecountlabel.text = 10 + "";
			// Stage10 brings out the stage 10 princess; Stage11, Stage15elve and Stage19elve hide
			// her.
			stage10princess.SetActive(true);
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 13 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 210 * clearNum;
				civilianhealth.maxenemyhealth = 210 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 350 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 25 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 420 * clearNum;
				e1h.maxenemyhealth = 420 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 550 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 25 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 310 * clearNum;
				e2h.maxenemyhealth = 310 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 550 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
			fireFlamedamage = 40 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 8 * clearNum;
			}
		}
		// Fires once. It widens the view to 25 and shows the jump button only if the button was
		// hidden, then deactivates itself either way.
		if (col.gameObject.tag == "stage10camera")
		{
			if(JumpButtonobj.activeSelf==false)
			{
			JumpButtonobj.SetActive(true);
			Maincamera.GetComponent<Camera>().orthographicSize = 25f;
			JumpButtonobj.GetComponent<Animation>().Play();
			}
			col.gameObject.SetActive(false);

		}
		if (col.gameObject.tag == "Stage11")///////////////////////maincamera 바뀜.
		{
			Debug.Log ("Stage11_OK");
			stagecountlabel.text = 11 + "";
			stage10princess.SetActive(false);
			JumpButtonobj.SetActive(true);
			// Stage11 also brings back the super button that the boss triggers hide.
			SuperButtonobj.SetActive(true);
			JumpButtonobj.GetComponent<Animation>().Play();
			Maincamera.GetComponent<Camera>().orthographicSize = 20f;
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 16 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 230 * clearNum;
				civilianhealth.maxenemyhealth = 230 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 400 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 30 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 440 * clearNum;
				e1h.maxenemyhealth = 440 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 600 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 30 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 320 * clearNum;
				e2h.maxenemyhealth = 320 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 600 * clearNum;
			}

			// E3 enemies are first rescaled at Stage11; the earlier stage triggers leave them
			// alone.
			E3Enemy[] newE3Enemy = FindObjectsOfType<E3Enemy>();
			foreach (E3Enemy e3ect in newE3Enemy)
			{
				e3ect.enemydamage = 50 * clearNum;
			}

			E3health[] newe3Health = FindObjectsOfType<E3health>();
			foreach (E3health e3h in newe3Health)
			{

				e3h.enemyhealth = 440 * clearNum;
				e3h.maxenemyhealth = 440 * clearNum;
			}

			E3Die[] newe3Die = FindObjectsOfType<E3Die>();
			foreach (E3Die e3d in newe3Die)
			{

				e3d.enemyExp = 700 * clearNum;
			}

			fireFlamedamage = 60 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 9 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		if (col.gameObject.tag == "Stage12")
		{
			Debug.Log ("Stage12_OK");
			stagecountlabel.text = 12 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 17 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 250 * clearNum;
				civilianhealth.maxenemyhealth = 250 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 450 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 35 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 460 * clearNum;
				e1h.maxenemyhealth = 460 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 650 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 35 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 330 * clearNum;
				e2h.maxenemyhealth = 330 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 650 * clearNum;
			}
			fireFlamedamage = 60 * clearNum;
			col.gameObject.GetComponent<BoxCollider>().enabled = false;

			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 9 * clearNum;
			}
		}
		if (col.gameObject.tag == "Stage13")
		{
			Debug.Log ("Stage13_OK");
			stagecountlabel.text = 13 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 21 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 270 * clearNum;
				civilianhealth.maxenemyhealth = 270 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 500 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 40 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 480 * clearNum;
				e1h.maxenemyhealth = 480 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 700 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 40 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 340 * clearNum;
				e2h.maxenemyhealth = 340 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 700 * clearNum;
			}

			E3Enemy[] newE3Enemy = FindObjectsOfType<E3Enemy>();
			foreach (E3Enemy e3ect in newE3Enemy)
			{
				e3ect.enemydamage = 60 * clearNum;
			}

			E3health[] newe3Health = FindObjectsOfType<E3health>();
			foreach (E3health e3h in newe3Health)
			{

				e3h.enemyhealth = 480 * clearNum;
				e3h.maxenemyhealth = 480 * clearNum;
			}

			E3Die[] newe3Die = FindObjectsOfType<E3Die>();
			foreach (E3Die e3d in newe3Die)
			{

				e3d.enemyExp = 800 * clearNum;
			}

			fireFlamedamage = 65 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 9 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		if (col.gameObject.tag == "Stage14")
		{
			Debug.Log ("Stage14_OK");
			stagecountlabel.text = 14 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 23 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 290 * clearNum;
				civilianhealth.maxenemyhealth = 290 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 550 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 45 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 500 * clearNum;
				e1h.maxenemyhealth = 500 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 750 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 45 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 350 * clearNum;
				e2h.maxenemyhealth = 350 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 750 * clearNum;
			}

			E3Enemy[] newE3Enemy = FindObjectsOfType<E3Enemy>();
			foreach (E3Enemy e3ect in newE3Enemy)
			{
				e3ect.enemydamage = 70 * clearNum;
			}

			E3health[] newe3Health = FindObjectsOfType<E3health>();
			foreach (E3health e3h in newe3Health)
			{

				e3h.enemyhealth = 500 * clearNum;
				e3h.maxenemyhealth = 500 * clearNum;
			}

			E3Die[] newe3Die = FindObjectsOfType<E3Die>();
			foreach (E3Die e3d in newe3Die)
			{

				e3d.enemyExp = 900 * clearNum;
			}

			fireFlamedamage = 70 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 9 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}

		if (col.gameObject.tag == "Stage15")///////////////////////maincamera 바뀜.
		{
			Debug.Log ("Stage15_OK");
			stagecountlabel.text = 15 + "";

			Maincamera.GetComponent<Camera>().orthographicSize = 20f;
			JumpButtonobj.SetActive(true);
			JumpButtonobj.GetComponent<Animation>().Play();
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 25 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 310 * clearNum;
				civilianhealth.maxenemyhealth = 310 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 600 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 50 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 520 * clearNum;
				e1h.maxenemyhealth = 520 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 800 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 50 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 360 * clearNum;
				e2h.maxenemyhealth = 360 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 800 * clearNum;
			}

			// Stage15 gives the middle boss 3500 health per clear, against 2500 for
			// StageMiddleBoss and 5000 for StageLastBoss.
			middlebosshealth[] newmiddlebosshealth = FindObjectsOfType<middlebosshealth>();
			foreach (middlebosshealth mbh in newmiddlebosshealth)
			{

				mbh.boos5Damage = 40*clearNum;
				mbh.enemyhealth = 3500 * clearNum;
				mbh.maxenemyhealth = 3500 * clearNum;
				mbh.bossExp = 5000 * clearNum;
			}
			wepondamage = 50 * clearNum;


			E3Enemy[] newE3Enemy = FindObjectsOfType<E3Enemy>();
			foreach (E3Enemy e3ect in newE3Enemy)
			{
				e3ect.enemydamage = 70 * clearNum;
			}

			E3health[] newe3Health = FindObjectsOfType<E3health>();
			foreach (E3health e3h in newe3Health)
			{

				e3h.enemyhealth = 520 * clearNum;
				e3h.maxenemyhealth = 520 * clearNum;
			}

			E3Die[] newe3Die = FindObjectsOfType<E3Die>();
			foreach (E3Die e3d in newe3Die)
			{

				e3d.enemyExp = 1000 * clearNum;
			}

				fireFlamedamage = 50 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 9 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		if (col.gameObject.tag == "Stage16")
		{
			Debug.Log ("Stage16_OK");
			stagecountlabel.text = 16 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 26 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 330 * clearNum;
				civilianhealth.maxenemyhealth = 330 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 650 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 52 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 540 * clearNum;
				e1h.maxenemyhealth = 540 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 850 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 52 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 370 * clearNum;
				e2h.maxenemyhealth = 370 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 850 * clearNum;
			}

			E3Enemy[] newE3Enemy = FindObjectsOfType<E3Enemy>();
			foreach (E3Enemy e3ect in newE3Enemy)
			{
				e3ect.enemydamage = 80 * clearNum;
			}

			E3health[] newe3Health = FindObjectsOfType<E3health>();
			foreach (E3health e3h in newe3Health)
			{

				e3h.enemyhealth = 540 * clearNum;
				e3h.maxenemyhealth = 540 * clearNum;
			}

			E3Die[] newe3Die = FindObjectsOfType<E3Die>();
			foreach (E3Die e3d in newe3Die)
			{

				e3d.enemyExp = 1100 * clearNum;
			}

			fireFlamedamage = 80 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 9 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		if (col.gameObject.tag == "Stage17")
		{
			Debug.Log ("Stage17_OK");
			stagecountlabel.text = 17 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 31 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 350 * clearNum;
				civilianhealth.maxenemyhealth = 350 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 700 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 60 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 560 * clearNum;
				e1h.maxenemyhealth = 560 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 900 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 60 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 380 * clearNum;
				e2h.maxenemyhealth = 380 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 900 * clearNum;
			}

			E3Enemy[] newE3Enemy = FindObjectsOfType<E3Enemy>();
			foreach (E3Enemy e3ect in newE3Enemy)
			{
				e3ect.enemydamage = 85 * clearNum;
			}

			E3health[] newe3Health = FindObjectsOfType<E3health>();
			foreach (E3health e3h in newe3Health)
			{

				e3h.enemyhealth = 560 * clearNum;
				e3h.maxenemyhealth = 560 * clearNum;
			}

			E3Die[] newe3Die = FindObjectsOfType<E3Die>();
			foreach (E3Die e3d in newe3Die)
			{

				e3d.enemyExp = 1200 * clearNum;
			}
			fireFlamedamage = 85 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 9 * clearNum;

			}
			Wepon[] newWepon = FindObjectsOfType<Wepon>();
			foreach (Wepon wp in newWepon)
			{
				wp.firespeed = 35 * clearNum;
			}

			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		if (col.gameObject.tag == "Stage18")
		{
			Debug.Log ("Stage18_OK");
			stagecountlabel.text = 18 + "";
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 30 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 370 * clearNum;
				civilianhealth.maxenemyhealth = 370 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 750 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 65 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 580 * clearNum;
				e1h.maxenemyhealth = 580 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 950 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 65 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 390 * clearNum;
				e2h.maxenemyhealth = 390 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 950 * clearNum;
			}

			E3Enemy[] newE3Enemy = FindObjectsOfType<E3Enemy>();
			foreach (E3Enemy e3ect in newE3Enemy)
			{
				e3ect.enemydamage = 90 * clearNum;
			}

			E3health[] newe3Health = FindObjectsOfType<E3health>();
			foreach (E3health e3h in newe3Health)
			{

				e3h.enemyhealth = 580 * clearNum;
				e3h.maxenemyhealth = 580 * clearNum;
			}

			E3Die[] newe3Die = FindObjectsOfType<E3Die>();
			foreach (E3Die e3d in newe3Die)
			{

				e3d.enemyExp = 1300 * clearNum;
			}

			fireFlamedamage = 90 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{

				firect.movespeed = 9 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		if (col.gameObject.tag == "Stage19")
		{
			Debug.Log ("Stage19_OK");
			stagecountlabel.text = 19 + "";
			Maincamera.GetComponent<Camera>().orthographicSize = 20f;
			JumpButtonobj.SetActive(true);
			JumpButtonobj.GetComponent<Animation>().Play();
			NewEnemy[] newcivilianenemy = FindObjectsOfType<NewEnemy>();
			foreach (NewEnemy civilianenemy in newcivilianenemy)
			{

				civilianenemy.enemydamage = 35 * clearNum;
			}

			CivilianHealth[] newcivilianhealth = FindObjectsOfType<CivilianHealth>();
			foreach (CivilianHealth civilianhealth in newcivilianhealth)
			{

				civilianhealth.enemyhealth = 390 * clearNum;
				civilianhealth.maxenemyhealth = 390 * clearNum;
			}

			cividie[] newcividie = FindObjectsOfType<cividie>();
			foreach (cividie civi in newcividie)
			{

				civi.enemyExp = 800 * clearNum;
			}

			E1Enemy[] newE1Enemy = FindObjectsOfType<E1Enemy>();
			foreach (E1Enemy e1ect in newE1Enemy)
			{
				e1ect.enemydamage = 70 * clearNum;
			}

			E1health[] newe1Health = FindObjectsOfType<E1health>();
			foreach (E1health e1h in newe1Health)
			{

				e1h.enemyhealth = 600 * clearNum;
				e1h.maxenemyhealth = 600 * clearNum;
			}

			E1Die[] newe1Die = FindObjectsOfType<E1Die>();
			foreach (E1Die e1d in newe1Die)
			{

				e1d.enemyExp = 1000 * clearNum;
			}
			E2Enemy[] newE2Enemy = FindObjectsOfType<E2Enemy>();
			foreach (E2Enemy e2ect in newE2Enemy)
			{
				e2ect.enemydamage = 70 * clearNum;
			}

			E2health[] newe2Health = FindObjectsOfType<E2health>();
			foreach (E2health e2h in newe2Health)
			{

				e2h.enemyhealth = 400 * clearNum;
				e2h.maxenemyhealth = 400 * clearNum;
			}

			E2Die[] newe2Die = FindObjectsOfType<E2Die>();
			foreach (E2Die e2d in newe2Die)
			{

				e2d.enemyExp = 1000 * clearNum;
			}

			E3Enemy[] newE3Enemy = FindObjectsOfType<E3Enemy>();
			foreach (E3Enemy e3ect in newE3Enemy)
			{
				e3ect.enemydamage = 80 * clearNum;
			}

			E3health[] newe3Health = FindObjectsOfType<E3health>();
			foreach (E3health e3h in newe3Health)
			{

				e3h.enemyhealth = 600 * clearNum;
				e3h.maxenemyhealth = 600 * clearNum;
			}

			E3Die[] newe3Die = FindObjectsOfType<E3Die>();
			foreach (E3Die e3d in newe3Die)
			{

				e3d.enemyExp = 1400 * clearNum;
			}

			fireFlamedamage = 90 * clearNum;
			FireEnemy[] newfire = FindObjectsOfType<FireEnemy>();
			foreach (FireEnemy firect in newfire)
			{
				firect.movespeed = 9 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}

		// StageMiddleBoss and StageLastBoss mirror each other. Each shows its own wall block and
		// key door and hides the other's, hides the super button, and sets a BossHealth damage of
		// 70 that is not multiplied by clearNum.
		if (col.gameObject.tag == "StageMiddleBoss")
		{
			stagecountlabel.text = "Middle";
			stage20wallblock.SetActive(false);
			stage10wallblock.SetActive(true);
			Stage10KeyDoor.SetActive(true);
			Stage20KeyDoor.SetActive(false);
			JumpButtonobj.SetActive(true);
			SuperButtonobj.SetActive(false);
			Maincamera.GetComponent<Camera>().orthographicSize = 20f;
			JumpButtonobj.GetComponent<Animation>().Play();
			middlebosshealth[] newmiddlebosshealth = FindObjectsOfType<middlebosshealth>();
			foreach (middlebosshealth mbh in newmiddlebosshealth)
			{

				mbh.boos5Damage = 20 * clearNum;
				mbh.enemyhealth = 2500 * clearNum;
				mbh.maxenemyhealth = 2500 * clearNum;
				mbh.bossExp = 3000 * clearNum;
			}
			wepondamage = 50 * clearNum;
			fireFlamedamage = 50 * clearNum;

			BossHealth[] newBossHealth = FindObjectsOfType<BossHealth>();
			foreach (BossHealth bh in newBossHealth)
			{
				bh.damageAmount = 70f;
				bh.boss0Health = 100 * clearNum;
				bh.boss0MaxHealth = 100 * clearNum;
				bh.bossExp = 1000 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		if (col.gameObject.tag == "StageLastBoss")
		{


			stagecountlabel.text = "Boss";
			stage20wallblock.SetActive(true);
			stage10wallblock.SetActive(false);
			Stage10KeyDoor.SetActive(false);
			Stage20KeyDoor.SetActive(true);
			JumpButtonobj.SetActive(true);
			SuperButtonobj.SetActive(false);
			Maincamera.GetComponent<Camera>().orthographicSize = 20f;
			JumpButtonobj.GetComponent<Animation>().Play();
			middlebosshealth[] newmiddlebosshealth = FindObjectsOfType<middlebosshealth>();
			foreach (middlebosshealth mbh in newmiddlebosshealth)
			{

				mbh.boos5Damage = 60 * clearNum;
				mbh.enemyhealth = 5000 * clearNum;
				mbh.maxenemyhealth = 5000 * clearNum;
				mbh.bossExp = 10000 * clearNum;
			}
			wepondamage = 90 * clearNum;

			fireFlamedamage = 90 * clearNum;

			BossHealth[] newBossHealth = FindObjectsOfType<BossHealth>();
			foreach (BossHealth bh in newBossHealth)
			{
				bh.damageAmount = 70f;
				bh.boss0Health = 100 * clearNum;
				bh.boss0MaxHealth = 100 * clearNum;
				bh.bossExp = 2000 * clearNum;
			}
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
		}

		// FireWall pauses through life.CheckPause and hands over to StartFire, which resumes at
		// the end of its dialog sequence. The trigger hides itself, so the sequence runs once.
		if (col.gameObject.tag == "FireWall")////FireWall
		{
			StartCoroutine(StartFire());
			life.CheckPause();
			col.gameObject.SetActive(false);
		}
		// Fireoff stops and hides the fire first; StartFireoff then shows a message and resumes
		// about 3 s later.
		if (col.gameObject.tag == "Fireoff")
		{
			fire.movespeed =  0;

			fire.gameObject.SetActive(false);
			StartCoroutine(StartFireoff());
			life.CheckPause();
			col.gameObject.SetActive(false);
		}

		// End door triggers are not deactivated here. Each StageNClear coroutine instead swaps
		// which end door objects are active.
		if (col.gameObject.tag == "Stage1End")////endDoor1
		{
			// Only Stage1End, Stage10End, StageBoss, lastending and the elevators start a fade.
			// Most of them also teleport the hero, while Stage19End teleports without a fade and
			// the other end doors open the next section in place.
			Petobj.SetActive(false);
			fadeOutInMng.FadeInobj ();
			StartCoroutine(Stage1Clear());
		}
		else if (col.gameObject.tag == "Stage2End")////endDoor1
		{
			StartCoroutine(Stage2Clear());

		}
		else if (col.gameObject.tag == "Stage3End")////endDoor1
		{
			StartCoroutine(Stage3Clear());
		}
		else if (col.gameObject.tag == "Stage4End")////endDoor1
		{
			StartCoroutine(Stage4Clear());
		}
		else if (col.gameObject.tag == "Stage5End")////endDoor1
		{

		Debug.Log("stage5end");
			StartCoroutine(Stage5Clear());
		}
		else if (col.gameObject.tag == "Stage6End")////endDoor1
		{
			Debug.Log("stage6end");
			StartCoroutine(Stage6Clear());
		}
		else if (col.gameObject.tag == "Stage7End")////endDoor1
		{
			Debug.Log("stage7end");
			StartCoroutine(Stage7Clear());
		}
		else if (col.gameObject.tag == "Stage8End")////endDoor1
		{
			Debug.Log("stage8end");
			StartCoroutine(Stage8Clear());
		}
		else if (col.gameObject.tag == "Stage9End")////endDoor1
		{
			Debug.Log("stage9end");
			StartCoroutine(Stage9Clear());
		}
		else if (col.gameObject.tag == "Stage10End")////endDoor1
		{
			fadeOutInMng.FadeInobj();
			Debug.Log("stage10end");
			StartCoroutine(Stage10Clear());
		}
		else if (col.gameObject.tag == "Stage11End")////endDoor1
		{

			StartCoroutine(Stage11Clear());
		}
		else if (col.gameObject.tag == "Stage12End")////endDoor1
		{
			StartCoroutine(Stage12Clear());
		}
		else if (col.gameObject.tag == "Stage13End")////endDoor1
		{
			StartCoroutine(Stage13Clear());
		}
		else if (col.gameObject.tag == "Stage14End")////endDoor1
		{
			StartCoroutine(Stage14Clear());
		}
		else if (col.gameObject.tag == "Stage15End")////endDoor1
		{
			StartCoroutine(Stage15Clear());
		}
		else if (col.gameObject.tag == "Stage16End")////endDoor1
		{
			StartCoroutine(Stage16Clear());
		}
		else if (col.gameObject.tag == "Stage17End")////endDoor1
		{
			StartCoroutine(Stage17Clear());
		}
		else if (col.gameObject.tag == "Stage18End")////endDoor1
		{
			StartCoroutine(Stage18Clear());
		}
		else if (col.gameObject.tag == "Stage19End")////endDoor1
		{
			StartCoroutine(Stage19Clear());
		}
		else if (col.gameObject.tag == "StageBoss")////endDoor1
		{
			fadeOutInMng.FadeInobj();
			StartCoroutine(StageBossClear());
		}
		else if (col.gameObject.tag == "Stage5elve")/////////엘레베이터
		{


			// The elevator gate depends on run count and level. On the first run, screenclearNum
			// 0, LV 10 is needed; on later runs LV 50 is needed. Below that, a lock message shows
			// for 2.5 s. A negative screenclearNum matches neither branch, and nothing happens.
			if (screenclearNum == 0)
			{
				if (datamng.LV >= 10)
				{
					Petobj.SetActive(false);
					fadeOutInMng.FadeInobj();
					StartCoroutine(Stage5elve());

				}
				else {
					candoor5locktext.SetActive(true);
					StartCoroutine(door5());
				}
			}
			else if (screenclearNum >= 1)
			{
				if (datamng.LV >= 50)
				{
					Petobj.SetActive(false);
					fadeOutInMng.FadeInobj();
					StartCoroutine(Stage5elve());

				}
				else {
					candoor5locktext_clear.SetActive(true);
					StartCoroutine(door5());
				}
			}



		}//else if
		else if (col.gameObject.tag == "Stage9elve")/////////엘레베이터
		{
			// Stage9elve and Stage11elve have no level gate.
			Petobj.SetActive(false);
			fadeOutInMng.FadeInobj();
			StartCoroutine(Stage9eleve());

		}//else if
		else if (col.gameObject.tag == "Stage10elve")/////////엘레베이터
		{

			// Same gate pattern with LV 20 on the first run and LV 60 afterwards. It continues at
			// 30 and 70 for Stage15elve and at 40 and 80 for Stage19elve.
			if (screenclearNum == 0)
			{
				if (datamng.LV >= 20)
				{
				Petobj.SetActive(false);
				fadeOutInMng.FadeInobj();
				StartCoroutine(Stage10elve());

				}
				else {
					candoor10locktext.SetActive(true);
					StartCoroutine(door10());
				}
			}
			else if (screenclearNum >= 1)
			{
				if (datamng.LV >= 60)
				{
					Petobj.SetActive(false);
					fadeOutInMng.FadeInobj();
					StartCoroutine(Stage10elve());

				}
				else {
					candoor10locktext_clear.SetActive(true);
					StartCoroutine(door10());
				}
			}

		}
		else if (col.gameObject.tag == "Stage11elve")/////////엘레베이터
		{
			Petobj.SetActive(false);
			fadeOutInMng.FadeInobj();
			StartCoroutine(Stage11elve());

		}//else if
		else if (col.gameObject.tag == "Stage15elve")/////////엘레베이터
		{

			if (screenclearNum == 0)
		{
				if (datamng.LV >= 30)
				{
			Petobj.SetActive(false);
			fadeOutInMng.FadeInobj();
			StartCoroutine(Stage15elve());

				}
				else {
					candoor15locktext.SetActive(true);
					StartCoroutine(door15());
				}
			}
			else if (screenclearNum >= 1)
			{
				if (datamng.LV >= 70)
				{
					Petobj.SetActive(false);
					fadeOutInMng.FadeInobj();
					StartCoroutine(Stage15elve());

				}
				else {
					candoor15locktext_clear.SetActive(true);
					StartCoroutine(door15());
				}
			}
		}
		else if (col.gameObject.tag == "Stage19elve")/////////엘레베이터
		{

			if (screenclearNum == 0)
			{
				if (datamng.LV >= 40)
				{
			Petobj.SetActive(false);
			fadeOutInMng.FadeInobj();
			StartCoroutine(Stage19elve());

				}
				else {
					candoor19locktext.SetActive(true);
					StartCoroutine(door19());
				}
			}
			else if (screenclearNum >= 1)
			{
				if (datamng.LV >= 80)
				{
					Petobj.SetActive(false);
					fadeOutInMng.FadeInobj();
					StartCoroutine(Stage19elve());

				}
				else {
					candoor19locktext_clear.SetActive(true);
					StartCoroutine(door19());
				}
			}

		}//else if
		else if (col.gameObject.tag == "lastending")
		{
			fadeOutInMng.FadeInobj();
			StartCoroutine(lastending());
			
		}//else if

		else if (col.gameObject.tag == "testelve")/////////엘레베이터
		{
			// Goes to the last boss set-up with no level check: stage 1 and its enemies off, the
			// boss stage, Boss1, Princess and the middle 20 boss with their bars on, then a
			// teleport.
			Petobj.SetActive(false);
			fadeOutInMng.FadeInobj();
			StartCoroutine(testelve());
		}//else if

		else if (col.gameObject.tag == "SwordGet")/////////칼얻는장면
		{
			// Unlocks combat. The big attack buttons get their click messages back, and the magic,
			// super, potion and mana buttons appear with their intro animations.
			biganibuttonR.SetActive(true);
			biganibuttonL.SetActive(true);
			bigattackR.GetComponent<UIButtonMessage>().enabled = true;
			bigattackL.GetComponent<UIButtonMessage>().enabled = true;
			MagicButtonobj.SetActive(true);
			SuperButtonobj.SetActive(true);
			PotionButtonobj.SetActive(true);
			ManaButtonobj.SetActive(true);
			audiomanager.PlayOnShot(audiomanager.healClip);
			MagicButtonobj.GetComponent<Animation>().Play();
			SuperButtonobj.GetComponent<Animation>().Play();
			PotionButtonobj.GetComponent<Animation>().Play();
			
			ManaButtonobj.GetComponent<Animation>().Play();
			bigattackR.GetComponent<Animation>().Play();
			bigattackL.GetComponent<Animation>().Play();



			// The pickup stays for the sword animation, until the sword tutorial opens.
			col.transform.FindChild("SwordSprite").GetComponent<Animation>().Play();
			// Turning the collider off keeps the pickup from firing again during the 1.3 s before
			// Destroy removes it.
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
			StartCoroutine(SwordTutorial());
			Destroy(col.gameObject, 1.3f);
		}
		else if (col.gameObject.tag == "AttackTuto")///////조준샷 튜토리얼
		{
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
			StartCoroutine(AttackTutorial());

			col.gameObject.SetActive(false);
		}

		else if (col.gameObject.tag == "FirstMeet")///////처음 만나는 object
		{
			col.gameObject.GetComponent<BoxCollider>().enabled = false;
			StartCoroutine(Firstmeet());

			col.gameObject.SetActive(false);
		}
		else if (col.gameObject.tag == "Enemy" && playerhealth.supermode == false)///////////////////////에너지설정
		{
			// Reached only when no earlier tag in this chain matched. Touching an Enemy outside
			// super mode sets the Backattack animation flag.
			anim.SetBool("Backattack", true);
			Debug.Log("attackOK!!");
		}
		else if (col.gameObject.tag == "JumpCol" || col.gameObject.tag == "JumpCol1")///////////jump가능한구간넘어가기
		{

			// Both tags zoom to 15 and show the jump button, but only while the button is hidden;
			// JumpCol1 also shows the can-jump text for 2.5 s. These triggers stay active and do
			// nothing once the button is already shown.
			if (JumpButtonobj.activeSelf == false)
			{
				Maincamera.GetComponent<Camera>().orthographicSize = 15.0f; 
				JumpButtonobj.SetActive(true);
				JumpButtonobj.GetComponent<Animation>().Play();
				if (col.gameObject.tag == "JumpCol1")
				{
					canjumptext.SetActive(true);
					StartCoroutine(jumtext());
				}

			}
		}
		else if (col.gameObject.tag == "JumpColBoss5" || col.gameObject.tag == "JumpColBoss15")///////////jump보스창설정
		{

			// Entering a boss arena resets speed to the level value and ends super mode at once,
			// so the fight starts without the boost. The view zooms out to 25 and the super button
			// is hidden.
			int speedlevel = StateManager.Instance.speedlevelmethod();
			initSpeed = StateManager.Instance.newspeed(speedlevel);
			if (col.gameObject.tag == "JumpColBoss5")
			{
				middle5BossHPBar.SetActive(true);
			}

			else if (col.gameObject.tag == "JumpColBoss15")
			{
				middle15BossHPBar.SetActive(true);
				Potap150HPBar.SetActive(true);
			}

			playerhealth.supermode = false;
			anim.SetBool("SuperModeBool", false);
			anim.SetBool("attack", false);
			playerhealth.heroattackEffectOFF();

			Maincamera.GetComponent<Camera>().orthographicSize = 25.0f;
			SuperButtonobj.SetActive(false);
			if (JumpButtonobj.activeSelf == false)
			{
				JumpButtonobj.SetActive(true);
				JumpButtonobj.GetComponent<Animation>().Play();
			}
			col.gameObject.SetActive(false);

		}
		else if (col.gameObject.tag == "DeJumpCol")///////////jump가능한구간넘어가서 다시 jump최대상태로 카메라 축소
		{
			
			// DeJumpCol stays active and narrows the view and hides the jump button every time the
			// hero passes it.
			Maincamera.GetComponent<Camera>().orthographicSize = 10.0f;
			JumpButtonobj.SetActive(false);
			JumpButtonobj.GetComponent<Animation>().Play();
			
			
		}

		else if (col.gameObject.tag == "DejumpCol5Boss" )///////////jump가능한구간넘어가서 다시 jump최대상태로 카메라 축소
		{
			// Leaving the stage 5 boss area hides its bar, brings back the super button and
			// narrows the view to 10; the stage 15 exit instead keeps the jump button and sets a
			// size of 20.
			middle5BossHPBar.SetActive(false);
			SuperButtonobj.SetActive(true);
			JumpButtonobj.SetActive(false);
			Maincamera.GetComponent<Camera>().orthographicSize = 10.0f;
			JumpButtonobj.GetComponent<Animation>().Play();
			col.gameObject.SetActive(false);
		}
		else if (col.gameObject.tag == "DejumpCol15Boss" )
		{
			SuperButtonobj.SetActive(true);
			middle15BossHPBar.SetActive(false);
			Potap150HPBar.SetActive(false);
			Maincamera.GetComponent<Camera>().orthographicSize = 20.0f;
			col.gameObject.SetActive(false);
			
		
		}
	}

	/// <summary>
	/// Pauses through GamePause right away, then hides the stage 5 dialog after 4 s. WaitForSeconds
	/// counts scaled time, so a pause that sets Time.timeScale to 0 would hold this wait.
	/// </summary>
	IEnumerator ep5textoff()
	{
		pause.Boss5TutorialUipause();
		yield return new WaitForSeconds(4f);
		ep5Dialog.SetActive(false);
	}
	IEnumerator ep10textoff()
	{
	
	    yield return new WaitForSeconds(4f);
		ep10Dialog.SetActive(false);
	}
	/// <summary>
	/// Shows the stage 15 dialog 1 s after the trigger's pause call and hides it 4 s later.
	/// </summary>
	IEnumerator ep15textoff()
	{
		yield return new WaitForSeconds(1f);
		ep15Dialog.SetActive(true);
		yield return new WaitForSeconds(4f);
		ep15Dialog.SetActive(false);
	}
	IEnumerator ep20textoff()
	{
		yield return new WaitForSeconds(6f);
		ep20Dialog.SetActive(false);
	}
	IEnumerator ep3textoff()
	{
		yield return new WaitForSeconds(4f);
		ep3Dialog.SetActive(false);
	}

	IEnumerator jumtext()
	{
		yield return new WaitForSeconds(2.5f);
		canjumptext.SetActive(false);
	}

	/// <summary>
	/// Waits the same 1.3 s as the pickup's Destroy delay, then opens the sword tutorial pause, but
	/// only when limitexp is 0.
	/// </summary>
	IEnumerator SwordTutorial()
	{
		yield return new WaitForSeconds(1.3f);
		if (datamng.limitexp == 0)
		{
			pause.TutorialUipause();
		}
	}

	IEnumerator AttackTutorial()
	{
		yield return new WaitForSeconds(0.5f);
		if (datamng.limitexp == 0)
		{
			pause.Tutorial2Uipause();
		}
	}

	/// <summary>
	/// With limitexp 0, it pauses, shows two texts for 1.5 s each, then shows the touch prompt and
	/// arms oncescreentouch1. The pause lasts until Update sees the touch and TouchScreenMethod
	/// calls CheckResume. With any other limitexp it does nothing.
	/// </summary>
	IEnumerator Firstmeet()
	{
		
		if (datamng.limitexp == 0)
		{
			life.CheckPause();
			
			firstmeettext.SetActive(true);

			yield return new WaitForSeconds(1.5f);
			firstmeettext2.SetActive(true);
			firstmeettext.SetActive(false);
			yield return new WaitForSeconds(1.5f);
			firstmeettext2.SetActive(false);
			touchscreentext.SetActive(true);
			oncescreentouch1 = true;
			
		}
	}

	/// <summary>
	/// Counterpart of the pause in Firstmeet: it hides the touch prompt and resumes through
	/// life.CheckResume.
	/// </summary>
	public void TouchScreenMethod()
	{
		Debug.Log("touchScreen!!");
		touchscreentext.SetActive(false);
		life.CheckResume();
	}
	/// <summary>
	/// Hides both lock messages for this door, whichever one was shown, after 2.5 s.
	/// </summary>
	IEnumerator door5()
	{

		yield return new WaitForSeconds(2.5f);
		candoor5locktext.SetActive(false);
		candoor5locktext_clear.SetActive(false);

	}
	IEnumerator door10()
	{

		yield return new WaitForSeconds(2.5f);
		candoor10locktext.SetActive(false);
		candoor10locktext_clear.SetActive(false);

	}
	IEnumerator door15()
	{

		yield return new WaitForSeconds(2.5f);
		candoor15locktext.SetActive(false);
		candoor15locktext_clear.SetActive(false);

	}
	IEnumerator door19()
	{

		yield return new WaitForSeconds(2.5f);
		candoor19locktext.SetActive(false);
		candoor19locktext_clear.SetActive(false);

	}
	IEnumerator testelve()
	{
		yield return new WaitForSeconds(0f);

		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stageBoss1.SetActive(true);
		Boss1HPBar.SetActive(true);
		Princess.SetActive(true);
		Boss1.SetActive(true);
		middle20BossHPBar.SetActive(true);
		middle20Bossobj.SetActive(true);
		EnemyPool.instance.EnemyStgae1.SetActive(false);
		Vector3 stageBossPos = new Vector3(348, 5.8f, -4.0f);
		this.transform.position = stageBossPos;

	}
	/// <summary>
	/// Shows the final ending object and places the hero and the Princess on the same fixed point.
	/// </summary>
	IEnumerator lastending()
	{
		yield return new WaitForSeconds(0f);

		ObjectPool.instance.lastEndingobj.SetActive(true);
		Vector3 stagePos = new Vector3(650, 3f, -4.0f);
		this.transform.position = stagePos;
		Princess.transform.position = stagePos;

	}
	/// <summary>
	/// Half a second after a slide runs out of stamina, Flygravity becomes -20 and stays there; the
	/// trailing 3 s wait changes nothing.
	/// </summary>
	IEnumerator slideflyoff()
	{




		yield return new WaitForSeconds(0.5f);
		Flygravity = -20f;


		yield return new WaitForSeconds(3f);




	}
	/// <summary>
	/// Each StageNClear coroutine advances the pooled level. It deactivates the section before the
	/// current one, keeps the current one, activates the next in both ObjectPool and EnemyPool, and
	/// swaps end doors. stage1obj is switched off in each of them, as it is in the elevator
	/// coroutines.
	/// </summary>
	IEnumerator Stage1Clear()
	{



		// The zero wait defers the swap to a later frame, after the trigger callback that started
		// it has returned.
		yield return new WaitForSeconds(0f);

        // Zeroes input before the teleport, so the hero arrives standing still.
        vpadMv = 0.0f; 
        ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage2obj.SetActive(true);
		EnemyPool.instance.EnemyStgae1.SetActive(false);
		EnemyPool.instance.EnemyStgae2.SetActive(true);
		Vector3 stage2Pos = new Vector3(52, 83, -4.0f);
		stage2endDoor.SetActive(true);
		stage3endDoor.SetActive(false);
		stage1endDoor.SetActive(false);
		this.transform.position = stage2Pos;
	}

	/// <summary>
	/// Adds stage 3, its enemies and the stage 3 middle boss while leaving stage 2 and its enemies
	/// on; it moves no one.
	/// </summary>
	IEnumerator Stage2Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage2obj.SetActive(true);
		ObjectPool.instance.stage3obj.SetActive(true);
        EnemyPool.instance.EnemyStgae2.SetActive(true);
        EnemyPool.instance.EnemyStgae3.SetActive(true);
		middle3Bossobj.SetActive(true);
		stage2endDoor.SetActive(false);
		stage3endDoor.SetActive(true);
		Debug.Log("s3door");

	}
	IEnumerator Stage3Clear()
	{
		
		yield return new WaitForSeconds(0f);

		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage2obj.SetActive(false);
		ObjectPool.instance.stage3obj.SetActive(true);
		ObjectPool.instance.stage4obj.SetActive(true);

		EnemyPool.instance.EnemyStgae2.SetActive(false);
		EnemyPool.instance.EnemyStgae3.SetActive(true);
		EnemyPool.instance.EnemyStgae4.SetActive(true);
		stage3endDoor.SetActive(false);
		stage4endDoor.SetActive(true);

	}
	/// <summary>
	/// Replaces the stage 3 middle boss with the stage 5 one as stage 5 opens.
	/// </summary>
	IEnumerator Stage4Clear()
	{
		
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage3obj.SetActive(false);
		ObjectPool.instance.stage4obj.SetActive(true);
		ObjectPool.instance.stage5obj.SetActive(true);
		EnemyPool.instance.EnemyStgae3.SetActive(false);
		EnemyPool.instance.EnemyStgae4.SetActive(true);
		EnemyPool.instance.EnemyStgae5.SetActive(true);
		middle3Bossobj.SetActive(false);
		stage4endDoor.SetActive(false);
		stage5endDoor.SetActive(true);
		middleBossobj.SetActive(true);

	}

	IEnumerator Stage5Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage4obj.SetActive(false);
		ObjectPool.instance.stage5obj.SetActive(true);
		ObjectPool.instance.stage6obj.SetActive(true);

		EnemyPool.instance.EnemyStgae4.SetActive(false);
		EnemyPool.instance.EnemyStgae5.SetActive(true);
		EnemyPool.instance.EnemyStgae6.SetActive(true);
		stage5endDoor.SetActive(false);
		stage6endDoor.SetActive(true);

	}

	IEnumerator Stage6Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage5obj.SetActive(false);
		ObjectPool.instance.stage6obj.SetActive(true);
		ObjectPool.instance.stage7obj.SetActive(true);
		EnemyPool.instance.EnemyStgae5.SetActive(false);
		EnemyPool.instance.EnemyStgae6.SetActive(true);
		EnemyPool.instance.EnemyStgae7.SetActive(true);
		stage6endDoor.SetActive(false);
		stage7endDoor.SetActive(true);

	}
	IEnumerator Stage7Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage6obj.SetActive(false);
		ObjectPool.instance.stage7obj.SetActive(true);
		ObjectPool.instance.stage8obj.SetActive(true);
		EnemyPool.instance.EnemyStgae6.SetActive(false);
		EnemyPool.instance.EnemyStgae7.SetActive(true);
		EnemyPool.instance.EnemyStgae8.SetActive(true);
		stage7endDoor.SetActive(false);
		stage8endDoor.SetActive(true);
	}

	/// <summary>
	/// Also shows the stage 9 slide floor and its text; Stage9Clear hides the floor and the secret
	/// door.
	/// </summary>
	IEnumerator Stage8Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage7obj.SetActive(false);
		ObjectPool.instance.stage8obj.SetActive(true);
		ObjectPool.instance.stage9obj.SetActive(true);
		stage9slidefloor.SetActive(true);

		EnemyPool.instance.EnemyStgae7.SetActive(false);
		EnemyPool.instance.EnemyStgae8.SetActive(true);
		EnemyPool.instance.EnemyStgae9.SetActive(true);
		stage9text.SetActive(true);
		stage8endDoor.SetActive(false);
		stage9endDoor.SetActive(true);
	}

	/// <summary>
	/// Opens stage 10 with both of its end doors, both stairs and the stage 10 princess.
	/// </summary>
	IEnumerator Stage9Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage8obj.SetActive(false);
		ObjectPool.instance.stage9obj.SetActive(true);
		ObjectPool.instance.stage10obj.SetActive(true);
		stagesecret9door.SetActive(false);
		stage9slidefloor.SetActive(false);
		EnemyPool.instance.EnemyStgae8.SetActive(false);
		EnemyPool.instance.EnemyStgae9.SetActive(true);
		EnemyPool.instance.EnemyStgae10.SetActive(true);
		stage10princess.SetActive(true);
		stage9endDoor.SetActive(false);
		stage10endDoor1.SetActive(true);
		stage10endDoor2.SetActive(true);
		stage10stair1.SetActive(true);
		stage10stair2.SetActive(true);

	}
	/// <summary>
	/// Leaves the numbered stages for the stage 10 boss area. Stage 9 and 10 objects and enemies go
	/// off, the boss and its health bar come on, only the stage 10 key door stays active, and the
	/// hero is teleported.
	/// </summary>
	IEnumerator Stage10Clear()
	{
	
		yield return new WaitForSeconds(0f);

		vpadMv = 0.0f; 
        stage1endDoor.SetActive(false);
        ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage9obj.SetActive(false);
		ObjectPool.instance.stage10obj.SetActive(false);
		ObjectPool.instance.stageBoss0.SetActive(true);
		EnemyPool.instance.EnemyStgae9.SetActive(false);
		EnemyPool.instance.EnemyStgae10.SetActive(false);
		middle10Bossobj.SetActive(true);
		middle10BossHPBar.SetActive(true);
		Vector3 stageBos0Pos = new Vector3(353, 10, -4);
		Stage20KeyDoor.SetActive(false);
		Stage5KeyDoor.SetActive(false);
		Stage15KeyDoor.SetActive(false);
		Stage10KeyDoor.SetActive(true);
		stage10endDoor1.SetActive(false);
		stage10endDoor2.SetActive(false);
		stage10stair1.SetActive(false);
		stage10stair2.SetActive(false);
		// Runs only if the jump button was hidden; otherwise the camera size and the super button
		// stay as they were.
		if (JumpButtonobj.activeSelf == false)
		{
			JumpButtonobj.SetActive(true);
			SuperButtonobj.SetActive(false);
			Maincamera.GetComponent<Camera>().orthographicSize = 20f;
			JumpButtonobj.GetComponent<Animation>().Play();
		}
		this.transform.position = stageBos0Pos;
		
	}
	/// <summary>
	/// Opens stage 12 next to stage 11, switches off stage 1 and stage 9 objects, and swaps the
	/// stage 11 end door for the stage 12 one.
	/// </summary>
	IEnumerator Stage11Clear()
	{
		
		yield return new WaitForSeconds(0f);

		ObjectPool.instance.stage11obj.SetActive(true);
		ObjectPool.instance.stage12obj.SetActive(true);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage9obj.SetActive(false);
		EnemyPool.instance.EnemyStgae11.SetActive(true);
		EnemyPool.instance.EnemyStgae12.SetActive(true);

		stage11endDoor.SetActive(false);
		stage12endDoor.SetActive(true);


	}
	IEnumerator Stage12Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage11obj.SetActive(false);
		ObjectPool.instance.stage12obj.SetActive(true);
		ObjectPool.instance.stage13obj.SetActive(true);
		EnemyPool.instance.EnemyStgae11.SetActive(false);
		EnemyPool.instance.EnemyStgae12.SetActive(true);
		EnemyPool.instance.EnemyStgae13.SetActive(true);

		stage12endDoor.SetActive(false);
		stage13endDoor.SetActive(true);


	}
	IEnumerator Stage13Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage12obj.SetActive(false);
		ObjectPool.instance.stage13obj.SetActive(true);
		ObjectPool.instance.stage14obj.SetActive(true);
		EnemyPool.instance.EnemyStgae12.SetActive(false);
		EnemyPool.instance.EnemyStgae13.SetActive(true);
		EnemyPool.instance.EnemyStgae14.SetActive(true);

		stage13endDoor.SetActive(false);
		stage14endDoor.SetActive(true);


	}
	IEnumerator Stage14Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage13obj.SetActive(false);
		ObjectPool.instance.stage14obj.SetActive(true);
		ObjectPool.instance.stage15obj.SetActive(true);
		EnemyPool.instance.EnemyStgae13.SetActive(false);
		EnemyPool.instance.EnemyStgae14.SetActive(true);
		EnemyPool.instance.EnemyStgae15.SetActive(true);
		// The stage 15 middle boss pair appears here; Stage16Clear removes them again.
		middle15Bossobj.SetActive(true);
		middlepotap15obj.SetActive(true);

		stage14endDoor.SetActive(false);
		stage15endDoor.SetActive(true);


	}
	IEnumerator Stage15Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage14obj.SetActive(false);
		ObjectPool.instance.stage15obj.SetActive(true);
		ObjectPool.instance.stage16obj.SetActive(true);
		EnemyPool.instance.EnemyStgae14.SetActive(false);
		EnemyPool.instance.EnemyStgae15.SetActive(true);
		EnemyPool.instance.EnemyStgae16.SetActive(true);

		stage15endDoor.SetActive(false);
		stage16endDoor.SetActive(true);


	}
	IEnumerator Stage16Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage15obj.SetActive(false);
		ObjectPool.instance.stage16obj.SetActive(true);
		ObjectPool.instance.stage17obj.SetActive(true);
		EnemyPool.instance.EnemyStgae15.SetActive(false);
		EnemyPool.instance.EnemyStgae16.SetActive(true);
		EnemyPool.instance.EnemyStgae17.SetActive(true);
		middle15Bossobj.SetActive(false);
		middlepotap15obj.SetActive(false);

		stage16endDoor.SetActive(false);
		stage17endDoor.SetActive(true);


	}
	IEnumerator Stage17Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage16obj.SetActive(false);
		ObjectPool.instance.stage17obj.SetActive(true);
		ObjectPool.instance.stage18obj.SetActive(true);
		EnemyPool.instance.EnemyStgae16.SetActive(false);
		EnemyPool.instance.EnemyStgae17.SetActive(true);
		EnemyPool.instance.EnemyStgae18.SetActive(true);

		stage17endDoor.SetActive(false);
		stage18endDoor.SetActive(true);


	}
	IEnumerator Stage18Clear()
	{
		
		yield return new WaitForSeconds(0f);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage17obj.SetActive(false);
		ObjectPool.instance.stage18obj.SetActive(true);
		ObjectPool.instance.stage19obj.SetActive(true);
		EnemyPool.instance.EnemyStgae17.SetActive(false);
		EnemyPool.instance.EnemyStgae18.SetActive(true);
		EnemyPool.instance.EnemyStgae19.SetActive(true);

		stage18endDoor.SetActive(false);
		stage19endDoor1.SetActive(true);


	}
	/// <summary>
	/// Enters the final boss area. It hides the last two stages and the stage 19 enemies, shows
	/// only the stage 20 key door along with the bosses, bars and Princess, and teleports the hero.
	/// </summary>
	IEnumerator Stage19Clear()
	{

		yield return new WaitForSeconds(0f);

		vpadMv = 0.0f;
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage18obj.SetActive (false);
		ObjectPool.instance.stage19obj.SetActive(false);
		ObjectPool.instance.stageBoss1.SetActive(true);
		Stage20KeyDoor.SetActive(true);
		Stage5KeyDoor.SetActive(false);
		Stage15KeyDoor.SetActive(false);
		Stage10KeyDoor.SetActive(false);
		Boss1HPBar.SetActive(true);
		Boss1.SetActive(true);
		middle20Bossobj.SetActive(true);
		middle20BossHPBar.SetActive(true);
		Princess.SetActive(true);
		EnemyPool.instance.EnemyStgae19.SetActive(false);
		Vector3 stageBossPos = new Vector3(353, 5.5f, -4);
		stage19endDoor1.SetActive(false);
		this.transform.position = stageBossPos;


	}
	/// <summary>
	/// The middle 10 boss bar and object are hidden at trigger time, before the wait; the rest runs
	/// a frame later. It lights the fire and its background, opens stage 11 and its enemies, and
	/// places the hero at its entry.
	/// </summary>
	IEnumerator StageBossClear()
	{
		middle10BossHPBar.SetActive(false);
		middle10Bossobj.SetActive(false);
		yield return new WaitForSeconds(0f);
		vpadMv = 0.0f; 
		firebg.SetActive(true);
		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage11obj.SetActive(true);
		ObjectPool.instance.stageBoss0.SetActive(false);
		Boss0HPBar.SetActive(false);
		Boss0.SetActive(false);
		EnemyPool.instance.EnemyStgae11.SetActive(true);
		fire.gameObject.SetActive(true);
		Vector3 stageBossPos = new Vector3(65.5f, 93.5f, -4);
		stage11endDoor.SetActive(true);

		this.transform.position = stageBossPos;
	}
	/// <summary>
	/// Elevators rebuild a section directly. They turn on the two stages around the destination and
	/// their enemies, switch off stage 1, show the destination's end door and teleport the hero.
	/// </summary>
	IEnumerator Stage5elve()
	{
		yield return new WaitForSeconds(0f);
        vpadMv = 0.0f;
        ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage4obj.SetActive(true);
		ObjectPool.instance.stage5obj.SetActive(true);
		EnemyPool.instance.EnemyStgae4.SetActive(true);
		EnemyPool.instance.EnemyStgae5.SetActive(true);
		EnemyPool.instance.EnemyStgae1.SetActive(false);
		Vector3 stage5elvePos = new Vector3(51.5f, 383, -4);
		stage5endDoor.SetActive(true);
		middleBossobj.SetActive(true);
		this.transform.position = stage5elvePos;
	}

	/// <summary>
	/// Unlike the other elevators it swaps no pools. It shows the secret door, narrows the view,
	/// hides the jump button, swaps the stage 8 end door for the stage 9 one and moves the hero.
	/// </summary>
	IEnumerator Stage9eleve()
	{
		yield return new WaitForSeconds(0f);
        vpadMv = 0.0f;
        stagesecret9door.SetActive(true);
		Maincamera.GetComponent<Camera>().orthographicSize = 10f;
		JumpButtonobj.SetActive(false);
		JumpButtonobj.GetComponent<Animation>().Play();
		Vector3 stage9Pos = new Vector3(11.5f, 784, -4);
		stage8endDoor.SetActive(false);
		stage9endDoor.SetActive(true);
		this.transform.position = stage9Pos;
	}
	/// <summary>
	/// Sets up stage 9 and 10 with the stage 10 princess, both end doors and both stairs, matching
	/// what Stage9Clear shows.
	/// </summary>
	IEnumerator Stage10elve()
	{
		yield return new WaitForSeconds(0f);
        vpadMv = 0.0f;
        ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage9obj.SetActive(true);
		ObjectPool.instance.stage10obj.SetActive(true);
		EnemyPool.instance.EnemyStgae9.SetActive(true);
		EnemyPool.instance.EnemyStgae10.SetActive(true);
		EnemyPool.instance.EnemyStgae1.SetActive(false);
		Vector3 stage10elvePos = new Vector3(52, 883, -4);
		stage10princess.SetActive(true);
		stage10endDoor1.SetActive(true);
		stage10endDoor2.SetActive(true);
		stage10stair1.SetActive(true);
		stage10stair2.SetActive(true);
		this.transform.position = stage10elvePos;

	}
	/// <summary>
	/// Besides opening stage 11, it starts the fire and its background, as StageBossClear does.
	/// </summary>
	IEnumerator Stage11elve()
	{
		yield return new WaitForSeconds(0f);
        vpadMv = 0.0f;
        stage1endDoor.SetActive(false);
        ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage10obj.SetActive(false);
		ObjectPool.instance.stage11obj.SetActive(true);
		EnemyPool.instance.EnemyStgae10.SetActive(false);
		EnemyPool.instance.EnemyStgae11.SetActive(true);
		EnemyPool.instance.EnemyStgae1.SetActive(false);
		fire.gameObject.SetActive(true);

		Vector3 stage11elvePos = new Vector3(66, 94, -4);
		stage11endDoor.SetActive(true);
		firebg.SetActive(true);

		this.transform.position = stage11elvePos;
	}
	IEnumerator Stage15elve()
	{
		yield return new WaitForSeconds(0f);
        vpadMv = 0.0f;
        stage10princess.SetActive(false);
        ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage15obj.SetActive(true);
		ObjectPool.instance.stage14obj.SetActive(true);
		EnemyPool.instance.EnemyStgae15.SetActive(true);
		EnemyPool.instance.EnemyStgae14.SetActive(true);
		EnemyPool.instance.EnemyStgae1.SetActive(false);
		middle15Bossobj.SetActive(true);
		middlepotap15obj.SetActive(true);
		Vector3 stage15elvePos = new Vector3(-35f, 541, -4);
		stage15endDoor.SetActive(true);

		this.transform.position = stage15elvePos;
	}

	IEnumerator Stage19elve()
	{
		yield return new WaitForSeconds(0f);

		stage10princess.SetActive(false);
		vpadMv = 0.0f;

		ObjectPool.instance.stage1obj.SetActive(false);
		ObjectPool.instance.stage19obj.SetActive(true);
		ObjectPool.instance.stage18obj.SetActive(true);
		EnemyPool.instance.EnemyStgae19.SetActive(true);
		EnemyPool.instance.EnemyStgae18.SetActive(true);
		EnemyPool.instance.EnemyStgae1.SetActive(false);
		Vector3 stage19elvePos = new Vector3(64, 989, -4);
		stage19endDoor1.SetActive(true);

		this.transform.position = stage19elvePos;
	}
	/// <summary>
	/// Zeroes input at once, shows chatstage13 after 0.5 s for 2.5 s, then resumes from the pause
	/// set by the Fireoff trigger.
	/// </summary>
	IEnumerator StartFireoff()
	{
		vpadMv = 0.0f;
		yield return new WaitForSeconds(0.5f);
		chatstage13.SetActive(true);
		yield return new WaitForSeconds(2.5f);
		chatstage13.SetActive(false);
		life.CheckResume();

	}

	/// <summary>
	/// A scripted sequence of about 11 s: two chat panels, a 2 s camera firecheck window, then a
	/// third panel. The resume comes 2 s after the third panel appears, just before it is hidden,
	/// and only then does the fire start moving at firespeed.
	/// </summary>
	IEnumerator StartFire()
	{
		chatstage110.SetActive(true);
		yield return new WaitForSeconds(2f);
		chatstage110.SetActive(false);
		yield return new WaitForSeconds(0.5f);
		chatstage11a.SetActive(true);
		vpadMv = 0.0f;
		yield return new WaitForSeconds(2f);
		chatstage11a.SetActive(false);
		yield return new WaitForSeconds(0.5f);
		camera.firecheck = true;
		yield return new WaitForSeconds(2f);
		camera.firecheck = false;
		yield return new WaitForSeconds(2f);
		chatstage11b.SetActive(true);
		yield return new WaitForSeconds(2f);
		life.CheckResume();

		chatstage11b.SetActive(false);
		fire.movespeed =  firespeed;
	}

	/// <summary>
	/// Hides the move tutorial even while paused, and otherwise sets full left input. NewRun is set
	/// from h computed in the previous Update, and the next Update overwrites it anyway.
	/// </summary>
	public void HeroLeft()
	{
		Debug.Log("Left!!!");
		moveTutotext.SetActive(false);
		if (life.lifepause )
		{
			Debug.Log("herocheck");
			return;
		}

		// firstonce is shared with HeroRight, so the text appears for whichever direction is
		// pressed first, and only when limitexp is 0.
		if (gamedata.limitexp == 0)
		{
			if (firstonce == true)
			{
				StartCoroutine(ep1textoff());
				firstonce = false;
			}
				

		}

		
			vpadMv = -1.0f;

			anim.SetFloat("NewRun", Mathf.Abs(h));
		


	}

	public void HeroRight()
	{
		Debug.Log("Right!!!");
		moveTutotext.SetActive(false);
		if (life.lifepause )
		{
			return;
		}
		if (gamedata.limitexp == 0)
		{
			if (firstonce == true)
			{
				StartCoroutine(ep1textoff());
				firstonce = false;
			}


		}

		vpadMv = 1.0f;
			anim.SetFloat("NewRun", Mathf.Abs(h));
		

	}
	
	/// <summary>
	/// Starts a slide unless the hero is dead or the game is paused; there is no stamina check, so
	/// a slide started at 0 ends on the next Update. On the ground it only sets the flag. In the
	/// air it also replaces the velocity with (0, Flygravity, 0): a stop before slideflyoff has
	/// run, and a downward 20 after it.
	/// </summary>
	void HeroSlide()
	{

		
		if (playerhealth.death)
		{
			return;
		}

		if (life.lifepause )
		{
			Debug.Log("herocheck");
			return;
		}
		if (grounded )
		{
			SetSliding (true);//슬라이딩이 가능하게됨.

		}
		else if (grounded == false)
		{
			this.GetComponent<Rigidbody>().velocity = Vector2.up * Flygravity;
			SetSliding(true);
		}


		anim.SetBool("Slide", true);
	}

	/// <summary>
	/// Ends a slide and stands the hero upright; Update calls it when stamina runs out.
	/// </summary>
	void  HeroSlideOff ()
	{
		SetSliding(false);
		anim.SetBool("Slide", false);
		transform.localRotation = Quaternion.Euler(0, 0, 0);

	}


	/// <summary>
	/// Refreshes grounded on each physics step with a line cast from the hero's position to
	/// groundCheck, against the layer named Ground.
	/// </summary>
	void FixedUpdate()
	{

		grounded = Physics.Linecast (transform.position, groundCheck.position, 1 << LayerMask.NameToLayer ("Ground"));

	}
	/// <summary>
	/// Mirrors the hero by negating scale x; calling it twice restores the original.
	/// </summary>
	public void Flip ()
	{
		facingRight = !facingRight;
		Vector3 theScale = transform.localScale;
		theScale.x *= -1;
		transform.localScale = theScale;
	}

	/// <summary>
	/// Zeroes input unless paused. The first such call also removes the idle zzz animation and hint
	/// and reveals and animates the big attack buttons, and with limitexp 0 it shows the move
	/// tutorial, which HeroLeft and HeroRight hide.
	/// </summary>
	public void StopButton()
	{
		if (life.lifepause )
		{
			
			return;
		}

		vpadMv = 0.0f;
		if (ZZZanibool == true)
		{

			ZZZAniobj.SetActive(false);
			zzztext.SetActive(false);
			bigattackR.SetActive(true);
			bigattackL.SetActive(true);
			bigattackR.GetComponent<Animation>().Play();
			bigattackL.GetComponent<Animation>().Play();
			ZZZanibool = false;
			Debug.Log("zzzAni");
			if (datamng.limitexp == 0)
			{
				moveTutotext.SetActive(true);
			}
		}
		

	}
	/// <summary>
	/// The big attack doubles heroattack until 1 s after the last press; a press within that time
	/// does not double it again. bigattackrestor then halves it back.
	/// </summary>
	public void BigAttackButton()
	{
		if (life.lifepause )
		{
			
			return;
		}

		// The cost is taken before the effect, and the label shows the raw remaining value.
		// Example: stamina 12 and a cost of 5 leave 7.
		if (stamina >= lastneedBigattackmana)
		{
			audiomanager.PlayOnShot(audiomanager.bigClip);
			stamina -= lastneedBigattackmana;
			nowmana.text = stamina + "";
			if (bigattackon == false)
			{
				playerhealth.heroattack = playerhealth.heroattack * 2;
			}
			bigattackon = true;
			anim.SetFloat("NewRun", 0);
			anim.SetBool("Bigattack", true);

			// StopCoroutine with a name stops only coroutines started with that name, which is why
			// both calls here use the string form. Stopping first restarts the 1 s timer.
			StopCoroutine("bigattackrestor");
			StartCoroutine("bigattackrestor");
		}
		
	}
	/// <summary>
	/// Pays the magic cost, turns on magicobj's collider and the effect for 3 s through
	/// magicrestor, and switches the animation from attack to magic.
	/// </summary>
	public void MagicButton()  //Active
	{
		if (life.lifepause )
		{
			
			return;
		}

		if (stamina >= needLastMagicmana)
		{
			audiomanager.PlayOnShot(audiomanager.powerClip);
			stamina -= needLastMagicmana;
			nowmana.text = stamina + "";
			magicobj.GetComponent<BoxCollider>().enabled = true;
			magicEffectobj.SetActive(true);
			anim.SetFloat("NewRun", 0);
			anim.SetBool("attack", false);
			anim.SetBool("HeroAniMagic", true);
			StartCoroutine(magicrestor());
		}
		
	}

		/// <summary>
		/// After 1 s it halves heroattack, clears bigattackon and the Bigattack flag, and sets
		/// Backattack. Example: 10 doubled to 20 returns to 10.
		/// </summary>
		IEnumerator bigattackrestor()
		{
		yield return new WaitForSeconds(1f);
		playerhealth.heroattack = playerhealth.heroattack / 2;
		bigattackon = false;
		anim.SetFloat("NewRun", 0);
		anim.SetBool("Bigattack", false);
		anim.SetBool("Backattack", true);
	}

		/// <summary>
		/// Turns the magic hitbox and effect off and ends the magic animation 3 s after the press.
		/// </summary>
		IEnumerator magicrestor()
		{

		yield return new WaitForSeconds(3.0f);
		magicobj.GetComponent<BoxCollider>().enabled = false;
		magicEffectobj.SetActive(false);
		anim.SetBool ("HeroAniMagic", false);
	}

	/// <summary>
	/// Pushes stamina to the slider and both labels at once. ManaBotton needs it because Update
	/// refreshes only the current-value label, and only while regenerating.
	/// </summary>
	public void UpdateManaBar()
	{
		StaminaUI.GetComponent<UISlider>().value = stamina / lastmaxstamina;

		firstmaxmana.text = lastmaxstamina + "";
		nowmana.text = stamina + "";
	}
	/// <summary>
	/// Spends one refill and saves the new count through StateManager. It then adds a full bar and
	/// clamps, which leaves stamina at lastmaxstamina whenever it was not negative. Example:
	/// stamina 3 with a cap of 20 gives 23, clamped to 20.
	/// </summary>
	public void ManaBotton() //Active
	{
		if (life.lifepause)
		{
			return;
		}

		if (manaCount > 0)
		{
			manablock.SetActive(false);
			manaCount -= 1;
			manaCountlabel.text = manaCount + "";
			StateManager.Instance.usedmanaCount(manaCount);
			StateManager.Instance.newmanaCount();
			StateManager.Instance.UpdateDB();
			stamina = stamina + lastmaxstamina;
			if(lastmaxstamina<stamina)
			{
			stamina = lastmaxstamina;
			}
			// The last refill disables the button right away; the else branch covers a tap that
			// arrives with none left.
			if (manaCount == 0)
			{
				ManaButtonobj.GetComponent<BoxCollider>().enabled = false;
				manablock.SetActive(true);
			}

			UpdateManaBar();
		}
		else
		{
			ManaButtonobj.GetComponent<BoxCollider>().enabled = false;
			manablock.SetActive(true);
		}

	}

	/// <summary>
	/// Only raises newjump; Update decides whether the hero is grounded. Update returns before
	/// clearing newjump while paused, so a press made during a pause is used on the first unpaused
	/// grounded frame.
	/// </summary>
	public void HeroJumpButton () 
	{
		newjump = true;
	}

	/// <summary>
	/// Super mode costs needLastSupermana, turns on PlayerHealth.supermode, which also shields the
	/// hero from the enemy slowdown, and raises speed for supertime seconds.
	/// </summary>
	public void SuperModeButton() //Active
	{
		if (life.lifepause )
		{
			
			return;
		}
		// Speed goes back to the level value before the stamina check, so repeated presses never
		// stack superSpeed. A level speed of 12 always becomes 17, and even a press without enough
		// stamina puts initSpeed back to 12.
		int speedlevel = StateManager.Instance.speedlevelmethod();
		initSpeed = StateManager.Instance.newspeed(speedlevel);
		if (stamina >= needLastSupermana)
		{
			stamina -= needLastSupermana;
			nowmana.text = stamina + "";
			playerhealth.supermode = true;
			anim.SetBool("attack", false);
			anim.SetBool("SuperModeBool", true);
			audiomanager.PlayOnShot(audiomanager.supermodeClip);
			initSpeed = initSpeed+superSpeed;
			StopCoroutine("restor");
			StartCoroutine("restor");
		}
		
	}

	/// <summary>
	/// Ends super mode after supertime seconds and puts speed back to the level value.
	/// SuperModeButton restarts it by name, so a second press extends the mode instead of adding a
	/// second timer.
	/// </summary>
	IEnumerator restor()//skillMotion
	{
		yield return new WaitForSeconds(supertime);
		playerhealth.supermode = false;
		anim.SetBool("SuperModeBool", false);
		anim.SetBool("attack", false);
		playerhealth.heroattackEffectOFF();
		int speedlevel = StateManager.Instance.speedlevelmethod();
		initSpeed = StateManager.Instance.newspeed(speedlevel);
	}
}
