using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// The two scenes as Unity's scene files would hold them, built in code: every object the scripts
/// find by name or tag, the references the inspector would set, an NGUI button for each handler, and
/// a blank placeholder named after the field for every other reference. No art, no game logic.
/// </summary>
public static class Scenes
{
	static Dictionary<string, Object> placeholders;

	public static void Build(string scene)
	{
		placeholders = new Dictionary<string, Object>();
		if (scene == "MenuScene")
		{
			Menu();
		}
		else if (scene == "GameScene")
		{
			Game();
		}
		else
		{
			throw new ArgumentException("no scene called " + scene);
		}
	}

	static void Menu()
	{
		GameObject main = Obj("MainManager");
		MainManager manager = main.AddComponent<MainManager>();
		Obj("Langmng").AddComponent<Langmng>();

		// Buttons that the script holds in a field: its own locks (collider off) stop their clicks.
		manager.speedUpgradeButton = Button("speedUpgradeButton", main, "UseGoldSpeedUpgrade");
		manager.jumpUpgradeButton = Button("jumpUpgradeButton", main, "UseGoldJumpUpgrade");
		manager.armorUpgradeButton = Button("armorUpgradeButton", main, "UseGoldArmorUpgrade");
		manager.superUpgradeButton = Button("superUpgradeButton", main, "UseGoldSuperUpgrade");
		manager.attackUpgradeButton = Button("attackUpgradeButton", main, "UseGoldAttackUpgrade");
		manager.magicUpgradeButton = Button("magicUpgradeButton", main, "UseGoldMagicUpgrade");
		manager.storylevel15obj = Button("storylevel15obj", main, "Hero15Get");
		manager.storylevel30obj = Button("storylevel30obj", main, "Hero30Get");
		Buttons(main, "BuyPotion", "BuyMana", "GoUpgradeUI", "GoMarketUI", "GoChargeUI", "CreditUI", "GotoMain",
			"AttackUpgradeButton", "MagicUpgradeButton", "SpeedUpgradeButton", "JumpUpgradeButton", "ArmorUpgradeButton",
			"SuperUpgradeButton", "StaminaUpgradeButton", "PotionUpgradeButton",
			"MarketgoldUI", "PetUI", "PotionUI", "ManaUI", "MarketadUI", "shotdownrewords",
			"CloseNoGoldPopUpmessageUI", "CloseMaxPotonPopUpmessageUI", "Chargejem",
			"EndwindowUI", "EndChoiceYes", "EndChoiceNo", "GoToGameScene", "goSecne");

		FillPlaceholders("NoGoldPopUpmessage", "NoGoldPopUpmessage2", "NoMaxPotionPopUpmessage", "NoGet15PopUpmessage",
			"NoGet30PopUpmessage", "BlockUI", "PetblockUI", "mainUIBlock", "upgradeUIBlock", "marketUIBlock",
			"storyUIBlock", "text1", "buylabe");
	}

	static void Game()
	{
		GameObject hero = Obj("Hero", "Hero");
		hero.transform.position = new Vector3(0, 0, -4);
		hero.AddComponent<Rigidbody>();
		hero.AddComponent<BoxCollider>();
		hero.AddComponent<Animation>();
		Animator heroAnimator = hero.AddComponent<Animator>();
		PlayerControl control = hero.AddComponent<PlayerControl>();
		PlayerHealth health = hero.AddComponent<PlayerHealth>();
		control.groundCheck = Obj("groundCheck", "Untagged", hero).transform;
		control.groundCheck.localPosition = new Vector3(0, -1, 0);
		control.magicobj = Obj("magicobj", "Untagged", hero);
		control.magicobj.AddComponent<BoxCollider>();

		GameObject data = Obj("GameDataManager");
		GameDataManager gamedata = data.AddComponent<GameDataManager>();
		data.AddComponent<FadeInOutComponent>();
		GameObject pauseObj = Obj("Pause");
		GamePause pause = pauseObj.AddComponent<GamePause>();
		GameObject audio = Obj("AuidoManager");
		audio.AddComponent<AudioSource>();
		audio.AddComponent<AudioPool>();
		GameObject camera = Obj("Main Camera", "MainCamera");
		camera.AddComponent<Camera>().orthographicSize = 10f;
		camera.AddComponent<CameraShake>();
		CameraFollow follow = camera.AddComponent<CameraFollow>();
		camera.AddComponent<AudioSource>();
		Obj("Life").AddComponent<Life>();
		GameObject fire = Obj("Fire", "Fire");
		fire.transform.position = new Vector3(-30, 0, -4);
		fire.AddComponent<BoxCollider>();
		fire.AddComponent<Fire>();
		Obj("EndingMode").AddComponent<EndingMode>();
		Obj("ChatManager", "Untagged", Obj("Chat")).AddComponent<ChatManager>();
		Obj("Lang2mng").AddComponent<Lang2mng>();
		GameObject ground = Obj("Ground");
		ground.layer = LayerMask.NameToLayer("Ground");
		ground.AddComponent<BoxCollider>();

		gamedata.Hero = hero;
		pause.Hero = hero;
		control.gamedata = gamedata;
		control.playerhealth = health;
		control.pause = pause;
		control.Maincamera = camera;
		control.camera = follow;
		control.anim = health.anim = heroAnimator;
		control.StaminaUI = Obj("StaminaUI");
		control.StaminaUI.AddComponent<UISlider>();
		health.HPslide = Obj("HPslide");
		health.HPslide.AddComponent<UISlider>();

		// The hero's controls; the ones the scripts hold in a field are those fields' objects.
		control.bigattackR = Button("bigattackR", hero, "BigAttackButton");
		control.bigattackL = Button("bigattackL", hero, "BigAttackButton");
		control.MagicButtonobj = Button("MagicButtonobj", hero, "MagicButton");
		control.SuperButtonobj = Button("SuperButtonobj", hero, "SuperModeButton");
		control.ManaButtonobj = Button("ManaButtonobj", hero, "ManaBotton");
		control.PotionButtonobj = Button("PotionButtonobj", hero, "PotionBotton");
		control.JumpButtonobj = Button("JumpButtonobj", hero, "HeroJumpButton");
		Buttons(hero, "HeroLeft", "HeroRight", "StopButton", "HeroSlide", "HeroSlideOff");
		Buttons(pauseObj, "Gamepause", "Backgame", "GameQuitUIpause", "Exitgame", "Restartgame", "Quitgame",
			"NextTutorial", "NextTutorial1");
		List<Collider> controls = new List<Collider>();
		foreach (string name in new[] { "HeroLeft", "HeroRight", "StopButton", "HeroSlide", "HeroSlideOff", "Gamepause" })
		{
			controls.Add(GameObject.Find(name).GetComponent<Collider>());
		}
		pause.colliders = controls.ToArray();
		// Each level-up reward button sits on its popup, so it takes clicks only while the popup shows.
		for (int level = 5; level <= 100; level += 5)
		{
			GameObject popup = Obj("level" + level + "Popobj");
			typeof(GamePause).GetField(popup.name).SetValue(pause, popup);
			Button("getLevelUP" + level + "Gold", pauseObj, "getLevelUP" + level + "Gold", popup);
		}
		// An inspector value: the gold of the level-5 reward, which the later rewards multiply.
		pause.levelup5gold = 1000;

		// The stage groups; the first stage is the one shown at the start.
		GameObject pools = Obj("ObjectPool");
		ObjectPool objectPool = pools.AddComponent<ObjectPool>();
		EnemyPool enemyPool = pools.AddComponent<EnemyPool>();
		foreach (FieldInfo f in typeof(ObjectPool).GetFields())
		{
			if (f.FieldType == typeof(GameObject))
			{
				f.SetValue(objectPool, Obj(f.Name, "Untagged", null, f.Name == "stage1obj"));
			}
		}
		foreach (FieldInfo f in typeof(EnemyPool).GetFields())
		{
			if (f.FieldType == typeof(GameObject))
			{
				f.SetValue(enemyPool, Obj(f.Name, "Untagged", null, f.Name == "EnemyStgae1"));
			}
		}
		// Enemies with their prefab values (those of their first stage at one clear).
		Enemy<NewEnemy, CivilianHealth, cividie>("Civilian1", "Enemy", enemyPool.EnemyStgae1, 0.3f, 15, 50);
		Enemy<NewEnemy, CivilianHealth, cividie>("Civilian2", "Enemy", enemyPool.EnemyStgae2, 0.3f, 30, 50);
		Enemy<E1Enemy, E1health, E1Die>("E1Soldier", "E1Enemy", enemyPool.EnemyStgae3, 1.5f, 150, 200);
		Enemy<E2Enemy, E2health, E2Die>("E2Soldier", "E2Enemy", enemyPool.EnemyStgae4, 3, 250, 200);
		Enemy<E3Enemy, E3health, E3Die>("E3Soldier", "E3Enemy", enemyPool.EnemyStgae11, 50, 440, 700);
		control.middleBossobj = MiddleBoss("middleBossobj", "5Boss", 10, 1500, 1500);
		control.middle10Bossobj = MiddleBoss("middle10Bossobj", "10Boss", 20, 2500, 3000);
		control.middle15Bossobj = MiddleBoss("middle15Bossobj", "15Boss", 40, 3500, 5000);
		control.middle20Bossobj = MiddleBoss("middle20Bossobj", "20Boss", 60, 5000, 10000);
		control.Boss0 = Boss("Boss0", 1000);
		control.Boss1 = Boss("Boss1", 2000);

		// Props, and the objects that the triggers and the tap look for.
		GameObject prefabs = Obj("Prefabs", "Untagged", null, false);
		GameObject flame = Obj("FireFrame", "FireFlame", prefabs);
		flame.AddComponent<BoxCollider>();
		flame.AddComponent<FireEnemy>().movespeed = 4;
		GameObject weapon = Obj("Efire", "wepon", prefabs);
		weapon.AddComponent<BoxCollider>();
		weapon.AddComponent<Wepon>().firespeed = 10;
		Obj("Spawner").AddComponent<Spawner>().FireFrame = flame;
		Obj("StageWepon").AddComponent<StageWepon>().Efire = weapon;
		foreach (Type prop in new[] { typeof(HeadAttack), typeof(JumpManager), typeof(PlayerDeathPlate), typeof(Remover) })
		{
			GameObject o = Obj(prop.Name);
			o.AddComponent<BoxCollider>();
			o.AddComponent(prop);
		}
		Obj("PlayerSound").AddComponent<PlayerSound>();
		Obj("ScoreSound").AddComponent<ScoreSound>();
		GameObject wall = Obj("Wall", "Wall");
		wall.AddComponent<BoxCollider>();
		wall.AddComponent<SpriteRenderer>();
		Obj("SideTileSprite", "Untagged", wall);
		Obj("EnemySensor", "Untagged", wall, false);
		GameObject sword = Obj("SwordGet", "SwordGet");
		sword.AddComponent<BoxCollider>();
		Obj("SwordSprite", "Untagged", sword).AddComponent<Animation>();
		Obj("directionObj", "directionObj").AddComponent<Animation>();
		Obj("screenTouch1", "screenTouch1").AddComponent<BoxCollider>();
		GameObject water = Obj("River", "River");
		water.AddComponent<BoxCollider>();
		water.AddComponent<river>().riverdamage = 20;

		FillPlaceholders("StopUI", "EndUI", "QuitUI", "TutorialUI", "Tutorial2UI", "Tuto1", "Tuto2", "Tuto3", "Tuto4",
			"fadeobj", "AnimationCtr");
	}

	static GameObject Obj(string name, string tag = "Untagged", GameObject parent = null, bool active = true)
	{
		GameObject o = new GameObject(name);
		o.tag = tag;
		if (parent != null)
		{
			o.transform.parent = parent.transform;
		}
		o.SetActive(active);
		return o;
	}

	/// <summary>An NGUI button: a collider, and a message that calls function on target when clicked.</summary>
	static GameObject Button(string name, GameObject target, string function, GameObject parent = null)
	{
		GameObject button = Obj(name, "Untagged", parent);
		button.AddComponent<BoxCollider>();
		button.AddComponent<Animation>();
		UIButtonMessage message = button.AddComponent<UIButtonMessage>();
		message.target = target;
		message.functionName = function;
		return button;
	}

	static void Buttons(GameObject target, params string[] functions)
	{
		foreach (string function in functions)
		{
			Button(function, target, function);
		}
	}

	static void Enemy<TEnemy, THealth, TDie>(string name, string tag, GameObject group, float damage, float health, float exp)
		where TEnemy : Component where THealth : EnemyHealth where TDie : EnemyDie
	{
		GameObject enemy = Obj(name, tag, group);
		enemy.AddComponent<BoxCollider>();
		typeof(TEnemy).GetField("enemydamage").SetValue(enemy.AddComponent<TEnemy>(), damage);
		THealth life = enemy.AddComponent<THealth>();
		life.enemyhealth = life.maxenemyhealth = health;
		enemy.AddComponent<TDie>().enemyExp = exp;
	}

	static GameObject MiddleBoss(string name, string tag, float damage, float health, float exp)
	{
		GameObject boss = Obj(name, tag);
		boss.AddComponent<BoxCollider>();
		middlebosshealth life = boss.AddComponent<middlebosshealth>();
		life.boos5Damage = damage;
		life.enemyhealth = life.maxenemyhealth = health;
		life.bossExp = exp;
		return boss;
	}

	static GameObject Boss(string name, float exp)
	{
		GameObject boss = Obj(name);
		boss.AddComponent<BoxCollider>();
		BossHealth life = boss.AddComponent<BossHealth>();
		life.damageAmount = 70f;
		life.boss0Health = life.boss0MaxHealth = 100;
		life.bossExp = exp;
		return boss;
	}

	/// <summary>
	/// Gives every unset engine or NGUI reference of the game's scripts (they find the game's own
	/// scripts themselves) a blank placeholder named after its field: an object (hidden when the scene
	/// keeps it hidden) with a collider, an animation and the component the field asks for; a label's
	/// text is its field's name. Fields of the same name share one.
	/// PlayerControl.ControlUI stays unset, as in the scene: set, it would block the tap that ends the
	/// first-meeting pause.
	/// </summary>
	static void FillPlaceholders(params string[] hidden)
	{
		foreach (GameObject o in Engine.Objects)
		{
			foreach (MonoBehaviour script in o.GetComponents<MonoBehaviour>())
			{
				if (script.GetType().Assembly != typeof(StateManager).Assembly)
				{
					continue;
				}
				foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
				{
					if (f.GetValue(script) == null && f.Name != "ControlUI" && f.FieldType.Assembly != typeof(StateManager).Assembly)
					{
						f.SetValue(script, Placeholder(f.Name, f.FieldType, Array.IndexOf(hidden, f.Name) < 0));
					}
				}
			}
		}
	}

	static object Placeholder(string name, Type type, bool active)
	{
		if (type.IsArray)
		{
			return Array.CreateInstance(type.GetElementType(), 0);
		}
		string key = name + "/" + type.Name;
		if (!placeholders.TryGetValue(key, out Object made))
		{
			if (type == typeof(AudioClip))
			{
				made = new AudioClip { name = name };
			}
			else
			{
				GameObject o = Obj(name, "Untagged", null, active);
				o.AddComponent<BoxCollider>();
				o.AddComponent<Animation>();
				made = o;
				if (typeof(Component).IsAssignableFrom(type) && type != typeof(Transform))
				{
					made = Array.Find(o.GetComponents<Component>(), type.IsInstanceOfType) ?? o.AddComponent(type);
				}
				if (made is UILabel label)
				{
					label.text = name;
				}
				else if (made is Text text)
				{
					text.text = name;
				}
			}
			placeholders[key] = made;
		}
		return type == typeof(Transform) ? ((GameObject)made).transform : (object)made;
	}
}
