/*
 * Tracks the hero's health, armor and attack, applies damage and knockback from enemies, bosses,
 * fire, flames, thrown weapons and rivers, and runs the death sequence. Awake finds scene objects
 * by name and loads the potion count, experience, story level and the attack, magic and armor
 * stats from StateManager. Start then takes max health from GameDataManager and sets up the UI and
 * the story-level extras. Contact damage goes through OnTriggerStay, which stores the source's
 * damage in the shared damageAmount, waits out a cooldown kept in lastHitTime, then calls a
 * takedamage method that subtracts armor, pushes the rigidbody and refreshes the bar through
 * UpdateHealthBar. A hit that arrives while health is already below zero triggers death instead,
 * and the game ends two seconds later.
 */
using UnityEngine;
using System.Collections;

public class PlayerHealth : MonoBehaviour 
{
	
	/// <summary>
	/// Start replaces the inspector values of health and healthmax with the max health from
	/// GameDataManager, so both begin equal and full.
	/// </summary>
	public float health = 10;
	public float healthmax = 10;
	public float lasthealth;

	/// <summary>
	/// Minimum seconds between two contact hits from fire, flames, enemies and bosses, measured
	/// against lastHitTime, which all of these sources share.
	/// </summary>
	public float repeatDamagePeriod = 2f;
	/// <summary>
	/// Shorter cooldown used only by the River tag, checked against the same lastHitTime, so a
	/// river hit also holds back the next enemy hit and the other way round.
	/// </summary>
	public float riverDamagePeriod = 1f;
	
	/// <summary>
	/// Knockback scale for takedamage; hurtForce2 is used by takedamage2, takedamage3 and
	/// civildievector, so those pushes are six times stronger by default.
	/// </summary>
	public float hurtForce = 10; 
	public float hurtForce2 =60;
	/// <summary>
	/// Raw damage of the current hit, overwritten by each damage source just before it is applied;
	/// armor is subtracted from it later into NdamageAmount.
	/// </summary>
	public float damageAmount = 100; 
	public float potionheal = 100000;
	public int potionCount = 1;
	/// <summary>
	/// Time.time when contact damage was last applied; every cooldown check in OnTriggerStay reads
	/// it, and weapon hits in OnTriggerEnter also write it.
	/// </summary>
	private float lastHitTime;
	/// <summary>
	/// Lets the potion tutorial pause fire at most once for the lifetime of this component.
	/// </summary>
	private bool potiontutoonce = true;
	public float riverdamageAmount = 100f;
	/// <summary>
	/// Damage after armor, computed by each takedamage method and floored at zero before it is
	/// subtracted from health.
	/// </summary>
	public float NdamageAmount;

	public float heroattack;
	public float heroMagicattack;
	public UILabel potionCountlabel;
	
	/// <summary>
	/// Read only by PotionBotton, which ignores presses while its lifepause flag is set.
	/// </summary>
	private Life life;
	
	public bool damagedFire = false;
	public bool damagedEnermy = false;
	public bool death = false;
	
	private SpriteRenderer healthBar;
	
	private PlayerControl playercontrol;
	public Animator anim;
	public Animator newanim;
	
	public GameObject HPslide;
	
	private NewEnemy newenemy;
	
	/// <summary>
	/// While true, touched enemies are flagged to die instead of hurting the hero and thrown
	/// weapons vanish harmlessly; bosses, flames and rivers deal no damage, but Fire and DeathRiver
	/// still do.
	/// </summary>
	public bool supermode = false;
	public bool civilvector = false;
	
	public CameraShake camerashake;
	public GamePause pause;
	public UILabel nowhealth;
	public UILabel firstmaxhealth;

	AudioPool audiomanager;
	
	public float heroarmor;
	
	public UILabel damagelabel;
	public UILabel herodamagelabel;
	public UILabel magicdamagelabel;
	
	public GameObject herodamageObj;
	public GameObject damageObj;
	public GameObject magicdamageobj;
	public GameObject superdamagelabelobj;

	public GameObject AnimationCtr;
	
	public GameObject HeroLevel15Head;
	public GameObject HeroLevel30WingL;
	public GameObject HeroLevel30WingR;
	/// <summary>
	/// Story stage read in Awake; Start maps the values 1, 2 and 3 to which extra objects are shown
	/// and which bonuses are on.
	/// </summary>
	int storylevel;
	
	/// <summary>
	/// Turns on slow regeneration in Update; Start sets it for story levels 2 and 3.
	/// </summary>
	bool herolevel15HPcheck;
	/// <summary>
	/// Turns on the one-time attack and armor bonus in Update; Start sets it only for story level
	/// 3.
	/// </summary>
	bool herolevel30Powercheck;
	/// <summary>
	/// Makes the level-30 bonus apply once; without it heroattack would grow by 100 on every frame.
	/// </summary>
	bool hero30ontime = true;
	/// <summary>
	/// Gates the regeneration sound; every death branch clears it so that sound no longer plays
	/// once the hero has died.
	/// </summary>
	bool hpgetontime = true;
	
	public GameObject level15HPget1;
	public GameObject level15HPget2;
	public GameObject level15HPget3;
	public GameObject level15HPget4;
	
	/// <summary>
	/// Experience read in Awake; only the potion tutorial check in Update uses it.
	/// </summary>
	float heroecxp;

	public GameDataManager gamedata;
	
	/// <summary>
	/// Runs before Start, so gamedata is already set when Start reads its health. Each
	/// GameObject.Find needs an object with exactly that name in the scene, or the GetComponent
	/// call on the null result throws.
	/// </summary>
	void Awake()
	{

		gamedata = GameObject.Find("GameDataManager").GetComponent<GameDataManager>();
		audiomanager = GameObject.Find ("AuidoManager").GetComponent<AudioPool> ();
		camerashake = GameObject.Find("Main Camera").GetComponent<CameraShake>();
		pause = GameObject.Find("Pause").GetComponent<GamePause>();
		anim.SetBool("Die",false);
		
		heroecxp = StateManager.Instance.lastlimitexp();
		
		potionCount = StateManager.Instance.lastpotionCount();
		
		// Each stat is resolved in two steps: first the saved level, then the value StateManager
		// gives for that level.
		int attacklevel = StateManager.Instance.attacklevelmethod ();
		heroattack = StateManager.Instance.newattack (attacklevel);
		
		int magiclevel = StateManager.Instance.magiclevelmethod ();
		heroMagicattack = StateManager.Instance.newmagic (magiclevel);
		
		int armorlevel = StateManager.Instance.armorlevelmethod ();
		heroarmor = StateManager.Instance.newarmor (armorlevel);
		
		life = GameObject.Find("Life").GetComponent<Life>();
		playercontrol = GameObject.Find("Hero").GetComponent<PlayerControl>();

		storylevel = StateManager.Instance.laststorylevel();


	}

	
	void Start()
	{
		// Health starts equal to max health, so the slider opens full and the potion tutorial
		// ratio starts at 1.
		healthmax = gamedata.health;
		health = healthmax;
		playercontrol.potionblock.SetActive(false);
		firstmaxhealth.text = ""+healthmax;
		// N1 formats with one decimal, which suits the fractional values that regeneration in
		// Update produces.
		nowhealth.text = health.ToString("N1") + "";
		potionCountlabel.text = ""+potionCount;
		
		// Only 1, 2 and 3 are handled; any other story level leaves both bonus flags false and the
		// extra objects in whatever state the scene gave them.
		if(storylevel == 1)
		{
			HeroLevel15Head.SetActive(false);
			HeroLevel30WingL.SetActive(false);
			HeroLevel30WingR.SetActive(false);
			herolevel15HPcheck =false;
			herolevel30Powercheck = false;
		}
		if(storylevel == 2)
		{
			HeroLevel15Head.SetActive(true);
			HeroLevel30WingL.SetActive(false);
			HeroLevel30WingR.SetActive(false);
			herolevel15HPcheck = true;
			herolevel30Powercheck = false;
		}
		if(storylevel == 3)
		{
			HeroLevel15Head.SetActive(true);
			HeroLevel30WingL.SetActive(true);
			HeroLevel30WingR.SetActive(true);
			herolevel15HPcheck = true;
			herolevel30Powercheck = true;
		}
		
		// The regeneration effect objects start hidden; Update shows them only while health is
		// below max.
		level15HPget1.SetActive(false);
		level15HPget2.SetActive(false);
		level15HPget3.SetActive(false);
		level15HPget4.SetActive(false);
		
		// With no potions left, the potion button's collider is disabled and the blocker shown, so
		// taps on it do nothing.
		if(potionCount <= 0)
		{
			playercontrol.PotionButtonobj.GetComponent<BoxCollider>().enabled = false;
			playercontrol.potionblock.SetActive(true);
		}
	}

	
	void Update () 
	{
		if(this.gameObject.activeSelf)
		{
			// Fires once when health falls to 70 percent of max or lower while experience is under
			// 50; e.g. 7 of 10 gives 0.7 and triggers, while 7.1 of 10 does not.
			if(potiontutoonce && 0.7f >= health/healthmax && heroecxp<50)
			{
				Debug.Log("heroecxp:"+heroecxp);
				pause.PotionTutorialUipause();
				potiontutoonce =false;
			}
		}
		
		if(herolevel15HPcheck)
		{
			if(health < healthmax)
			{
				// Regeneration adds 0.8 health per second of frame time, e.g. about 0.013 per
				// frame at 60 frames per second, and the bar is refreshed each frame it runs.
				health += Time.deltaTime*0.8f;
				level15HPget1.SetActive(true);
				level15HPget2.SetActive(true);
				level15HPget3.SetActive(true);
				level15HPget4.SetActive(true);
				level15HPget1.GetComponent<Animation>().Play();
				level15HPget2.GetComponent<Animation>().Play();
				level15HPget3.GetComponent<Animation>().Play();
				level15HPget4.GetComponent<Animation>().Play();
				
				// The regeneration sound starts only when the audio manager's source is idle, so
				// it is not restarted on every frame.
				if(hpgetontime && audiomanager.GetComponent<AudioSource>().isPlaying == false)
				{
					audiomanager.PlayOnShot(audiomanager.hpgetClip);
				}
				UpdateHealthBar();
			}else{
				// Once health reaches max, the four effect animations are stopped and their
				// objects hidden again.
				level15HPget1.GetComponent<Animation>().Stop();
				level15HPget2.GetComponent<Animation>().Stop();
				level15HPget3.GetComponent<Animation>().Stop();
				level15HPget4.GetComponent<Animation>().Stop();
				level15HPget1.SetActive(false);
				level15HPget2.SetActive(false);
				level15HPget3.SetActive(false);
				level15HPget4.SetActive(false);
			}
		}
		
		if(herolevel30Powercheck)
		{
			if(hero30ontime)
			{
				// Applied on the first Update only: attack rises by 100 and armor by 5, so every
				// later hit lands 5 points lighter.
				heroattack +=100f;
				heroarmor +=5;
				Debug.Log("attack:"+heroattack);
				hero30ontime = false;
			}
		}
		
	}

	void OnTriggerEnter(Collider col)
	{
		// A death branch moves the hero to z = -100, keeping the current x and y.
		Vector3 deathposition = new Vector3(transform.position.x,transform.position.y,-100);
		
		// Ordinary enemies start the attack animation only outside super mode; the four boss tags
		// below start it in either mode.
		if(col.gameObject.tag  == "Enemy" || col.gameObject.tag  == "E1Enemy" || col.gameObject.tag  == "E2Enemy" || col.gameObject.tag  == "E3Enemy")
		{
			if(supermode==false)
			{
				anim.SetBool("attack", true);
				anim.SetFloat("NewRun",0);
				heroattackEffect();
				AnimationCtr.SetActive(true);
			}
		}
		
		if(col.gameObject.tag  == "5Boss")
		{
			anim.SetBool("attack", true);
			anim.SetFloat("NewRun",0);
			heroattackEffect();
			AnimationCtr.SetActive(true);
		}
		
		if(col.gameObject.tag  == "10Boss")
		{
			anim.SetBool("attack", true);
			anim.SetFloat("NewRun",0);
			heroattackEffect();
			AnimationCtr.SetActive(true);
		}
		
		if(col.gameObject.tag  == "15Boss")
		{
			anim.SetBool("attack", true);
			anim.SetFloat("NewRun",0);
			heroattackEffect();
			AnimationCtr.SetActive(true);
		}
		
		if(col.gameObject.tag  == "20Boss")
		{
			anim.SetBool("attack", true);
			anim.SetFloat("NewRun",0);
			heroattackEffect();
			AnimationCtr.SetActive(true);
		}
		
		
		// Thrown weapons hit once on entry with no cooldown check, yet they still set lastHitTime,
		// which delays the next contact hit.
		if(col.gameObject.tag =="wepon")
		{
			if(supermode)
			{
				col.gameObject.SetActive(false);
			}else
			{
				// Weapon damage comes from PlayerControl on this object, not from the projectile
				// itself.
				damageAmount = this.gameObject.GetComponent<PlayerControl>().wepondamage;
				
				heroattackEffect();
				
				// The hit is applied whenever health is zero or more; the death branch runs only
				// when a hit arrives after health has already dropped below zero.
				if(health >= 0f)
				{
					HeroDamageNumber();
					EnemyDamageNumber();
					camerashake.shake =0.5f;
					camerashake.shakeAmount =0.6f;
					takedamage3(col.transform);
					
					lastHitTime = Time.time ;
				}else{
					hpgetontime = false;
					
					// Physics.gravity is a global setting, so this changes gravity for every
					// rigidbody in the scene.
					Physics.gravity = new Vector3(0,-10f,0);
					transform.position = deathposition;
					// With the collider disabled, no more trigger calls arrive, so the death
					// branch does not run again.
					GetComponent<BoxCollider>().enabled = false;
					playercontrol.enabled = false;
					death = true;
					anim.SetBool("Die", true);
					audiomanager.PlayOnShot (audiomanager.herodeathClip);
					StartCoroutine(herodie());
				}
				
				// The projectile is disabled in both branches, so one weapon object can hit only
				// once.
				col.gameObject.SetActive(false);
			}
		}
	}
	
	
	void OnTriggerExit(Collider col)
	{
		// Leaving an enemy or boss ends the hero's attack animation and effect; animationoff hides
		// AnimationCtr one second later.
		if(col.gameObject.tag  == "Enemy"  || col.gameObject.tag  == "E1Enemy" || col.gameObject.tag  == "E2Enemy" || col.gameObject.tag  == "E3Enemy")
		{
			anim.SetBool("attack", false);
			heroattackEffectOFF();
			StartCoroutine(animationoff());
		}
		
		
		if(col.gameObject.tag  == "5Boss")
		{
			anim.SetBool("attack", false);
			// Bosses also get both of their attack flags cleared, which covers the normal and the
			// power-mode animation.
			col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossattack", false);
			col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossRedattack", false);
			heroattackEffectOFF();
			StartCoroutine(animationoff());
		}
		
		if(col.gameObject.tag  == "10Boss")
		{
			anim.SetBool("attack", false);
			col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossattack", false);
			col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossRedattack", false);
			heroattackEffectOFF();
			StartCoroutine(animationoff());
		}
		
		if(col.gameObject.tag  == "15Boss")
		{
			anim.SetBool("attack", false);
			col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossattack", false);
			col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossRedattack", false);
			heroattackEffectOFF();
			StartCoroutine(animationoff());
		}
		
		if(col.gameObject.tag  == "20Boss")
		{
			anim.SetBool("attack", false);
			col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossattack", false);
			col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossRedattack", false);
			heroattackEffectOFF();
			StartCoroutine(animationoff());
		}
		
	}
	
	/// <summary>
	/// Called for each overlapping collider on every physics step, so each damage branch waits on
	/// the cooldown against lastHitTime rather than hitting every step.
	/// </summary>
	void OnTriggerStay(Collider col)
	{
		Vector3 deathposition = new Vector3(transform.position.x,transform.position.y,-100);
		
		// Fire does not set damageAmount and ignores super mode, so it deals whatever damage the
		// last source stored there, less armor, with the lighter knockback of takedamage.
		if(col.gameObject.tag =="Fire")
		{
			damagedFire = true;
			
			if(Time.time > lastHitTime + repeatDamagePeriod ) 
			{
				if(health >= 0f) 
				{
						HeroDamageNumber();
						EnemyDamageNumber();
						takedamage(col.transform); 
						lastHitTime = Time.time; 
				}else{
					hpgetontime = false;
					
					Physics.gravity = new Vector3(0,-10f,0);
					transform.position = deathposition;
					GetComponent<BoxCollider>().enabled = false;
					playercontrol.enabled = false;
					death = true;
					anim.SetBool("Die", true);
					audiomanager.PlayOnShot (audiomanager.herodeathClip);
					StartCoroutine(herodie());
				}
			}
		}
		
		if(col.gameObject.tag =="FireFlame")
		{
			if(supermode){
				
			}else{
				damagedFire = true;
				
				
				// e.g. flame damage 30 with armor 5 lands as 25 every two seconds for as long as
				// the hero stays in the flame.
				damageAmount = this.gameObject.GetComponent<PlayerControl>().fireFlamedamage;
				
				if(Time.time > lastHitTime + repeatDamagePeriod ) 
				{
					if(health >= 0f) 
					{
						camerashake.shake =0.3f;
						camerashake.shakeAmount =0.6f;
						HeroDamageNumber();
						takedamage3(col.transform); 
						lastHitTime = Time.time; 
					}else{
						hpgetontime = false;
						
						Physics.gravity = new Vector3(0,-10f,0);
						transform.position = deathposition;
						GetComponent<BoxCollider>().enabled = false;
						playercontrol.enabled = false;
						death = true;
						anim.SetBool("Die", true);
						audiomanager.PlayOnShot (audiomanager.herodeathClip);
						StartCoroutine(herodie());
					}
				}
			}
		}
		
		if(col.gameObject.tag =="Enemy")
		{
			if(supermode)
			{
				// In super mode the enemy is marked to die and the super text is spawned on each
				// physics step of the contact.
				col.gameObject.GetComponent<cividie>().civildie = true;
				HeroSuperDamageText();
			}else{
				
				// The enemy's sound and health routine run on every stay call, outside the
				// cooldown; only the hero's own damage waits for it.
				col.gameObject.GetComponent<cividie>().civilsound();
				col.gameObject.GetComponent<CivilianHealth>().EnemyHealthMng();
				damagedEnermy = true;
				
				// The enemy's damage is stored before the cooldown check, so HeroDamageNumber and
				// takedamage2 both use this enemy's value.
				damageAmount = col.gameObject.GetComponent<NewEnemy>().enemydamage;
				
				if(Time.time > lastHitTime + repeatDamagePeriod ) 
				{
					heroattackEffect();
					if(health >= 0f) 
					{
						HeroDamageNumber();
						EnemyDamageNumber();
						camerashake.shake =0.3f;
						camerashake.shakeAmount =0.6f;

						takedamage2(col.transform); 
						lastHitTime = Time.time; 
					}
					else
					{
						hpgetontime = false;
						heroattackEffectOFF();
						Physics.gravity = new Vector3(0,-10f,0);
						transform.position = deathposition;
						GetComponent<BoxCollider>().enabled = false;
						playercontrol.enabled = false;
						death = true;
						anim.SetBool("Die", true);
						audiomanager.PlayOnShot (audiomanager.herodeathClip);
						StartCoroutine(herodie());
					}
				}
			}
		}
		
		
		// Bosses deal nothing in super mode; the same field, boos5Damage, is read for all four
		// boss tags.
		if(col.gameObject.tag =="5Boss")
		{
			if(supermode)
			{

			}else{
				col.gameObject.GetComponent<middlebosshealth>().civilsound();
				col.gameObject.GetComponent<middlebosshealth>().EnemyHealthMng();
				damagedEnermy = true;
				
				damageAmount = col.gameObject.GetComponent<middlebosshealth>().boos5Damage;
				
				// Power mode picks the red attack animation; the flag stays set until the hero
				// leaves the boss or dies beside it.
				if(col.gameObject.GetComponent<middlebosshealth>().PowerModeBoss)
				{
					col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossRedattack", true);
				}else{
					col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossattack", true);
				}
				
				if(Time.time > lastHitTime + repeatDamagePeriod ) 
				{
					heroattackEffect();
					if(health >= 0f) 
					{
						HeroDamageNumber();
						EnemyDamageNumber();
						camerashake.shake =0.3f;
						camerashake.shakeAmount =0.6f;
						takedamage2(col.transform); 
						lastHitTime = Time.time; 
					}
					else
					{
						hpgetontime = false;
						heroattackEffectOFF();
						Physics.gravity = new Vector3(0,-10f,0);
						transform.position = deathposition;
						GetComponent<BoxCollider>().enabled = false;
						// Both boss attack flags are cleared here as the hero dies beside the
						// boss.
						col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossattack", false);
						col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossRedattack", false);
						playercontrol.enabled = false;
						death = true;
						anim.SetBool("Die", true);
						audiomanager.PlayOnShot (audiomanager.herodeathClip);
						StartCoroutine(herodie());
					}
				}
			}
		}
		
		if(col.gameObject.tag =="10Boss")
		{
			if(supermode)
			{

			}else{
				col.gameObject.GetComponent<middlebosshealth>().civilsound();
				col.gameObject.GetComponent<middlebosshealth>().EnemyHealthMng();
				damagedEnermy = true;
				
				damageAmount = col.gameObject.GetComponent<middlebosshealth>().boos5Damage;
				
				if(col.gameObject.GetComponent<middlebosshealth>().PowerModeBoss)
				{
					col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossRedattack", true);
				}else{
					col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossattack", true);
				}
				
				if(Time.time > lastHitTime + repeatDamagePeriod ) 
				{
					heroattackEffect();
					if(health >= 0f) 
					{
						HeroDamageNumber();
						EnemyDamageNumber();
						camerashake.shake =0.3f;
						camerashake.shakeAmount =0.6f;
						takedamage2(col.transform); 
						lastHitTime = Time.time; 
					}
					else
					{
						hpgetontime = false;
						heroattackEffectOFF();
						Physics.gravity = new Vector3(0,-10f,0);
						transform.position = deathposition;
						GetComponent<BoxCollider>().enabled = false;
						col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossattack", false);
						col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossRedattack", false);
						playercontrol.enabled = false;
						death = true;
						anim.SetBool("Die", true);
						audiomanager.PlayOnShot (audiomanager.herodeathClip);
						StartCoroutine(herodie());
					}
				}
			}
		}
		
		if(col.gameObject.tag =="15Boss")
		{
			if(supermode)
			{

			}else{
				col.gameObject.GetComponent<middlebosshealth>().civilsound();
				col.gameObject.GetComponent<middlebosshealth>().EnemyHealthMng();
				damagedEnermy = true;
				
				damageAmount = col.gameObject.GetComponent<middlebosshealth>().boos5Damage;
				
				if(col.gameObject.GetComponent<middlebosshealth>().PowerModeBoss)
				{
					col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossRedattack", true);
				}else{
					col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossattack", true);
				}
				
				if(Time.time > lastHitTime + repeatDamagePeriod ) 
				{
					heroattackEffect();
					if(health >= 0f) 
					{
						HeroDamageNumber();
						EnemyDamageNumber();
						camerashake.shake =0.3f;
						camerashake.shakeAmount =0.6f;
						takedamage2(col.transform);
						lastHitTime = Time.time; 
					}
					else
					{
						hpgetontime = false;
						heroattackEffectOFF();
						Physics.gravity = new Vector3(0,-10f,0);
						transform.position = deathposition;
						GetComponent<BoxCollider>().enabled = false;
						col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossattack", false);
						col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossRedattack", false);
						playercontrol.enabled = false;
						death = true;
						anim.SetBool("Die", true);
						audiomanager.PlayOnShot (audiomanager.herodeathClip);
						StartCoroutine(herodie());
					}
				}
			}
		}
		
		if(col.gameObject.tag =="20Boss")
		{
			if(supermode)
			{

			}else{
				col.gameObject.GetComponent<middlebosshealth>().civilsound();
				col.gameObject.GetComponent<middlebosshealth>().EnemyHealthMng();
				damagedEnermy = true;
				
				damageAmount = col.gameObject.GetComponent<middlebosshealth>().boos5Damage;
				
				if(col.gameObject.GetComponent<middlebosshealth>().PowerModeBoss)
				{
					col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossRedattack", true);
				}else{
					col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossattack", true);
				}
				
				if(Time.time > lastHitTime + repeatDamagePeriod ) 
				{
					heroattackEffect();
					if(health >= 0f) 
					{
						HeroDamageNumber();
						EnemyDamageNumber();
						camerashake.shake =0.3f;
						camerashake.shakeAmount =0.6f;
						takedamage2(col.transform); 
						lastHitTime = Time.time; 
					}
					else
					{
						hpgetontime = false;
						heroattackEffectOFF();
						Physics.gravity = new Vector3(0,-10f,0);
						transform.position = deathposition;
						GetComponent<BoxCollider>().enabled = false;
						col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossattack", false);
						col.gameObject.GetComponent<middlebosshealth>().anim.SetBool("middlebossRedattack", false);
						playercontrol.enabled = false;
						death = true;
						anim.SetBool("Die", true);
						audiomanager.PlayOnShot (audiomanager.herodeathClip);
						StartCoroutine(herodie());
					}
				}
			}
		}
		
		
		// E1, E2 and E3 enemies follow the same steps as the Enemy tag, each reading its own die,
		// health and enemy components.
		if(col.gameObject.tag =="E1Enemy")
		{
			if(supermode)
			{
				col.gameObject.GetComponent<E1Die>().civildie = true;
				HeroSuperDamageText();
			}else{
				col.gameObject.GetComponent<E1Die>().civilsound();
				col.gameObject.GetComponent<E1health>().EnemyHealthMng();
				damagedEnermy = true;
				
				damageAmount = col.gameObject.GetComponent<E1Enemy>().enemydamage;
				
				if(Time.time > lastHitTime + repeatDamagePeriod ) 
				{
					heroattackEffect();
					if(health >= 0f) 
					{
						HeroDamageNumber();
						EnemyDamageNumber();
						camerashake.shake =0.3f;
						camerashake.shakeAmount =0.6f;
						takedamage2(col.transform); 
						lastHitTime = Time.time; 
					}
					else
					{
						hpgetontime = false;
						Physics.gravity = new Vector3(0,-10f,0);
						transform.position = deathposition;
						GetComponent<BoxCollider>().enabled = false;
						playercontrol.enabled = false;
						death = true;
						anim.SetBool("Die", true);
						audiomanager.PlayOnShot (audiomanager.herodeathClip);
						StartCoroutine(herodie());
					}
				}
			}
		}
		
		
		if(col.gameObject.tag =="E2Enemy")
		{
			if(supermode)
			{
				col.gameObject.GetComponent<E2Die>().civildie = true;
				HeroSuperDamageText();
			}else{
				col.gameObject.GetComponent<E2Die>().civilsound();
				col.gameObject.GetComponent<E2health>().EnemyHealthMng();
				damagedEnermy = true;
				
				damageAmount = col.gameObject.GetComponent<E2Enemy>().enemydamage;
				
				if(Time.time > lastHitTime + repeatDamagePeriod ) 
				{
					heroattackEffect();
					if(health >= 0f) 
					{
						HeroDamageNumber();
						EnemyDamageNumber();
						camerashake.shake =0.3f;
						camerashake.shakeAmount =0.6f;
						takedamage2(col.transform); 
						lastHitTime = Time.time; 
					}
					else
					{
						hpgetontime = false;
						Physics.gravity = new Vector3(0,-10f,0);
						transform.position = deathposition;
						GetComponent<BoxCollider>().enabled = false;
						playercontrol.enabled = false;
						death = true;
						anim.SetBool("Die", true);
						audiomanager.PlayOnShot (audiomanager.herodeathClip);
						StartCoroutine(herodie());
					}
				}
			}
		}
		
		if(col.gameObject.tag =="E3Enemy")
		{
			if(supermode)
			{
				col.gameObject.GetComponent<E3Die>().civildie = true;
				HeroSuperDamageText();
			}else{
				col.gameObject.GetComponent<E3Die>().civilsound();
				col.gameObject.GetComponent<E3health>().EnemyHealthMng();
				damagedEnermy = true;
				
				damageAmount = col.gameObject.GetComponent<E3Enemy>().enemydamage;
				
				if(Time.time > lastHitTime + repeatDamagePeriod ) 
				{
					heroattackEffect();
					if(health >= 0f) 
					{
						HeroDamageNumber();
						EnemyDamageNumber();
						camerashake.shake =0.3f;
						camerashake.shakeAmount =0.6f;
						takedamage2(col.transform); 
						lastHitTime = Time.time; 
					}
					else
					{
						hpgetontime = false;
						Physics.gravity = new Vector3(0,-10f,0);
						transform.position = deathposition;
						GetComponent<BoxCollider>().enabled = false;
						playercontrol.enabled = false;
						death = true;
						anim.SetBool("Die", true);
						audiomanager.PlayOnShot (audiomanager.herodeathClip);
						StartCoroutine(herodie());
					}
				}
			}
		}
		
		
		if(col.gameObject.tag =="River")
		{
			if(supermode)
			{

			}else{
				// The chained assignment stores the river's damage in both fields; e.g. river
				// damage 20 with armor 5 removes 15 health every second while the hero stays in
				// the river.
				damageAmount = riverdamageAmount = col.gameObject.GetComponent<river>().riverdamage;

				if(Time.time > lastHitTime + riverDamagePeriod ) 
				{
					if(health >= 0f) 
					{
						camerashake.shake =0.3f;
						camerashake.shakeAmount =0.6f;
						takedamage3(col.transform); 
						lastHitTime = Time.time; 
					}else{
						hpgetontime = false;
						Physics.gravity = new Vector3(0,-10f,0);
						transform.position = deathposition;
						GetComponent<BoxCollider>().enabled = false;
						playercontrol.enabled = false;
						death = true;
						anim.SetBool("Die", true);
						audiomanager.PlayOnShot (audiomanager.herodeathClip);
						StartCoroutine(herodie());
					}
				}
			}
		}
		
		// DeathRiver kills at once, whatever the health, cooldown or super mode.
		if(col.tag == "DeathRiver")
		{
			hpgetontime = false;
			Physics.gravity = new Vector3(0,-10f,0);
			transform.position = deathposition;
			GetComponent<BoxCollider>().enabled = false;
			playercontrol.enabled = false;
			death = true;
			anim.SetBool("Die", true);
			audiomanager.PlayOnShot (audiomanager.herodeathClip);
			StartCoroutine(herodie());
		}
		
	}

	/// <summary>
	/// Hides the attack effect object one second after the hero leaves an enemy or boss.
	/// </summary>
	IEnumerator animationoff() {					
		yield return new WaitForSeconds(1f);
		AnimationCtr.SetActive(false);
	}
	
	/// <summary>
	/// Gives the death animation and sound two seconds before GamePause.Endgame runs.
	/// </summary>
	IEnumerator herodie() {
		yield return new WaitForSeconds(2);
		pause.Endgame();
	}
	
	
	/// <summary>
	/// The knockback points from the source to the hero plus 5 units up; e.g. hero at (0,0,0) and
	/// source at (2,0,0) give (-2,5,0), times hurtForce 10 is (-20,50,0). Damage is armor-reduced
	/// and floored at zero: 100 against armor 5 takes 95, while armor 120 takes 0.
	/// </summary>
	public void takedamage(Transform t) 
	{
		audiomanager.PlayClip (audiomanager.herodamageClip);
		
		Vector3 damageDir = transform.position - t.position + Vector3.up * 5;
		
		GetComponent<Rigidbody>().AddForce(damageDir * hurtForce);
		
		NdamageAmount = damageAmount - heroarmor;
		
		if(NdamageAmount <= 0)
		{
			NdamageAmount = 0f;
		}
		
		health -= NdamageAmount;
		UpdateHealthBar();
		
	}
	
	/// <summary>
	/// Same steps as takedamage but with hurtForce2, 60 by default, for a stronger push, and it
	/// logs the new health.
	/// </summary>
	public void takedamage2(Transform t) 
	{
		audiomanager.PlayClip (audiomanager.herodamageClip);
		
		Vector3 damageDir = transform.position - t.position + Vector3.up * 5;
		
		GetComponent<Rigidbody>().AddForce(damageDir * hurtForce2);
		
		NdamageAmount = damageAmount - heroarmor;
		
		if(NdamageAmount <= 0)
		{
			NdamageAmount = 0f;
		}
		
		health -= NdamageAmount;
		
		Debug.Log("health:"+health);
		
		UpdateHealthBar();
		
	}
	/// <summary>
	/// Same as takedamage2 without the log line; weapons, flames and rivers use it.
	/// </summary>
	public void takedamage3(Transform t) 
	{
		audiomanager.PlayClip (audiomanager.herodamageClip);
		
		Vector3 damageDir = transform.position - t.position + Vector3.up * 5;
		
		GetComponent<Rigidbody>().AddForce(damageDir * hurtForce2);
		
		NdamageAmount = damageAmount - heroarmor;
		
		if(NdamageAmount <= 0)
		{
			NdamageAmount = 0f;
		}
		
		health -= NdamageAmount;
		UpdateHealthBar();
	}
	
	/// <summary>
	/// Pushes the hero away from t with hurtForce2 and five units of lift, leaving health
	/// unchanged.
	/// </summary>
	public void civildievector(Transform t) 
	{
		Vector3 deathDir = transform.position - t.position + Vector3.up *5 ;
		GetComponent<Rigidbody>().AddForce(deathDir * hurtForce2);
	}

	public void UpdateHealthBar()
	{
		// The slider takes the health fraction, e.g. 7.5 of 10 sets 0.75.
		HPslide.GetComponent<UISlider>().value = health/healthmax;
		firstmaxhealth.text = ""+healthmax;
		
		// Zero still shows as a number; only negative health switches the label to the fixed text.
		if(health >= 0f)
		{
			nowhealth.text = health.ToString("N1")+"";
		}else if(health <0f)
		{
			nowhealth.text = " dealin!!";
		}
		
	}
	/// <summary>
	/// Plays the default clip of the Animation component on this object; heroattackEffectOFF stops
	/// it.
	/// </summary>
	public void heroattackEffect()
	{
		GetComponent<Animation>().Play();
	}
	public void heroattackEffectOFF()
	{
		Debug.Log("stopAni");
		GetComponent<Animation>().Stop();
	}
	
	/// <summary>
	/// Writes heroMagicattack into the magic label and clones the magic damage object 500 units to
	/// the right of the hero.
	/// </summary>
	public void MagicEnemyNumber()
	{
		Vector3 spawnPos = new Vector3(transform.position.x+500,transform.position.y,transform.position.z);
		
		magicdamagelabel.text = ""+heroMagicattack;
		Instantiate(magicdamageobj,spawnPos,transform.rotation);
	}
	
	/// <summary>
	/// Shows the hero's attack value, not the damage taken, 500 units to the right;
	/// HeroDamageNumber uses an offset of 100 instead.
	/// </summary>
	void EnemyDamageNumber()
	{
		Vector3 spawnPos = new Vector3(transform.position.x+500,transform.position.y,transform.position.z);
		
		damagelabel.text = ""+heroattack;
		Instantiate(damageObj,spawnPos,transform.rotation);
	}
	void HeroDamageNumber()
	{
		Vector3 spawnPos = new Vector3(transform.position.x+100,transform.position.y,transform.position.z);
		
		// The label shows the hit about to be taken: its damage less armor, floored at zero.
		herodamagelabel.text = Mathf.Max(damageAmount - heroarmor, 0f).ToString("N1")+"";
		Instantiate(herodamageObj,spawnPos,transform.rotation);
	}
	/// <summary>
	/// Spawns the super-mode text 100 units to the right of the hero, without setting any label.
	/// </summary>
	void HeroSuperDamageText()
	{
		Vector3 spawnPos = new Vector3(transform.position.x+100,transform.position.y,transform.position.z);
		
		Instantiate(superdamagelabelobj,spawnPos,transform.rotation);
	}
	
	/// <summary>
	/// Ignored while life.lifepause is set. The lowered count is handed to StateManager and saved
	/// with UpdateDB before health is restored.
	/// </summary>
	public void PotionBotton()
	{
		if(life.lifepause)
		{
			return;
		}
		
		if(potionCount > 0)
		{
			playercontrol.potionblock.SetActive(false);
			potionCount--;
			potionCountlabel.text = ""+potionCount;
			StateManager.Instance.usedpotionCount(potionCount);
			StateManager.Instance.newpotionCount();
			StateManager.Instance.UpdateDB();
			
				// Adding healthmax and then clamping always refills to full; e.g. 3 of 10 becomes
				// 13 and is cut back to 10.
				health += healthmax;
				if(healthmax < health)
				{
					health = healthmax;
				}
				
				// Using the last potion locks the button the same way Start does when no potions
				// are left.
				if(potionCount == 0)
				{
					playercontrol.PotionButtonobj.GetComponent<BoxCollider>().enabled = false;
					playercontrol.potionblock.SetActive(true);
				}
				UpdateHealthBar();
			}else{
				// Reached only when the button is pressed with no potions; it locks the button
				// again.
				playercontrol.PotionButtonobj.GetComponent<BoxCollider>().enabled = false;
				playercontrol.potionblock.SetActive(true);
			}
	}
	
	
}
