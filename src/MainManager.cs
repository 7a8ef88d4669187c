/*
 * Runs the main menu scene. Awake sets up the hero storage through GameDataDAO, shows only the
 * main panel, and loads gold, the six stat levels, the hero level, the story level and the potion
 * and mana counts from StateManager. Each loaded value goes into a current field and a last-seen
 * field. Every frame, Update pulls fresh values from StateManager and calls UpdateDB whenever a
 * current value differs from its last-seen copy. It then rebuilds each upgrade's cost and level
 * labels, switching to "Max" and disabling the button once a level reaches its cap. The public
 * parameterless methods switch which panels, tabs, popups and blocking overlays are active, while
 * the buy and upgrade methods hand the current cap or level to StateManager.
 */
using UnityEngine;
using Mono.Data.Sqlite;

/// <summary>
/// Nearly every GameObject and UILabel field below is used without a null check. Each one the
/// called methods touch must be assigned in the scene, or that method throws as soon as it uses the
/// field.
/// </summary>
public class MainManager : MonoBehaviour 
{
    public GameObject MainPanel;
    public GameObject UpgradePanel;
    /// <summary>
    /// Market page root. Its spelling is the serialized field name that the scene binding uses, so
    /// renaming it drops the assigned reference.
    /// </summary>
    public GameObject MarektPanel;
    public GameObject StoryPanel;
    public GameObject EndPanel;

    /// <summary>
    /// The eight upgrade sub-pages under the upgrade panel. The *UpgradeButton methods and
    /// CloseNoGoldPopUpmessageUI leave exactly one of them active, and the popup openers and
    /// GotoMain hide all of them.
    /// </summary>
    public GameObject PotionUpgrade;
    public GameObject SpeedUpgrade;
    public GameObject JumpUpgrade;
    public GameObject AttackUpgrade;
    public GameObject ArmorUpgrade;
    public GameObject MagicUpgrade;
    public GameObject SuperUpgrade;
    public GameObject StaminaUpgrade;
    /// <summary>
    /// Popup messages. NoGoldPopUpmessage and NoGoldPopUpmessage2 are always switched together, so
    /// they act as one popup in two parts. Every page switch hides all five.
    /// </summary>
    public GameObject NoGoldPopUpmessage;
    public GameObject NoGoldPopUpmessage2;
    public GameObject NoMaxPotionPopUpmessage;
    public GameObject NoGet15PopUpmessage;
    public GameObject NoGet30PopUpmessage;


    /// <summary>
    /// Input-blocking overlays shown behind popups. The no-gold and max-potion popups raise both.
    /// The story-reward popups raise only BlockUIpotion.
    /// </summary>
    public GameObject BlockUI;
    public GameObject BlockUIpotion;
    public GameObject AdsblockUI;
    public GameObject PetblockUI;

    /// <summary>
    /// Market tabs. Each tab method activates one of these five and hides the rest.
    /// </summary>
    public GameObject MarketGold;
    public GameObject MarketAd;
    public GameObject MarketPet;
    public GameObject MarketPotion;
    public GameObject MarketMana;

    /// <summary>
    /// Highlight frames for the market tabs. Each tab method lights one of these three and turns
    /// the others off.
    /// </summary>
    public GameObject Outlinegold;
    public GameObject Outlineads;
    public GameObject Outlinepet;

    /// <summary>
    /// Reward popup. While it is active, Update reads the reward amount from StateManager on every
    /// frame and writes it to rewardlabel.
    /// </summary>
    public GameObject rewords;

    /// <summary>
    /// Covers over each page. EndwindowUI raises all four while the quit dialog is up, and
    /// EndChoiceNo lowers them again.
    /// </summary>
    public GameObject mainUIBlock;
    public GameObject upgradeUIBlock;
    public GameObject marketUIBlock;
    public GameObject storyUIBlock;

    /// <summary>
    /// Hidden by EndwindowUI and shown again by EndChoiceNo, so it is off only while the quit
    /// dialog is open.
    /// </summary>
    public GameObject scrollview;

    /// <summary>
    /// Speed upgrade display. The level label shows the level number, or "Max" at the cap.
    /// </summary>
    public UILabel speedLevel;
    public UILabel needgold_speedlabel; //升級速度所需金幣
    /// <summary>
    /// Update sets this to level × 100 for speed levels 1 through 49. For example, level 7 gives
    /// 700. Any other level leaves the previous value in place.
    /// </summary>
    public int intneedgold_speed;
    /// <summary>
    /// Overwritten every frame from StateManager.newspeedlevel(). This is the value
    /// UseGoldSpeedUpgrade sends back to StateManager.
    /// </summary>
    public int intspeedlevel;
    /// <summary>
    /// Last-seen speed level. When Update finds it differs from intspeedlevel, it calls UpdateDB
    /// and copies the new level here.
    /// </summary>
    public int lastspeedlevel;

    /// <summary>
    /// Jump upgrade display. It follows the same rules as speed: the cost is level × 100 and the
    /// cap is 50.
    /// </summary>
    public UILabel jumpLevel;
    public UILabel needgold_jumplabel; //升級跳躍所需金幣
    public int intneedgold_jump;
    public int intjumplevel;
    public int lastjumplevel;

    /// <summary>
    /// Armor upgrade display. Its cost table runs from 1 to 99 at level × 100, and the cap is 100.
    /// </summary>
    public UILabel armorLevel;
    public UILabel needgold_armorlabel; //升級裝甲所需金幣
    public int intneedgold_armor;
    public int intarmorlevel;
    public int lastarmorlevel;

    /// <summary>
    /// Super upgrade display. It has the same cost table and cap of 100 as armor.
    /// </summary>
    public UILabel superLevel;//強化數
    public UILabel needgold_superlabel;//強化所需金幣
    public int intneedgold_super;
    public int intsuperlevel;
    public int lastsuperlevel;

    public UILabel needgold_staminalabel;//耐力所需金幣
    public int intneedgold_stamina;

    /// <summary>
    /// Magic upgrade display. It has the same cost table and cap of 100 as armor.
    /// </summary>
    public UILabel magicLevel;
    public UILabel needgold_magiclabel; //升級魔法所需金幣
    public int intneedgold_magic;
    public int intmagiclevel;
    public int lastmagiclevel;

    /// <summary>
    /// Attack upgrade display. It has the same cost table and cap of 100 as armor.
    /// </summary>
    public UILabel attackLevel;
    public UILabel needgold_attacklabel; //升級攻擊所需金幣
    public int intneedgold_attack;
    public int intattacklevel;
    public int lastattacklevel;

    /// <summary>
    /// Two labels that both show the current gold. Update rewrites both on every frame, not only
    /// when gold changes.
    /// </summary>
    public UILabel lastGoldlabel;
    public UILabel lastGoldlabel1;

    /// <summary>
    /// Last-seen gold. A difference from gold triggers UpdateDB in Update.
    /// </summary>
    public int lastgold;
    /// <summary>
    /// Refreshed every frame from StateManager.newgold(). Hero15Get and Hero30Get test against this
    /// cached value.
    /// </summary>
    public int gold;

    public float health;
    public float exp;

    private bool potionontime = false;//跳出來時
    private bool attackontime = false;//跳出來時
    private bool magicontime = false;//跳出來時
    private bool speedontime = false;//跳出來時
    private bool jumpontime = false;//跳出來時
    private bool armorontime = false;//跳出來時
    private bool superontime = false;//跳出來時
    private bool staminaontime = false;//跳出來時

    /// <summary>
    /// Gold purchase widgets. While gold2sold is true, Update disables gold2UI's collider, shows
    /// buylabe and calls reportGold. The call is repeated on every frame the flag stays true. When
    /// the flag is false, the collider and label are restored on every frame.
    /// </summary>
    public GameObject gold2UI;
    public GameObject buylabe;
    public bool gold2sold;
    /// <summary>
    /// Shown together by GoToGameScene and hidden together by goSecne just before the game scene
    /// loads.
    /// </summary>
    public GameObject text1;
    public GameObject GogameBilockUI;

  

    /// <summary>
    /// Upgrade buttons. Update disables the collider of speed, jump, armor, super, attack and magic
    /// once that stat is at its cap. Nothing in this class turns a collider back on.
    /// </summary>
    public GameObject speedUpgradeButton;
    public GameObject attackUpgradeButton;
    public GameObject armorUpgradeButton;
    public GameObject superUpgradeButton;
    public GameObject magicUpgradeButton;
    public GameObject staminaUpgradeButton;
    public GameObject jumpUpgradeButton;
    public GameObject potionUpgradeButton;


    /// <summary>
    /// Hero level. It is read once in Awake and not refreshed in Update. The labels, the potion and
    /// mana caps, the leaderboard value and the Hero15Get/Hero30Get gates all keep the value from
    /// when the scene loaded.
    /// </summary>
    int herolv;
    /// <summary>
    /// Raw cleared-level number from StateManager. The value reported to the leaderboard is one
    /// less than this, held in screenclearNum.
    /// </summary>
    int clearlv;
    public UILabel herolabel;
    public UILabel herolabel2;
    /// <summary>
    /// clearlv - 1. For example, a stored clearlv of 5 reports 4 to the leaderboard.
    /// </summary>
    int screenclearNum;

    /// <summary>
    /// Story reward stage. Start and the claim methods treat 1 as nothing claimed, 2 as the
    /// level-15 reward claimed, and anything above 2 as the level-30 reward claimed too. It is
    /// refreshed every frame from StateManager.
    /// </summary>
    public int intstoryLevel;//故事得到的LEVEL
    public int laststoryLevel;
    /// <summary>
    /// Claim buttons for the two story rewards. Each collider is disabled once its reward has been
    /// claimed, and the matching get15text or get30text label is shown.
    /// </summary>
    public GameObject storylevel15obj;
    public GameObject storylevel30obj;
    public GameObject get15text;
    public GameObject get30text;
    /// <summary>
    /// Extra gates that Hero15Get and Hero30Get require to be true. Hero30Get sets herohead30 to
    /// false after a successful claim, so a second claim in the same scene run fails.
    /// </summary>
    private bool herohead15 = true;
    private bool herohead30 = true;

    /// <summary>
    /// These flags are set to true by Update when a stat reaches its cap. Nothing in this class
    /// sets them back to false. The check at the end of Update needs all eight to be true before it
    /// reports the all-upgrade event.
    /// </summary>
    private bool maxarmorlevel = false;//MAX裝甲LEVEL時
    private bool maxattacklevel = false;//MAX攻擊LEVEL時
    private bool maxspeedlevel = false;//MAX速度LEVEL時
    private bool maxjumplevel = false;//MAX跳躍LEVEL時
    private bool maxstaminalevel = false;//MAX耐力LEVEL時
    private bool maxpotionlevel = false;//MAX藥水LEVEL時
    private bool maxmagiclevel = false;//MAX魔法LEVEL時
    private bool maxsuperlevel = false;//MAX強化LEVEL時

    /// <summary>
    /// Potion display. The cap equals the hero level, and the count comes from StateManager.
    /// </summary>
    public UILabel maxpotionlabel;
    public UILabel nowpotionlabel;
    /// <summary>
    /// Current potion count, refreshed every frame from StateManager.newpotionCount().
    /// nowpotionlabel is rewritten only when this differs from lastnowpotion.
    /// </summary>
    public int intnowpotion;//取得數
    public int lastnowpotion;//取得上一次數
    /// <summary>
    /// Set to herolv in Awake and passed to StateManager by BuyPotion. For example, a level-12 hero
    /// sends 12.
    /// </summary>
    public int maxpotion;//可取得最大數
    
    /// <summary>
    /// Mana display. It mirrors the potion fields, and its cap also equals the hero level.
    /// </summary>
    public UILabel maxmanalabel;
    public UILabel nowmanalabel;
    public int intnowmana;//取得數
    public int lastnowmana;//取得上一次數
    public int maxmana;//可取得最大數

    /// <summary>
    /// Reward amount shown in the reward popup. It is refreshed from StateManager only while that
    /// popup is active.
    /// </summary>
    public UILabel rewardlabel;
    public int intreward;

    /// <summary>
    /// Runs before Start and before the first Update. The two GameDataDAO calls come ahead of every
    /// StateManager load below, and both run every time this scene loads.
    /// </summary>
    void Awake()
    {
        
        GameDataDAO.Instance.Createherotable();
        GameDataDAO.Instance.Insertheroinfo();

        // Writes the full path of the SQLite file under persistentDataPath to the log.
        Debug.Log(Application.persistentDataPath + "/origov01.sqlite");
        // Starting layout: only the main page is visible, and every page, reward overlay, end
        // dialog and scene-transition blocker is hidden.
        MainPanel.SetActive(true);
        MarektPanel.SetActive(false);
        UpgradePanel.SetActive(false);
        StoryPanel.SetActive(false);
        rewords.SetActive(false);
        AdsblockUI.SetActive(false);
        BlockUIpotion.SetActive(false);
        EndPanel.SetActive(false);
        GogameBilockUI.SetActive(false);

        // Both claim labels start hidden. Start reveals them from the story level loaded below.
        get15text.SetActive(false);
        get30text.SetActive(false);
     

        // Each current value is loaded together with its last-seen copy. This keeps the first
        // Update from calling UpdateDB unless StateManager's new* value already differs from the
        // loaded one.
        gold = StateManager.Instance.lastgold();
        lastgold = gold;
        health = StateManager.Instance.lasthealth();
        exp = StateManager.Instance.lastlimitexp();


        // Each stat level is loaded into the int field and also mirrored into the last field, for
        // the same first-frame reason.
        intspeedlevel = StateManager.Instance.lastspeedlevel();//Load升級速度資料
        lastspeedlevel = intspeedlevel;

        intjumplevel = StateManager.Instance.lastjumplevel();//Load升級跳躍資料
        lastjumplevel = intjumplevel;

        intarmorlevel = StateManager.Instance.lastarmorlevel();//Load升級裝甲資料
        lastarmorlevel = intarmorlevel;

        intsuperlevel = StateManager.Instance.lastsuperlevel();//Load升級強化資料
        lastsuperlevel = intsuperlevel;

        intattacklevel = StateManager.Instance.lastattacklevel();//Load升級攻擊資料
        lastattacklevel = intattacklevel;

        intmagiclevel = StateManager.Instance.lastmagiclevel();//Load升級魔法資料
        lastmagiclevel = intmagiclevel;


        // herolv and clearlv are loaded only here. Update never refreshes them.
        herolv = StateManager.Instance.lastLv();
        clearlv = StateManager.Instance.lastclearNumlevel();

        // For example, clearlv = 1 gives screenclearNum = 0 for the leaderboard report in Start.
        screenclearNum = clearlv - 1;
        Debug.Log("screenclearNum:" + screenclearNum);

        // The story stage is loaded here so that Start can disable the already-claimed reward
        // buttons before the first frame.
        intstoryLevel = StateManager.Instance.laststorylevel();
        laststoryLevel = intstoryLevel;

        // Both hero level labels get the same text, for example "23" for level 23.
        herolabel.text = herolabel2.text = herolv + "";

        // The potion cap and mana cap both equal the hero level. They stay fixed for the scene,
        // because herolv is not reloaded.
        maxmana = maxpotion = herolv;

        maxpotionlabel.text = maxpotion + "";  
        maxmanalabel.text = maxmana + "";     
     
        // Counts are shown from the loaded value. Afterwards, Update rewrites the labels only when
        // StateManager reports a different count.
        intnowpotion = StateManager.Instance.lastpotionCount();
        lastnowpotion = intnowpotion;
        nowpotionlabel.text = lastnowpotion + "";

        intnowmana = StateManager.Instance.lastmanaCount();
        lastnowmana = intnowmana;
        nowmanalabel.text =  lastnowmana + "";

        
    }


    void OnEnable()
    {
      
    }

    
    /// <summary>
    /// Runs once after every Awake in the scene. It chooses the opening page, marks the claimed
    /// story rewards, and reports the hero level and cleared count to the leaderboards.
    /// </summary>
    void Start() 
    {
        // A scene object with this exact name makes the menu open on the upgrade page, and the
        // object is then destroyed. Because of the else-if, the upgrade marker wins when both
        // markers exist. Destroy takes effect at the end of the frame.
        if (GameObject.Find("DontDestory_upgrade") != null)
        {
            GoUpgradeUI();
            Destroy(GameObject.Find("DontDestory_upgrade"));
        }
        else if (GameObject.Find("DontDestory_market") != null)
        {
            // Same mechanism for the market marker. GoMarketUI opens the market on the potion tab.
            GoMarketUI();
            Destroy(GameObject.Find("DontDestory_market"));
        }

        // For example, intstoryLevel = 2 disables only the level-15 claim button, while 3 or
        // higher disables both.
        if (intstoryLevel > 1)
        {
            storylevel15obj.GetComponent<BoxCollider>().enabled = false;
            get15text.SetActive(true);
        }

        if (intstoryLevel > 2)
        {
            storylevel30obj.GetComponent<BoxCollider>().enabled = false;
            get30text.SetActive(true);
        }

      // Leaderboard reports use the values from Awake: the hero level and clearlv minus one.
      Singleton<GPGSMng>.GetInstance.leaderLevel(herolv);
      Singleton<GPGSMng>.GetInstance.leaderClear(screenclearNum);

      

    }

    
    /// <summary>
    /// Per-frame loop. It polls the reward label, handles the gold purchase state, pulls every
    /// tracked value from StateManager, calls UpdateDB for each value that changed, rebuilds the
    /// upgrade cost and level labels, and finally checks the all-upgrade condition.
    /// </summary>
    void Update()
    {

        // The reward amount is read from StateManager only while the reward popup is visible.
        // rewardlabel is left alone while the popup is hidden.
        if (rewords.gameObject.activeSelf)
        {
            intreward = StateManager.Instance.rewardlabelreturn();

            rewardlabel.text = intreward + "";
        }

        //==============GOLD跟WARRIOR跳圖================
        if (gold2sold)//金幣不夠需跳轉市集
        {
            // This branch repeats on every frame while gold2sold is true, so reportGold is called
            // once per frame until the flag is cleared.
            gold2UI.gameObject.GetComponent<BoxCollider>().enabled = false;
            buylabe.SetActive(true);
            Singleton<GPGSMng>.GetInstance.reportGold();
        }
        else if (!gold2sold) { gold2UI.gameObject.GetComponent<BoxCollider>().enabled = true;  buylabe.SetActive(false); }


        
        // These pulls overwrite the public fields on every frame. Any value set on them from the
        // Inspector or another script lasts only until the next Update.
        gold = StateManager.Instance.newgold();//==GOLD==
        intspeedlevel = StateManager.Instance.newspeedlevel();
        intnowpotion = StateManager.Instance.newpotionCount();
        intnowmana = StateManager.Instance.newmanaCount();

        intjumplevel = StateManager.Instance.newjumplevel();
        intarmorlevel = StateManager.Instance.newarmorlevel();
        intsuperlevel = StateManager.Instance.newsuperlevel();
        intattacklevel = StateManager.Instance.newattacklevel();
        intmagiclevel = StateManager.Instance.newmagiclevel();

        intstoryLevel = StateManager.Instance.newstorylevel();



        //==============GOLD有任何改變時等速UI金幣也改變================
        if (gold != lastgold)
        {
            // Each changed value gets its own UpdateDB call. If gold and a level change in the
            // same frame, UpdateDB runs twice.
            StateManager.Instance.UpdateDB();
            lastgold = gold;
            
        }

        // The gold labels are refreshed on every frame whether or not gold changed.
        lastGoldlabel.text = gold + "";//GOLD
        lastGoldlabel1.text = gold + "";


        // A change in the story stage triggers UpdateDB. Hero15Get and Hero30Get raise it through
        // StateManager.
        if (laststoryLevel != intstoryLevel)
        {
            StateManager.Instance.UpdateDB();
            laststoryLevel = intstoryLevel;
        }

        //==============POTION不夠時儲值,POTION跳圖================
        if (lastnowpotion != intnowpotion)//生命藥水
        {
            // The potion label is written only here, when the count differs from the last-seen
            // count. After Awake, it never shows a stale value for more than one frame.
            StateManager.Instance.UpdateDB();
            lastnowpotion = intnowpotion;
            nowpotionlabel.text = intnowpotion + "";
        }

        // Mana follows the same change-detection pattern as potions, and its label is updated in
        // the same block.
        if (lastnowmana != intnowmana)//魔法藥水
        {
            StateManager.Instance.UpdateDB();
            lastnowmana = intnowmana;
            nowmanalabel.text = intnowmana + "";
        }

        //==============UPGRADE品質有任何改變時等速==================
        if (lastspeedlevel != intspeedlevel)//速度Level
        {
            // The last-seen copy is updated only after UpdateDB runs. If the StateManager value
            // later moves back, that is detected as another change.
            StateManager.Instance.UpdateDB();
            lastspeedlevel = intspeedlevel;
        }

        // Same change detection as speed, for jump.
        if (lastjumplevel != intjumplevel)//跳躍Level
        {
            StateManager.Instance.UpdateDB();
            lastjumplevel = intjumplevel;
        }

        // Same change detection as speed, for armor.
        if (lastarmorlevel != intarmorlevel)//裝甲Level
        {
            StateManager.Instance.UpdateDB();
            lastarmorlevel = intarmorlevel;
        }


        // Same change detection as speed, for attack.
        if (lastattacklevel != intattacklevel)//攻擊Level
        {
            StateManager.Instance.UpdateDB();
            lastattacklevel = intattacklevel;
        }


        // Same change detection as speed, for magic.
        if (lastmagiclevel != intmagiclevel)//魔法Level
        {
            StateManager.Instance.UpdateDB();
            lastmagiclevel = intmagiclevel;
        }


        // Same change detection as speed, for super.
        if (lastsuperlevel != intsuperlevel)//強化Level
        {
            StateManager.Instance.UpdateDB();
            lastsuperlevel = intsuperlevel;
        }

        //UPGRADE部分================================================================

        if(intspeedlevel == 1){ intneedgold_speed = 100;}
        // Speed cost table: the cost is level × 100 for levels 1 through 49. At level 0, a
        // negative level or a level above 49, no line matches and intneedgold_speed keeps its
        // previous value.
        if(intspeedlevel == 2){ intneedgold_speed = 200;}
        if(intspeedlevel == 3){ intneedgold_speed = 300;}
        if(intspeedlevel == 4){ intneedgold_speed = 400;}
        if(intspeedlevel == 5){ intneedgold_speed = 500;}
        if(intspeedlevel == 6){ intneedgold_speed = 600;}
        if(intspeedlevel == 7){ intneedgold_speed = 700;}
        if(intspeedlevel == 8){ intneedgold_speed = 800;}
        if(intspeedlevel == 9){ intneedgold_speed = 900;}
        if(intspeedlevel == 10){ intneedgold_speed = 1000;}
        if (intspeedlevel == 11){ intneedgold_speed = 1100;}
        if(intspeedlevel == 12){ intneedgold_speed = 1200;}
        if(intspeedlevel == 13){ intneedgold_speed = 1300;}
        if(intspeedlevel == 14){ intneedgold_speed = 1400;}
        if(intspeedlevel == 15){ intneedgold_speed = 1500;}
        if(intspeedlevel == 16){ intneedgold_speed = 1600;}
        if(intspeedlevel == 17){ intneedgold_speed = 1700;}
        if(intspeedlevel == 18){ intneedgold_speed = 1800;}
        if(intspeedlevel == 19){ intneedgold_speed = 1900;}
        if(intspeedlevel == 20){ intneedgold_speed = 2000;}
        if(intspeedlevel == 21){ intneedgold_speed = 2100;}
        if(intspeedlevel == 22){ intneedgold_speed = 2200;}
        if(intspeedlevel == 23){ intneedgold_speed = 2300;}
        if(intspeedlevel == 24){ intneedgold_speed = 2400;}
        if(intspeedlevel == 25){ intneedgold_speed = 2500;}
        if(intspeedlevel == 26){ intneedgold_speed = 2600;}
        if(intspeedlevel == 27){ intneedgold_speed = 2700;}
        if(intspeedlevel == 28){ intneedgold_speed = 2800;}
        if(intspeedlevel == 29){ intneedgold_speed = 2900;}
        if(intspeedlevel == 30){ intneedgold_speed = 3000;}
        if(intspeedlevel == 31){ intneedgold_speed = 3100;}
        if(intspeedlevel == 32){ intneedgold_speed = 3200;}
        if(intspeedlevel == 33){ intneedgold_speed = 3300;}
        if(intspeedlevel == 34){ intneedgold_speed = 3400;}
        if(intspeedlevel == 35){ intneedgold_speed = 3500;}
        if(intspeedlevel == 36){ intneedgold_speed = 3600;}
        if(intspeedlevel == 37){ intneedgold_speed = 3700;}
        if(intspeedlevel == 38){ intneedgold_speed = 3800;}
        if(intspeedlevel == 39){ intneedgold_speed = 3900;}
        if(intspeedlevel == 40){ intneedgold_speed = 4000;}
        if(intspeedlevel == 41){ intneedgold_speed = 4100;}
        if(intspeedlevel == 42){ intneedgold_speed = 4200;}
        if(intspeedlevel == 43){ intneedgold_speed = 4300;}
        if(intspeedlevel == 44){ intneedgold_speed = 4400;}
        if(intspeedlevel == 45){ intneedgold_speed = 4500;}
        if(intspeedlevel == 46){ intneedgold_speed = 4600;}
        if(intspeedlevel == 47){ intneedgold_speed = 4700;}
        if(intspeedlevel == 48){ intneedgold_speed = 4800;}
        if(intspeedlevel == 49){ intneedgold_speed = 4900;}
        // Below 50, the cost and level are shown as numbers. Exactly 50 is the cap: the flag is
        // set, both labels read "Max" and the button collider is turned off. A level above 50
        // matches neither branch, so the labels keep whatever text they last had.
        if (intspeedlevel < 50)
        {
            needgold_speedlabel.text = intneedgold_speed + "";
            speedLevel.text = intspeedlevel + "";
        }
        else if(intspeedlevel == 50)
        {
            maxspeedlevel = true;
            needgold_speedlabel.text = "Max";
            speedLevel.text = "Max";
            // Disabling the collider stops further clicks on the speed button. It is repeated on
            // every frame while the level stays at 50.
            speedUpgradeButton.GetComponent<BoxCollider>().enabled = false;
        }



        // Jump cost table, the same as speed: level × 100 for levels 1 through 49, for example
        // level 30 costs 3000.
        if(intjumplevel == 1){ intneedgold_jump = 100;}
        if(intjumplevel == 2){ intneedgold_jump = 200;}
        if(intjumplevel == 3){ intneedgold_jump = 300;}
        if(intjumplevel == 4){ intneedgold_jump = 400;}
        if(intjumplevel == 5){ intneedgold_jump = 500;}
        if(intjumplevel == 6){ intneedgold_jump = 600;}
        if(intjumplevel == 7){ intneedgold_jump = 700;}
        if(intjumplevel == 8){ intneedgold_jump = 800;}
        if(intjumplevel == 9){ intneedgold_jump = 900;}
        if(intjumplevel == 10){ intneedgold_jump = 1000;}
        if(intjumplevel == 11){ intneedgold_jump = 1100;}
        if(intjumplevel == 12){ intneedgold_jump = 1200;}
        if(intjumplevel == 13){ intneedgold_jump = 1300;}
        if(intjumplevel == 14){ intneedgold_jump = 1400;}
        if(intjumplevel == 15){ intneedgold_jump = 1500;}
        if(intjumplevel == 16){ intneedgold_jump = 1600;}
        if(intjumplevel == 17){ intneedgold_jump = 1700;}
        if(intjumplevel == 18){ intneedgold_jump = 1800;}
        if(intjumplevel == 19){ intneedgold_jump = 1900;}
        if(intjumplevel == 20){ intneedgold_jump = 2000;}
        if(intjumplevel == 21){ intneedgold_jump = 2100;}
        if(intjumplevel == 22){ intneedgold_jump = 2200;}
        if(intjumplevel == 23){ intneedgold_jump = 2300;}
        if(intjumplevel == 24){ intneedgold_jump = 2400;}
        if(intjumplevel == 25){ intneedgold_jump = 2500;}
        if(intjumplevel == 26){ intneedgold_jump = 2600;}
        if(intjumplevel == 27){ intneedgold_jump = 2700;}
        if(intjumplevel == 28){ intneedgold_jump = 2800;}
        if(intjumplevel == 29){ intneedgold_jump = 2900;}
        if(intjumplevel == 30){ intneedgold_jump = 3000;}
        if(intjumplevel == 31){ intneedgold_jump = 3100;}
        if(intjumplevel == 32){ intneedgold_jump = 3200;}
        if(intjumplevel == 33){ intneedgold_jump = 3300;}
        if(intjumplevel == 34){ intneedgold_jump = 3400;}
        if(intjumplevel == 35){ intneedgold_jump = 3500;}
        if(intjumplevel == 36){ intneedgold_jump = 3600;}
        if(intjumplevel == 37){ intneedgold_jump = 3700;}
        if(intjumplevel == 38){ intneedgold_jump = 3800;}
        if(intjumplevel == 39){ intneedgold_jump = 3900;}
        if(intjumplevel == 40){ intneedgold_jump = 4000;}
        if(intjumplevel == 41){ intneedgold_jump = 4100;}
        if(intjumplevel == 42){ intneedgold_jump = 4200;}
        if(intjumplevel == 43){ intneedgold_jump = 4300;}
        if(intjumplevel == 44){ intneedgold_jump = 4400;}
        if(intjumplevel == 45){ intneedgold_jump = 4500;}
        if(intjumplevel == 46){ intneedgold_jump = 4600;}
        if(intjumplevel == 47){ intneedgold_jump = 4700;}
        if(intjumplevel == 48){ intneedgold_jump = 4800;}
        if(intjumplevel == 49){ intneedgold_jump = 4900;}
        // Jump cap is 50. It uses the same three cases as speed: a number below 50, "Max" at 50,
        // and no label change above 50.
        if (intjumplevel < 50)
        {
            needgold_jumplabel.text = intneedgold_jump + "";
            jumpLevel.text = intjumplevel + "";
        }
        else if (intjumplevel == 50)
        {
            maxjumplevel = true;
            needgold_jumplabel.text = "Max";
            jumpLevel.text = "Max";
            jumpUpgradeButton.GetComponent<BoxCollider>().enabled = false;
        }

        

        // Armor cost table: level × 100 for levels 1 through 99, for example level 99 costs 9900.
        // Levels outside that range keep the previous cost.
        if(intarmorlevel == 1){ intneedgold_armor = 100;}
        if(intarmorlevel == 2){ intneedgold_armor = 200;}
        if(intarmorlevel == 3){ intneedgold_armor = 300;}
        if(intarmorlevel == 4){ intneedgold_armor = 400;}
        if(intarmorlevel == 5){ intneedgold_armor = 500;}
        if(intarmorlevel == 6){ intneedgold_armor = 600;}
        if(intarmorlevel == 7){ intneedgold_armor = 700;}
        if(intarmorlevel == 8){ intneedgold_armor = 800;}
        if(intarmorlevel == 9){ intneedgold_armor = 900;}
        if(intarmorlevel == 10){ intneedgold_armor = 1000;}
        if(intarmorlevel == 11){ intneedgold_armor = 1100;}
        if(intarmorlevel == 12){ intneedgold_armor = 1200;}
        if(intarmorlevel == 13){ intneedgold_armor = 1300;}
        if(intarmorlevel == 14){ intneedgold_armor = 1400;}
        if(intarmorlevel == 15){ intneedgold_armor = 1500;}
        if(intarmorlevel == 16){ intneedgold_armor = 1600;}
        if(intarmorlevel == 17){ intneedgold_armor = 1700;}
        if(intarmorlevel == 18){ intneedgold_armor = 1800;}
        if(intarmorlevel == 19){ intneedgold_armor = 1900;}
        if(intarmorlevel == 20){ intneedgold_armor = 2000;}
        if(intarmorlevel == 21){ intneedgold_armor = 2100;}
        if(intarmorlevel == 22){ intneedgold_armor = 2200;}
        if(intarmorlevel == 23){ intneedgold_armor = 2300;}
        if(intarmorlevel == 24){ intneedgold_armor = 2400;}
        if(intarmorlevel == 25){ intneedgold_armor = 2500;}
        if(intarmorlevel == 26){ intneedgold_armor = 2600;}
        if(intarmorlevel == 27){ intneedgold_armor = 2700;}
        if(intarmorlevel == 28){ intneedgold_armor = 2800;}
        if(intarmorlevel == 29){ intneedgold_armor = 2900;}
        if(intarmorlevel == 30){ intneedgold_armor = 3000;}
        if(intarmorlevel == 31){ intneedgold_armor = 3100;}
        if(intarmorlevel == 32){ intneedgold_armor = 3200;}
        if(intarmorlevel == 33){ intneedgold_armor = 3300;}
        if(intarmorlevel == 34){ intneedgold_armor = 3400;}
        if(intarmorlevel == 35){ intneedgold_armor = 3500;}
        if(intarmorlevel == 36){ intneedgold_armor = 3600;}
        if(intarmorlevel == 37){ intneedgold_armor = 3700;}
        if(intarmorlevel == 38){ intneedgold_armor = 3800;}
        if(intarmorlevel == 39){ intneedgold_armor = 3900;}
        if(intarmorlevel == 40){ intneedgold_armor = 4000;}
        if(intarmorlevel == 41){ intneedgold_armor = 4100;}
        if(intarmorlevel == 42){ intneedgold_armor = 4200;}
        if(intarmorlevel == 43){ intneedgold_armor = 4300;}
        if(intarmorlevel == 44){ intneedgold_armor = 4400;}
        if(intarmorlevel == 45){ intneedgold_armor = 4500;}
        if(intarmorlevel == 46){ intneedgold_armor = 4600;}
        if(intarmorlevel == 47){ intneedgold_armor = 4700;}
        if(intarmorlevel == 48){ intneedgold_armor = 4800;}
        if(intarmorlevel == 49){ intneedgold_armor = 4900;}
        if(intarmorlevel == 50){ intneedgold_armor = 5000;}
        if(intarmorlevel == 51){ intneedgold_armor = 5100;}
        if(intarmorlevel == 52){ intneedgold_armor = 5200;}
        if(intarmorlevel == 53){ intneedgold_armor = 5300;}
        if(intarmorlevel == 54){ intneedgold_armor = 5400;}
        if(intarmorlevel == 55){ intneedgold_armor = 5500;}
        if(intarmorlevel == 56){ intneedgold_armor = 5600;}
        if(intarmorlevel == 57){ intneedgold_armor = 5700;}
        if(intarmorlevel == 58){ intneedgold_armor = 5800;}
        if(intarmorlevel == 59){ intneedgold_armor = 5900;}
        if(intarmorlevel == 60){ intneedgold_armor = 6000;}
        if(intarmorlevel == 61){ intneedgold_armor = 6100;}
        if(intarmorlevel == 62){ intneedgold_armor = 6200;}
        if(intarmorlevel == 63){ intneedgold_armor = 6300;}
        if(intarmorlevel == 64){ intneedgold_armor = 6400;}
        if(intarmorlevel == 65){ intneedgold_armor = 6500;}
        if(intarmorlevel == 66){ intneedgold_armor = 6600;}
        if(intarmorlevel == 67){ intneedgold_armor = 6700;}
        if(intarmorlevel == 68){ intneedgold_armor = 6800;}
        if(intarmorlevel == 69){ intneedgold_armor = 6900;}
        if(intarmorlevel == 70){ intneedgold_armor = 7000;}
        if(intarmorlevel == 71){ intneedgold_armor = 7100;}
        if(intarmorlevel == 72){ intneedgold_armor = 7200;}
        if(intarmorlevel == 73){ intneedgold_armor = 7300;}
        if(intarmorlevel == 74){ intneedgold_armor = 7400;}
        if(intarmorlevel == 75){ intneedgold_armor = 7500;}
        if(intarmorlevel == 76){ intneedgold_armor = 7600;}
        if(intarmorlevel == 77){ intneedgold_armor = 7700;}
        if(intarmorlevel == 78){ intneedgold_armor = 7800;}
        if(intarmorlevel == 79){ intneedgold_armor = 7900;}
        if(intarmorlevel == 80){ intneedgold_armor = 8000;}
        if(intarmorlevel == 81){ intneedgold_armor = 8100;}
        if(intarmorlevel == 82){ intneedgold_armor = 8200;}
        if(intarmorlevel == 83){ intneedgold_armor = 8300;}
        if(intarmorlevel == 84){ intneedgold_armor = 8400;}
        if(intarmorlevel == 85){ intneedgold_armor = 8500;}
        if(intarmorlevel == 86){ intneedgold_armor = 8600;}
        if(intarmorlevel == 87){ intneedgold_armor = 8700;}
        if(intarmorlevel == 88){ intneedgold_armor = 8800;}
        if(intarmorlevel == 89){ intneedgold_armor = 8900;}
        if(intarmorlevel == 90){ intneedgold_armor = 9000;}
        if(intarmorlevel == 91){ intneedgold_armor = 9100;}
        if(intarmorlevel == 92){ intneedgold_armor = 9200;}
        if(intarmorlevel == 93){ intneedgold_armor = 9300;}
        if(intarmorlevel == 94){ intneedgold_armor = 9400;}
        if(intarmorlevel == 95){ intneedgold_armor = 9500;}
        if(intarmorlevel == 96){ intneedgold_armor = 9600;}
        if(intarmorlevel == 97){ intneedgold_armor = 9700;}
        if(intarmorlevel == 98){ intneedgold_armor = 9800;}
        if(intarmorlevel == 99){ intneedgold_armor = 9900;}
        // Armor cap is 100. Below 100 the cost and level are shown, at exactly 100 both labels
        // read "Max" and the button is disabled, and above 100 nothing changes.
        if (intarmorlevel < 100)
        {
            needgold_armorlabel.text = intneedgold_armor + "";
            armorLevel.text = intarmorlevel + "";
        }
        else if (intarmorlevel == 100)
        {
            maxarmorlevel = true;
            needgold_armorlabel.text = "Max";
            armorLevel.text = "Max";
            armorUpgradeButton.GetComponent<BoxCollider>().enabled = false;
        }


        // Super cost table: level × 100 for levels 1 through 99, the same as armor.
        if(intsuperlevel == 1){ intneedgold_super = 100;}
        if(intsuperlevel == 2){ intneedgold_super = 200;}
        if(intsuperlevel == 3){ intneedgold_super = 300;}
        if(intsuperlevel == 4){ intneedgold_super = 400;}
        if(intsuperlevel == 5){ intneedgold_super = 500;}
        if(intsuperlevel == 6){ intneedgold_super = 600;}
        if(intsuperlevel == 7){ intneedgold_super = 700;}
        if(intsuperlevel == 8){ intneedgold_super = 800;}
        if(intsuperlevel == 9){ intneedgold_super = 900;}
        if(intsuperlevel == 10){ intneedgold_super = 1000;}
        if(intsuperlevel == 11){ intneedgold_super = 1100;}
        if(intsuperlevel == 12){ intneedgold_super = 1200;}
        if(intsuperlevel == 13){ intneedgold_super = 1300;}
        if(intsuperlevel == 14){ intneedgold_super = 1400;}
        if(intsuperlevel == 15){ intneedgold_super = 1500;}
        if(intsuperlevel == 16){ intneedgold_super = 1600;}
        if(intsuperlevel == 17){ intneedgold_super = 1700;}
        if(intsuperlevel == 18){ intneedgold_super = 1800;}
        if(intsuperlevel == 19){ intneedgold_super = 1900;}
        if(intsuperlevel == 20){ intneedgold_super = 2000;}
        if(intsuperlevel == 21){ intneedgold_super = 2100;}
        if(intsuperlevel == 22){ intneedgold_super = 2200;}
        if(intsuperlevel == 23){ intneedgold_super = 2300;}
        if(intsuperlevel == 24){ intneedgold_super = 2400;}
        if(intsuperlevel == 25){ intneedgold_super = 2500;}
        if(intsuperlevel == 26){ intneedgold_super = 2600;}
        if(intsuperlevel == 27){ intneedgold_super = 2700;}
        if(intsuperlevel == 28){ intneedgold_super = 2800;}
        if(intsuperlevel == 29){ intneedgold_super = 2900;}
        if(intsuperlevel == 30){ intneedgold_super = 3000;}
        if(intsuperlevel == 31){ intneedgold_super = 3100;}
        if(intsuperlevel == 32){ intneedgold_super = 3200;}
        if(intsuperlevel == 33){ intneedgold_super = 3300;}
        if(intsuperlevel == 34){ intneedgold_super = 3400;}
        if(intsuperlevel == 35){ intneedgold_super = 3500;}
        if(intsuperlevel == 36){ intneedgold_super = 3600;}
        if(intsuperlevel == 37){ intneedgold_super = 3700;}
        if(intsuperlevel == 38){ intneedgold_super = 3800;}
        if(intsuperlevel == 39){ intneedgold_super = 3900;}
        if(intsuperlevel == 40){ intneedgold_super = 4000;}
        if(intsuperlevel == 41){ intneedgold_super = 4100;}
        if(intsuperlevel == 42){ intneedgold_super = 4200;}
        if(intsuperlevel == 43){ intneedgold_super = 4300;}
        if(intsuperlevel == 44){ intneedgold_super = 4400;}
        if(intsuperlevel == 45){ intneedgold_super = 4500;}
        if(intsuperlevel == 46){ intneedgold_super = 4600;}
        if(intsuperlevel == 47){ intneedgold_super = 4700;}
        if(intsuperlevel == 48){ intneedgold_super = 4800;}
        if(intsuperlevel == 49){ intneedgold_super = 4900;}
        if(intsuperlevel == 50){ intneedgold_super = 5000;}
        if (intsuperlevel == 51){ intneedgold_super = 5100;}
        if(intsuperlevel == 52){ intneedgold_super = 5200;}
        if(intsuperlevel == 53){ intneedgold_super = 5300;}
        if(intsuperlevel == 54){ intneedgold_super = 5400;}
        if(intsuperlevel == 55){ intneedgold_super = 5500;}
        if(intsuperlevel == 56){ intneedgold_super = 5600;}
        if(intsuperlevel == 57){ intneedgold_super = 5700;}
        if(intsuperlevel == 58){ intneedgold_super = 5800;}
        if(intsuperlevel == 59){ intneedgold_super = 5900;}
        if(intsuperlevel == 60){ intneedgold_super = 6000;}
        if(intsuperlevel == 61){ intneedgold_super = 6100;}
        if(intsuperlevel == 62){ intneedgold_super = 6200;}
        if(intsuperlevel == 63){ intneedgold_super = 6300;}
        if(intsuperlevel == 64){ intneedgold_super = 6400;}
        if(intsuperlevel == 65){ intneedgold_super = 6500;}
        if(intsuperlevel == 66){ intneedgold_super = 6600;}
        if(intsuperlevel == 67){ intneedgold_super = 6700;}
        if(intsuperlevel == 68){ intneedgold_super = 6800;}
        if(intsuperlevel == 69){ intneedgold_super = 6900;}
        if(intsuperlevel == 70){ intneedgold_super = 7000;}
        if(intsuperlevel == 71){ intneedgold_super = 7100;}
        if(intsuperlevel == 72){ intneedgold_super = 7200;}
        if(intsuperlevel == 73){ intneedgold_super = 7300;}
        if(intsuperlevel == 74){ intneedgold_super = 7400;}
        if(intsuperlevel == 75){ intneedgold_super = 7500;}
        if(intsuperlevel == 76){ intneedgold_super = 7600;}
        if(intsuperlevel == 77){ intneedgold_super = 7700;}
        if(intsuperlevel == 78){ intneedgold_super = 7800;}
        if(intsuperlevel == 79){ intneedgold_super = 7900;}
        if(intsuperlevel == 80){ intneedgold_super = 8000;}
        if(intsuperlevel == 81){ intneedgold_super = 8100;}
        if(intsuperlevel == 82){ intneedgold_super = 8200;}
        if(intsuperlevel == 83){ intneedgold_super = 8300;}
        if(intsuperlevel == 84){ intneedgold_super = 8400;}
        if(intsuperlevel == 85){ intneedgold_super = 8500;}
        if(intsuperlevel == 86){ intneedgold_super = 8600;}
        if(intsuperlevel == 87){ intneedgold_super = 8700;}
        if(intsuperlevel == 88){ intneedgold_super = 8800;}
        if(intsuperlevel == 89){ intneedgold_super = 8900;}
        if(intsuperlevel == 90){ intneedgold_super = 9000;}
        if(intsuperlevel == 91){ intneedgold_super = 9100;}
        if(intsuperlevel == 92){ intneedgold_super = 9200;}
        if(intsuperlevel == 93){ intneedgold_super = 9300;}
        if(intsuperlevel == 94){ intneedgold_super = 9400;}
        if(intsuperlevel == 95){ intneedgold_super = 9500;}
        if(intsuperlevel == 96){ intneedgold_super = 9600;}
        if(intsuperlevel == 97){ intneedgold_super = 9700;}
        if(intsuperlevel == 98){ intneedgold_super = 9800;}
        if(intsuperlevel == 99){ intneedgold_super = 9900;}
        // Super cap is 100, with the same three cases as armor.
        if (intsuperlevel < 100)
        {
            needgold_superlabel.text = intneedgold_super + "";
            superLevel.text = intsuperlevel + "";
        }
        else if (intsuperlevel == 100)
        {
            maxsuperlevel = true;
            needgold_superlabel.text = "Max";
            superLevel.text = "Max";
            superUpgradeButton.GetComponent<BoxCollider>().enabled = false;
        }


        // Attack cost table: level × 100 for levels 1 through 99. For example, level 45 costs
        // 4500.
        if (intattacklevel == 1) { intneedgold_attack = 100;}
        if(intattacklevel == 2){ intneedgold_attack = 200;}
        if(intattacklevel == 3){ intneedgold_attack = 300;}
        if(intattacklevel == 4){ intneedgold_attack = 400;}
        if (intattacklevel == 5){ intneedgold_attack = 500;}
        if(intattacklevel == 6){ intneedgold_attack = 600;}
        if(intattacklevel == 7){ intneedgold_attack = 700;}
        if(intattacklevel == 8){ intneedgold_attack = 800;}
        if(intattacklevel == 9){ intneedgold_attack = 900;}
        if(intattacklevel == 10){ intneedgold_attack = 1000;}
        if(intattacklevel == 11){ intneedgold_attack = 1100;}
        if(intattacklevel == 12){ intneedgold_attack = 1200;}
        if(intattacklevel == 13){ intneedgold_attack = 1300;}
        if(intattacklevel == 14){ intneedgold_attack = 1400;}
        if(intattacklevel == 15){ intneedgold_attack = 1500;}
        if(intattacklevel == 16){ intneedgold_attack = 1600;}
        if(intattacklevel == 17){ intneedgold_attack = 1700;}
        if(intattacklevel == 18){ intneedgold_attack = 1800;}
        if(intattacklevel == 19){ intneedgold_attack = 1900;}
        if(intattacklevel == 20){ intneedgold_attack = 2000;}
        if(intattacklevel == 21){ intneedgold_attack = 2100;}
        if(intattacklevel == 22){ intneedgold_attack = 2200;}
        if(intattacklevel == 23){ intneedgold_attack = 2300;}
        if(intattacklevel == 24){ intneedgold_attack = 2400;}
        if(intattacklevel == 25){ intneedgold_attack = 2500;}
        if(intattacklevel == 26){ intneedgold_attack = 2600;}
        if(intattacklevel == 27){ intneedgold_attack = 2700;}
        if(intattacklevel == 28){ intneedgold_attack = 2800;}
        if(intattacklevel == 29){ intneedgold_attack = 2900;}
        if(intattacklevel == 30){ intneedgold_attack = 3000;}
        if(intattacklevel == 31){ intneedgold_attack = 3100;}
        if(intattacklevel == 32){ intneedgold_attack = 3200;}
        if(intattacklevel == 33){ intneedgold_attack = 3300;}
        if(intattacklevel == 34){ intneedgold_attack = 3400;}
        if(intattacklevel == 35){ intneedgold_attack = 3500;}
        if(intattacklevel == 36){ intneedgold_attack = 3600;}
        if(intattacklevel == 37){ intneedgold_attack = 3700;}
        if(intattacklevel == 38){ intneedgold_attack = 3800;}
        if(intattacklevel == 39){ intneedgold_attack = 3900;}
        if(intattacklevel == 40){ intneedgold_attack = 4000;}
        if(intattacklevel == 41){ intneedgold_attack = 4100;}
        if(intattacklevel == 42){ intneedgold_attack = 4200;}
        if(intattacklevel == 43){ intneedgold_attack = 4300;}
        if(intattacklevel == 44){ intneedgold_attack = 4400;}
        if(intattacklevel == 45){ intneedgold_attack = 4500;}
        if(intattacklevel == 46){ intneedgold_attack = 4600;}
        if(intattacklevel == 47){ intneedgold_attack = 4700;}
        if(intattacklevel == 48){ intneedgold_attack = 4800;}
        if(intattacklevel == 49){ intneedgold_attack = 4900;}
        if(intattacklevel == 50){ intneedgold_attack = 5000;}
        if(intattacklevel == 51){ intneedgold_attack = 5100;}
        if(intattacklevel == 52){ intneedgold_attack = 5200;}
        if(intattacklevel == 53){ intneedgold_attack = 5300;}
        if(intattacklevel == 54){ intneedgold_attack = 5400;}
        if(intattacklevel == 55){ intneedgold_attack = 5500;}
        if(intattacklevel == 56){ intneedgold_attack = 5600;}
        if(intattacklevel == 57){ intneedgold_attack = 5700;}
        if(intattacklevel == 58){ intneedgold_attack = 5800;}
        if(intattacklevel == 59){ intneedgold_attack = 5900;}
        if(intattacklevel == 60){ intneedgold_attack = 6000;}
        if(intattacklevel == 61){ intneedgold_attack = 6100;}
        if(intattacklevel == 62){ intneedgold_attack = 6200;}
        if(intattacklevel == 63){ intneedgold_attack = 6300;}
        if(intattacklevel == 64){ intneedgold_attack = 6400;}
        if(intattacklevel == 65){ intneedgold_attack = 6500;}
        if(intattacklevel == 66){ intneedgold_attack = 6600;}
        if(intattacklevel == 67){ intneedgold_attack = 6700;}
        if(intattacklevel == 68){ intneedgold_attack = 6800;}
        if(intattacklevel == 69){ intneedgold_attack = 6900;}
        if(intattacklevel == 70){ intneedgold_attack = 7000;}
        if(intattacklevel == 71){ intneedgold_attack = 7100;}
        if(intattacklevel == 72){ intneedgold_attack = 7200;}
        if(intattacklevel == 73){ intneedgold_attack = 7300;}
        if(intattacklevel == 74){ intneedgold_attack = 7400;}
        if(intattacklevel == 75){ intneedgold_attack = 7500;}
        if(intattacklevel == 76){ intneedgold_attack = 7600;}
        if(intattacklevel == 77){ intneedgold_attack = 7700;}
        if(intattacklevel == 78){ intneedgold_attack = 7800;}
        if(intattacklevel == 79){ intneedgold_attack = 7900;}
        if(intattacklevel == 80){ intneedgold_attack = 8000;}
        if(intattacklevel == 81){ intneedgold_attack = 8100;}
        if(intattacklevel == 82){ intneedgold_attack = 8200;}
        if(intattacklevel == 83){ intneedgold_attack = 8300;}
        if(intattacklevel == 84){ intneedgold_attack = 8400;}
        if(intattacklevel == 85){ intneedgold_attack = 8500;}
        if(intattacklevel == 86){ intneedgold_attack = 8600;}
        if(intattacklevel == 87){ intneedgold_attack = 8700;}
        if(intattacklevel == 88){ intneedgold_attack = 8800;}
        if(intattacklevel == 89){ intneedgold_attack = 8900;}
        if(intattacklevel == 90){ intneedgold_attack = 9000;}
        if(intattacklevel == 91){ intneedgold_attack = 9100;}
        if(intattacklevel == 92){ intneedgold_attack = 9200;}
        if(intattacklevel == 93){ intneedgold_attack = 9300;}
        if(intattacklevel == 94){ intneedgold_attack = 9400;}
        if(intattacklevel == 95){ intneedgold_attack = 9500;}
        if(intattacklevel == 96){ intneedgold_attack = 9600;}
        if(intattacklevel == 97){ intneedgold_attack = 9700;}
        if(intattacklevel == 98){ intneedgold_attack = 9800;}
        if(intattacklevel == 99){ intneedgold_attack = 9900;}
        // Attack cap is 100, with the same three cases as armor.
        if (intattacklevel < 100)
        {
            needgold_attacklabel.text = intneedgold_attack + "";
            attackLevel.text = intattacklevel + "";
        }
        else if (intattacklevel == 100)
        {
            maxattacklevel = true;
            needgold_attacklabel.text = "Max";
            attackLevel.text = "Max";
            attackUpgradeButton.GetComponent<BoxCollider>().enabled = false;
        }


        // Magic cost table: level × 100 for levels 1 through 99.
        if(intmagiclevel == 1){ intneedgold_magic = 100;}
        if(intmagiclevel == 2){ intneedgold_magic = 200;}
        if(intmagiclevel == 3){ intneedgold_magic = 300;}
        if(intmagiclevel == 4){ intneedgold_magic = 400;}
        if(intmagiclevel == 5){ intneedgold_magic = 500;}
        if(intmagiclevel == 6){ intneedgold_magic = 600;}
        if(intmagiclevel == 7){ intneedgold_magic = 700;}
        if(intmagiclevel == 8){ intneedgold_magic = 800;}
        if(intmagiclevel == 9){ intneedgold_magic = 900;}
        if(intmagiclevel == 10){ intneedgold_magic = 1000;}
        if(intmagiclevel == 11){ intneedgold_magic = 1100;}
        if(intmagiclevel == 12){ intneedgold_magic = 1200;}
        if(intmagiclevel == 13){ intneedgold_magic = 1300;}
        if(intmagiclevel == 14){ intneedgold_magic = 1400;}
        if(intmagiclevel == 15){ intneedgold_magic = 1500;}
        if(intmagiclevel == 16){ intneedgold_magic = 1600;}
        if(intmagiclevel == 17){ intneedgold_magic = 1700;}
        if(intmagiclevel == 18){ intneedgold_magic = 1800;}
        if(intmagiclevel == 19){ intneedgold_magic = 1900;}
        if(intmagiclevel == 20){ intneedgold_magic = 2000;}
        if(intmagiclevel == 21){ intneedgold_magic = 2100;}
        if(intmagiclevel == 22){ intneedgold_magic = 2200;}
        if(intmagiclevel == 23){ intneedgold_magic = 2300;}
        if(intmagiclevel == 24){ intneedgold_magic = 2400;}
        if(intmagiclevel == 25){ intneedgold_magic = 2500;}
        if(intmagiclevel == 26){ intneedgold_magic = 2600;}
        if(intmagiclevel == 27){ intneedgold_magic = 2700;}
        if(intmagiclevel == 28){ intneedgold_magic = 2800;}
        if(intmagiclevel == 29){ intneedgold_magic = 2900;}
        if(intmagiclevel == 30){ intneedgold_magic = 3000;}
        if(intmagiclevel == 31){ intneedgold_magic = 3100;}
        if(intmagiclevel == 32){ intneedgold_magic = 3200;}
        if(intmagiclevel == 33){ intneedgold_magic = 3300;}
        if(intmagiclevel == 34){ intneedgold_magic = 3400;}
        if(intmagiclevel == 35){ intneedgold_magic = 3500;}
        if(intmagiclevel == 36){ intneedgold_magic = 3600;}
        if(intmagiclevel == 37){ intneedgold_magic = 3700;}
        if(intmagiclevel == 38){ intneedgold_magic = 3800;}
        if(intmagiclevel == 39){ intneedgold_magic = 3900;}
        if(intmagiclevel == 40){ intneedgold_magic = 4000;}
        if(intmagiclevel == 41){ intneedgold_magic = 4100;}
        if(intmagiclevel == 42){ intneedgold_magic = 4200;}
        if (intmagiclevel == 43){ intneedgold_magic = 4300;}
        if(intmagiclevel == 44){ intneedgold_magic = 4400;}
        if(intmagiclevel == 45){ intneedgold_magic = 4500;}
        if(intmagiclevel == 46){ intneedgold_magic = 4600;}
        if(intmagiclevel == 47){ intneedgold_magic = 4700;}
        if(intmagiclevel == 48){ intneedgold_magic = 4800;}
        if(intmagiclevel == 49){ intneedgold_magic = 4900;}
        if(intmagiclevel == 50){ intneedgold_magic = 5000;}
        if(intmagiclevel == 51){ intneedgold_magic = 5100;}
        if(intmagiclevel == 52){ intneedgold_magic = 5200;}
        if(intmagiclevel == 53){ intneedgold_magic = 5300;}
        if(intmagiclevel == 54){ intneedgold_magic = 5400;}
        if(intmagiclevel == 55){ intneedgold_magic = 5500;}
        if(intmagiclevel == 56){ intneedgold_magic = 5600;}
        if(intmagiclevel == 57){ intneedgold_magic = 5700;}
        if(intmagiclevel == 58){ intneedgold_magic = 5800;}
        if(intmagiclevel == 59){ intneedgold_magic = 5900;}
        if(intmagiclevel == 60){ intneedgold_magic = 6000;}
        if(intmagiclevel == 61){ intneedgold_magic = 6100;}
        if(intmagiclevel == 62){ intneedgold_magic = 6200;}
        if(intmagiclevel == 63){ intneedgold_magic = 6300;}
        if(intmagiclevel == 64){ intneedgold_magic = 6400;}
        if(intmagiclevel == 65){ intneedgold_magic = 6500;}
        if(intmagiclevel == 66){ intneedgold_magic = 6600;}
        if(intmagiclevel == 67){ intneedgold_magic = 6700;}
        if(intmagiclevel == 68){ intneedgold_magic = 6800;}
        if(intmagiclevel == 69){ intneedgold_magic = 6900;}
        if(intmagiclevel == 70){ intneedgold_magic = 7000;}
        if(intmagiclevel == 71){ intneedgold_magic = 7100;}
        if(intmagiclevel == 72){ intneedgold_magic = 7200;}
        if(intmagiclevel == 73){ intneedgold_magic = 7300;}
        if(intmagiclevel == 74){ intneedgold_magic = 7400;}
        if(intmagiclevel == 75){ intneedgold_magic = 7500;}
        if(intmagiclevel == 76){ intneedgold_magic = 7600;}
        if(intmagiclevel == 77){ intneedgold_magic = 7700;}
        if(intmagiclevel == 78){ intneedgold_magic = 7800;}
        if(intmagiclevel == 79){ intneedgold_magic = 7900;}
        if(intmagiclevel == 80){ intneedgold_magic = 8000;}
        if(intmagiclevel == 81){ intneedgold_magic = 8100;}
        if(intmagiclevel == 82){ intneedgold_magic = 8200;}
        if(intmagiclevel == 83){ intneedgold_magic = 8300;}
        if(intmagiclevel == 84){ intneedgold_magic = 8400;}
        if(intmagiclevel == 85){ intneedgold_magic = 8500;}
        if(intmagiclevel == 86){ intneedgold_magic = 8600;}
        if(intmagiclevel == 87){ intneedgold_magic = 8700;}
        if(intmagiclevel == 88){ intneedgold_magic = 8800;}
        if(intmagiclevel == 89){ intneedgold_magic = 8900;}
        if(intmagiclevel == 90){ intneedgold_magic = 9000;}
        if(intmagiclevel == 91){ intneedgold_magic = 9100;}
        if(intmagiclevel == 92){ intneedgold_magic = 9200;}
        if(intmagiclevel == 93){ intneedgold_magic = 9300;}
        if(intmagiclevel == 94){ intneedgold_magic = 9400;}
        if(intmagiclevel == 95){ intneedgold_magic = 9500;}
        if(intmagiclevel == 96){ intneedgold_magic = 9600;}
        if(intmagiclevel == 97){ intneedgold_magic = 9700;}
        if(intmagiclevel == 98){ intneedgold_magic = 9800;}
        if(intmagiclevel == 99){ intneedgold_magic = 9900;}
        // Magic cap is 100, with the same three cases as armor.
        if (intmagiclevel < 100)
        {
            needgold_magiclabel.text = intneedgold_magic + "";
            magicLevel.text = intmagiclevel + "";
        }
        else if (intmagiclevel == 100)
        {
            maxmagiclevel = true;
            needgold_magiclabel.text = "Max";
            magicLevel.text = "Max";
            magicUpgradeButton.GetComponent<BoxCollider>().enabled = false;
        }

        // All eight max flags must be true. Since the flags are never set back to false,
        // reportALLupgrade is then called on every later frame of this scene.
        if (maxarmorlevel == true && maxattacklevel == true && maxjumplevel == true && maxmagiclevel == true &&
            maxpotionlevel == true && maxspeedlevel == true && maxstaminalevel == true && maxsuperlevel == true)
        {
            Debug.Log("allupgrade!");
            Singleton<GPGSMng>.GetInstance.reportALLupgrade();
        }

    }

    /// <summary>
    /// Quits the application. The call has no effect inside the Unity editor.
    /// </summary>
    public void EndChoiceYes()
    {
        Application.Quit();
    }

    /// <summary>
    /// Reverses EndwindowUI: it lowers the four page covers, closes the end dialog and brings the
    /// scroll view back.
    /// </summary>
    public void EndChoiceNo()
    {
        mainUIBlock.SetActive(false);
        upgradeUIBlock.SetActive(false);
        marketUIBlock.SetActive(false);
        storyUIBlock.SetActive(false);
        EndPanel.SetActive(false);
        scrollview.SetActive(true);
    }

    /// <summary>
    /// First step of leaving for the game. It hides the main, upgrade and market pages and shows
    /// text1 and its blocker. The scene load itself happens only when goSecne is called.
    /// </summary>
    public void GoToGameScene()
    {
        MainPanel.SetActive(false);
        UpgradePanel.SetActive(false);
        MarektPanel.SetActive(false);
        text1.SetActive(true);
        GogameBilockUI.SetActive(true);
        
    }

    /// <summary>
    /// Hides the transition text and blocker, then loads the scene named "GameScene" by name. That
    /// scene must be listed in the build settings for the load to succeed.
    /// </summary>
    public void goSecne()
    {
        text1.SetActive(false);
        GogameBilockUI.SetActive(false);
        Application.LoadLevel("GameScene");
        
    }

    /// <summary>
    /// Closes the reward popup together with the ad and potion blocking overlays that may sit
    /// behind it.
    /// </summary>
    public void shotdownrewords()
    {
        rewords.SetActive(false);
        AdsblockUI.SetActive(false);
        BlockUIpotion.SetActive(false);
    }

    /// <summary>
    /// Opens the upgrade page with every sub-page and popup hidden. It then calls
    /// AttackUpgradeButton, so the attack sub-page is always the one shown on entry.
    /// </summary>
    public void GoUpgradeUI()
    {
        MainPanel.SetActive(false);
        UpgradePanel.SetActive(true);
        StoryPanel.SetActive(false);
        AttackUpgrade.SetActive(false);
        PotionUpgrade.SetActive(false);
        ArmorUpgrade.SetActive(false);
        MagicUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        SpeedUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        MarektPanel.SetActive(false);
        rewords.SetActive(false);
        AdsblockUI.SetActive(false);
        BlockUIpotion.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
        AttackUpgradeButton();
    }

    /// <summary>
    /// Opens the market page and selects the potion tab through PotionUI before hiding any leftover
    /// popups.
    /// </summary>
    public void GoMarketUI()
    {
        MainPanel.SetActive(false);
        MarektPanel.SetActive(true);
        StoryPanel.SetActive(false);
        UpgradePanel.SetActive(false);
        
        
        rewords.SetActive(false);
        AdsblockUI.SetActive(false);
        BlockUIpotion.SetActive(false);
        PotionUI();
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
    }
    //*******************************新版增加
    public void GoChargeUI()
    {
        // Same page switch as GoMarketUI, except it selects the ad tab through MarketadUI.
        // Chargejem routes here from the no-gold popup.
        MainPanel.SetActive(false);
        MarektPanel.SetActive(true);
        StoryPanel.SetActive(false);
        UpgradePanel.SetActive(false);
        rewords.SetActive(false);
        AdsblockUI.SetActive(false);
        BlockUIpotion.SetActive(false);
        MarketadUI();
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
    }
    //************************************

    public void AttackUpgradeButton()
    {
        // Default upgrade sub-page. It is also what GoUpgradeUI opens on entry, and unlike the
        // other sub-page buttons it sets no ontime flag.
        AttackUpgrade.SetActive(true);
        PotionUpgrade.SetActive(false);
        MagicUpgrade.SetActive(false);
        SpeedUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        StoryPanel.SetActive(false);
        ArmorUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
    
    }

    public void MagicUpgradeButton()
    {
        // Shows only the magic sub-page and hides the story panel and all popups. Each remaining
        // *UpgradeButton method follows this same pattern for its own sub-page.
        magicontime = true;

        AttackUpgrade.SetActive(false);
        PotionUpgrade.SetActive(false);
        MagicUpgrade.SetActive(true);
        SpeedUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        StoryPanel.SetActive(false);
        ArmorUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);

    }

    public void SpeedUpgradeButton()
    {
        // Shows only the speed sub-page.
        speedontime = true;

        AttackUpgrade.SetActive(false);
        PotionUpgrade.SetActive(false);
        MagicUpgrade.SetActive(false);
        SpeedUpgrade.SetActive(true);
        JumpUpgrade.SetActive(false);
        StoryPanel.SetActive(false);
        ArmorUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);

    }

    public void JumpUpgradeButton()
    {
        // Shows only the jump sub-page.
        jumpontime = true;

        AttackUpgrade.SetActive(false);
        PotionUpgrade.SetActive(false);
        MagicUpgrade.SetActive(false);
        JumpUpgrade.SetActive(true);
        SpeedUpgrade.SetActive(false);
        StoryPanel.SetActive(false);
        ArmorUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);

    }

    
    public void ArmorUpgradeButton()
    {
        // Shows only the armor sub-page.
        armorontime = true;

        AttackUpgrade.SetActive(false);
        PotionUpgrade.SetActive(false);
        MagicUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        SpeedUpgrade.SetActive(false);
        StoryPanel.SetActive(false);
        ArmorUpgrade.SetActive(true);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
    }

    public void SuperUpgradeButton()
    {
        // Shows only the super sub-page.
        superontime = true;

        AttackUpgrade.SetActive(false);
        PotionUpgrade.SetActive(false);
        MagicUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        SpeedUpgrade.SetActive(false);
        StoryPanel.SetActive(false);
        ArmorUpgrade.SetActive(false);
        SuperUpgrade.SetActive(true);
        StaminaUpgrade.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
    }

    public void StaminaUpgradeButton()
    {
        // Shows only the stamina sub-page.
        staminaontime = true;

        AttackUpgrade.SetActive(false);
        PotionUpgrade.SetActive(false);
        MagicUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        SpeedUpgrade.SetActive(false);
        StoryPanel.SetActive(false);
        ArmorUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(true);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);

    }
    
    public void PotionUpgradeButton()
    {
        // Shows only the potion sub-page.
        staminaontime = true;

        AttackUpgrade.SetActive(false);
        PotionUpgrade.SetActive(true);
        MagicUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        SpeedUpgrade.SetActive(false);
        StoryPanel.SetActive(false);
        ArmorUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);

    }

    /// <summary>
    /// Gold tab: activates MarketGold and its outline. It also hides the pet and ad blockers, which
    /// the potion and mana tab methods leave untouched.
    /// </summary>
    public void MarketgoldUI()
    {
        MarketGold.SetActive(true);
        MarketAd.SetActive(false);
        MarketPet.SetActive(false);
        MarketPotion.SetActive(false);
        MarketMana.SetActive(false);
        Outlinegold.SetActive(true);
        Outlineads.SetActive(false);
        Outlinepet.SetActive(false);
        rewords.SetActive(false);
        BlockUI.SetActive(false);
        PetblockUI.SetActive(false);
        AdsblockUI.SetActive(false);
        BlockUIpotion.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false); 
    }

    /// <summary>
    /// Pet tab: activates MarketPet and lights Outlinepet.
    /// </summary>
    public void PetUI()
    {
        MarketGold.SetActive(false);
        MarketAd.SetActive(false);
        MarketPet.SetActive(true);
        MarketPotion.SetActive(false);
        MarketMana.SetActive(false);
        Outlinegold.SetActive(false);
        Outlineads.SetActive(false);
        Outlinepet.SetActive(true);
        rewords.SetActive(false);
        BlockUI.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
        BlockUIpotion.SetActive(false);
    }

    /// <summary>
    /// Potion tab. It lights Outlinepet, the same outline the pet tab uses, so a single outline
    /// covers the pet, potion and mana tabs.
    /// </summary>
    public void PotionUI()
    {
        MarketGold.SetActive(false);
        MarketAd.SetActive(false);
        MarketPet.SetActive(false);
        MarketPotion.SetActive(true);
        MarketMana.SetActive(false);
        Outlinegold.SetActive(false);
        Outlineads.SetActive(false);
        Outlinepet.SetActive(true);
        rewords.SetActive(false);
        BlockUI.SetActive(false);
        BlockUIpotion.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
    }

    /// <summary>
    /// Mana tab. It uses the same outline as the potion tab and hides the same set of overlays.
    /// </summary>
    public void ManaUI()
    {
        MarketGold.SetActive(false);
        MarketAd.SetActive(false);
        MarketPet.SetActive(false);
        MarketPotion.SetActive(false);
        MarketMana.SetActive(true);
        Outlinegold.SetActive(false);
        Outlineads.SetActive(false);
        Outlinepet.SetActive(true);
        rewords.SetActive(false);
        BlockUI.SetActive(false);
        BlockUIpotion.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
    }
    /// <summary>
    /// Ad tab: activates MarketAd and Outlineads, and hides the pet blocker.
    /// </summary>
    public void   MarketadUI()
    {
        MarketGold.SetActive(false);
        MarketAd.SetActive(true);
        MarketPet.SetActive(false);
        MarketPotion.SetActive(false);
        MarketMana.SetActive(false);
        Outlinegold.SetActive(false);
        Outlineads.SetActive(true);
        Outlinepet.SetActive(false);
        rewords.SetActive(false);
        BlockUI.SetActive(false);
        PetblockUI.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
       
    }

    /// <summary>
    /// Returns to the main page. CloseNoGoldPopUpmessageUI runs first and switches the attack
    /// sub-page on, and the line further down switches it off again. Moving that call to the end
    /// would leave the attack sub-page active behind the main page.
    /// </summary>
    public void GotoMain()
    {
        CloseNoGoldPopUpmessageUI();
        MarektPanel.SetActive(false);
        UpgradePanel.SetActive(false);
        MainPanel.SetActive(true);
        StoryPanel.SetActive(false);
        rewords.SetActive(false);
        AdsblockUI.SetActive(false);
        PotionUpgrade.SetActive(false);
        SpeedUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        ArmorUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        AttackUpgrade.SetActive(false);
        MagicUpgrade.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
    }

    /// <summary>
    /// Opens the story page and hides the other three pages, the reward popup and all popups.
    /// </summary>
    public void CreditUI()
    {
        StoryPanel.SetActive(true);
        MarektPanel.SetActive(false);
        UpgradePanel.SetActive(false);
        MainPanel.SetActive(false);
        rewords.SetActive(false);
        AdsblockUI.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
    }


    /// <summary>
    /// Shows both halves of the no-gold popup, hides every upgrade sub-page and raises both
    /// blocking overlays.
    /// </summary>
    public void OpenNoGoldPopUpmessageUI()
    {
        NoGoldPopUpmessage.SetActive(true);
        NoGoldPopUpmessage2.SetActive(true);
        AttackUpgrade.SetActive(false);
        MagicUpgrade.SetActive(false);
        SpeedUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        PotionUpgrade.SetActive(false);
        ArmorUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        BlockUI.SetActive(true);
        BlockUIpotion.SetActive(true);
        rewords.SetActive(false);
        AdsblockUI.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
    }

    /// <summary>
    /// Shown by Hero15Get when the level-15 claim conditions fail. Only BlockUIpotion is raised
    /// here, while BlockUI is turned off.
    /// </summary>
    public void OpenNoGet15PopUpmessageUI()
    {
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(true);
        NoGet30PopUpmessage.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        AttackUpgrade.SetActive(false);
        MagicUpgrade.SetActive(false);
        SpeedUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        PotionUpgrade.SetActive(false);
        ArmorUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        BlockUI.SetActive(false);
        BlockUIpotion.SetActive(true);
        rewords.SetActive(false);
        AdsblockUI.SetActive(false);
        
    }

    /// <summary>
    /// Shown by Hero30Get when the level-30 claim conditions fail. It uses the same overlay pattern
    /// as the level-15 popup.
    /// </summary>
    public void OpenNoGet30PopUpmessageUI()
    {
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(true);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        AttackUpgrade.SetActive(false);
        MagicUpgrade.SetActive(false);
        SpeedUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        PotionUpgrade.SetActive(false);
        ArmorUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        BlockUI.SetActive(false);
        BlockUIpotion.SetActive(true);
        rewords.SetActive(false);
        AdsblockUI.SetActive(false);
    }

    /// <summary>
    /// Shows the potion-cap popup with both blocking overlays raised, the same as the no-gold
    /// popup.
    /// </summary>
    public void OpenMaxPotionPopUpmessageUI()
    {
        NoMaxPotionPopUpmessage.SetActive(true);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        AttackUpgrade.SetActive(false);
        MagicUpgrade.SetActive(false);
        SpeedUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        PotionUpgrade.SetActive(false);
        ArmorUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        BlockUI.SetActive(true);
        BlockUIpotion.SetActive(true);
        rewords.SetActive(false);
        AdsblockUI.SetActive(false);
    }

    /// <summary>
    /// Opens the quit dialog. It covers all four pages and hides the scroll view until EndChoiceNo
    /// or EndChoiceYes is chosen.
    /// </summary>
    public void EndwindowUI()
    {
        EndPanel.SetActive(true);
        mainUIBlock.SetActive(true);
        upgradeUIBlock.SetActive(true);
        marketUIBlock.SetActive(true);
        storyUIBlock.SetActive(true);
        scrollview.SetActive(false);
        
    }

    //***********************************新版增加
    public void Chargejem()
    {
        // Clears the no-gold popup state first, then switches to the market ad tab through
        // GoChargeUI.
        CloseNoGoldPopUpmessageUI();
        GoChargeUI();
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
    }

    public void CloseMaxPotonPopUpmessageUI()
    {
        // Closes every popup and both blocking overlays without changing which upgrade sub-page is
        // shown.
        BlockUIpotion.SetActive(false);
        BlockUI.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoGoldPopUpmessage.SetActive(false); 
    }
    //**********************************

    public void CloseNoGoldPopUpmessageUI()
    {
        // Closes all popups and overlays and resets the upgrade page to the attack sub-page,
        // whichever sub-page was open before the popup.
        BlockUIpotion.SetActive(false);
        BlockUI.SetActive(false);
        NoGoldPopUpmessage2.SetActive(false);
        NoGoldPopUpmessage.SetActive(false);
        SpeedUpgrade.SetActive(false);
        JumpUpgrade.SetActive(false);
        ArmorUpgrade.SetActive(false);
        SuperUpgrade.SetActive(false);
        StaminaUpgrade.SetActive(false);
        AttackUpgrade.SetActive(true);
        MagicUpgrade.SetActive(false);
        PotionUpgrade.SetActive(false);
        NoMaxPotionPopUpmessage.SetActive(false);
        NoGet15PopUpmessage.SetActive(false);
        NoGet30PopUpmessage.SetActive(false);
    }

    public void BuyPotion()
    {
       // Passes the potion cap (the hero level from Awake) to StateManager. The new count reaches
       // nowpotionlabel on the next Update, once newpotionCount() reports it.
       StateManager.Instance.HeroBuyPotionButton(maxpotion);
    }

    public void BuyMana()
    {
        // Passes the mana cap, which equals the hero level, to StateManager. The label catches up
        // on the next Update.
        StateManager.Instance.HeroBuyManaButton(maxmana);
    }

    public void UseGoldSpeedUpgrade()
    {
        // Sends the speed level that Update cached this frame. Any change StateManager makes shows
        // up in the labels and triggers UpdateDB on the next frame.
        StateManager.Instance.HeroSpeedUpgradeButton(intspeedlevel);
    }

    public void UseGoldJumpUpgrade()
    {
        // Sends the cached jump level to StateManager.
        StateManager.Instance.HeroJumpUpgradeButton(intjumplevel);
    }

    public void UseGoldArmorUpgrade()
    {
        // Sends the cached armor level to StateManager.
        StateManager.Instance.HeroArmorUpgradeButton(intarmorlevel);
    }

    public void UseGoldSuperUpgrade()
    {
        // Sends the cached super level to StateManager.
        StateManager.Instance.HeroSuperUpgradeButton(intsuperlevel);
    }

    public void UseGoldAttackUpgrade()
    {
        // Sends the cached attack level to StateManager.
        StateManager.Instance.HeroAttackUpgradeButton(intattacklevel);
    }

    public void UseGoldMagicUpgrade()
    {
        // Sends the cached magic level to StateManager.
        StateManager.Instance.HeroMagicUpgradeButton(intmagiclevel);
    }

    public void Hero15Get()
    {
        // All four conditions must hold: at least 10000 gold as of the last Update, hero level 15
        // or higher from Awake, herohead15 true, and story stage exactly 1. For example, 9999 gold
        // or a story stage of 2 fails and opens the level-15 popup instead.
        if (gold >= 10000 && herolv >= 15 && herohead15 == true && intstoryLevel == 1)
        {
            // After the StateManager calls, this method disables the claim button and shows the
            // label directly. intstoryLevel itself updates from StateManager on the next frame.
            StateManager.Instance.herohead15Get();
            StateManager.Instance.storyLevelUP();
            Singleton<GPGSMng>.GetInstance.reportHero15get();
            storylevel15obj.GetComponent<BoxCollider>().enabled = false;
            get15text.SetActive(true);
        }

        else
        {
            OpenNoGet15PopUpmessageUI();
        }
    }

    public void Hero30Get()
    {
       
        // Logs the hero level cached in Awake, which is the value the gate below uses.
        Debug.Log("herolv:" + herolv);
        // Requires at least 20000 gold, hero level 30 or higher, herohead30 still true, and story
        // stage exactly 2. The level-15 reward therefore has to be claimed first. For example, a
        // stage of 1 or 3 fails.
        if (gold >= 20000 && herolv >= 30 && herohead30 == true && intstoryLevel == 2)
        {
            StateManager.Instance.herohead30Get();
            StateManager.Instance.storyLevelUP();
            Singleton<GPGSMng>.GetInstance.reportHero30get();
            storylevel30obj.GetComponent<BoxCollider>().enabled = false;
            // Clearing this flag makes any repeated click in this scene run fall through to the
            // failure popup, even before intstoryLevel refreshes.
            herohead30 = false;
            get30text.SetActive(true);
        }

        else
        {
            OpenNoGet30PopUpmessageUI();
        }
    }
}
