/*
 * Holds the hero's progress in static fields reached through a lazily created Instance: level,
 * experience, gold, health, potion and mana counts, story progress and seven upgrade levels. Shop
 * buttons turn into gold deductions and level increments; each upgrade method first picks a cost
 * from the level passed in, then checks gold and the stored level against a cap, and on failure
 * asks the scene's MainManager to show a pop-up. The last* methods overwrite the fields from the
 * hero record that GameDataDAO returns, and the new* and *method getters read the fields back. The
 * stat formulas turn a level into a speed, jump, armor, attack, magic or mana value. UpdateDB
 * writes a fixed set of fields back through Updateheroinfo, so changes made in memory only persist
 * once it runs.
 */
using UnityEngine;
using System;

/// <summary>
/// A plain C# class rather than a MonoBehaviour, so it is created with new instead of being
/// attached to a GameObject, and it looks MainManager up by name each time it needs UI. No
/// constructor is declared, so the default public one exists and other code can also call new
/// StateManager(). Every field is static, so any such object reads and changes the same data as
/// Instance.
/// </summary>
public class StateManager//싱글턴!!!
{

    /// <summary>
    /// Stays null until the first read of Instance, which creates the one object that callers
    /// normally share.
    /// </summary>
    private static StateManager instance = null;
    public static StateManager Instance
    {
        get
        {
            // The first access builds the object on demand; later accesses return the same
            // reference. Since the fields it works on are static, their values do not depend on
            // when this object is created.
            if (instance == null)
                instance = new StateManager();
            else if (StateManager.instance == null)
            {
                Debug.Log("erro");
            }
            return instance;

        }
    }

    /// <summary>
    /// lv is the hero level and exp the experience gathered so far. EXP holds the experience total
    /// for the current level. It starts at 100 until LevelUP or totalEXP replaces it with lv * lv *
    /// 150, for example 600 at level 2.
    /// </summary>
    private static int lv = 1;
    private static float exp = 0f;
    private static float EXP = 100f;

    /// <summary>
    /// Both start at zero, the default for a float field. health changes only through lasthealth,
    /// which loads it from the record, and uphealth, which adds 10.
    /// </summary>
    private static float health;
    private static float stamina;

    /// <summary>
    /// These derived values hold whatever the matching new* formula returned last; before any
    /// formula is called they keep these literals. For example newspeed(1) gives 4 and newjump(1)
    /// gives 24.5, replacing the starting 5 and 23.
    /// </summary>
    private static float armor = 1f;
    private static float attack = 5f;
    private static float magic = 1f;
    private static float magicmana = 5f;
    private static float supermana = 30f;

    private static int potionCount = 1;
    /// <summary>
    /// The counts the potion and mana buy buttons raise and the used* methods overwrite. They are
    /// compared against the caller's maxpotion or maxmana on each purchase and are saved by
    /// UpdateDB.
    /// </summary>
    private static int nowpotion = 1;
    private static int nowmana = 1;
    private static float speed = 5;
    private static float jump = 23;
    private static float supertime = 1f;
    /// <summary>
    /// Starting gold of 1000, enough for the first few 100-gold purchases. lastgold replaces it
    /// with the saved amount, so this value only matters until that call runs.
    /// </summary>
    private static int gold = 1000;
    /// <summary>
    /// Defaults to zero and holds the gem amount given to the last rewordsOpen call until the next
    /// one replaces it.
    /// </summary>
    private static int rewardgem;
    /// <summary>
    /// Progress counters raised by one through clearNumLevelUP and storyLevelUP, and restored from
    /// the record by their last* methods.
    /// </summary>
    private static int clearNum = 1;
    private static int storylevel = 1;
    
    /// <summary>
    /// Every upgrade level starts at 1. Each button method compares its level here against a cap
    /// (50 for speed and jump, 100 for the rest) before adding one.
    /// </summary>
    private static int speedlevel = 1;
    private static int jumplevel = 1;
    private static int armorlevel = 1;
    private static int superlevel = 1;
    private static int staminalevel = 1;
    private static int attacklevel = 1;
    private static int magiclevel = 1;

    /// <summary>
    /// The gold cost of the next purchase in each category. Because the fields are static, a cost
    /// set by one button press stays in force for later presses and for every instance until a
    /// press with a level in range sets it again.
    /// </summary>
    private static int needpotiongold = 100;
    private static int needspeedgold = 100;
    private static int needjumpgold = 200;
    private static int needsupergold = 400;
    private static int needstaminagold = 500;
    private static int needattackgold = 100;
    private static int needarmorgold = 100;
    private static int needmagicgold = 100;

    /// <summary>
    /// maxpotion is the most potions the hero may hold. A purchase needs enough gold and room
    /// below that maximum. If both are missing, the maximum-reached pop-up wins, because that case
    /// falls through to the last branch.
    /// </summary>
    public void HeroBuyPotionButton(int maxpotion)
    {
        // Gold and room are both needed. With gold 1000, nowpotion 1 and maxpotion 3, the hero
        // pays 100 and ends with gold 900 and nowpotion 2.
        if (StateManager.gold >= needpotiongold && StateManager.nowpotion < maxpotion)
        {
            StateManager.gold -= needpotiongold;
            StateManager.nowpotion++;
        }
        else if (StateManager.gold < needpotiongold && StateManager.nowpotion < maxpotion)
        {
            // GameObject.Find returns null when no active object named MainManager is in the
            // scene, and GetComponent on null then throws a NullReferenceException, so every
            // pop-up path needs that object present.
            GameObject.Find("MainManager").GetComponent<MainManager>().OpenNoGoldPopUpmessageUI();
        }
        else
        {
            // Reached when the count is already at or above maxpotion, whatever the gold. With
            // gold 50, nowpotion 3 and maxpotion 3, no gold is taken and the maximum pop-up
            // appears.
            GameObject.Find("MainManager").GetComponent<MainManager>().OpenMaxPotionPopUpmessageUI();
        }
    }
    /// <summary>
    /// Mana is bought at the potion price, needpotiongold, and checked against the same kind of cap
    /// maxmana. It shows the same pop-ups as potions.
    /// </summary>
    public void HeroBuyManaButton(int maxmana)
    {
        // Same rule as potions, except that the count checked and raised is nowmana. With gold
        // 250, nowmana 2 and maxmana 5, the hero pays 100 and ends with gold 150 and nowmana 3.
        if (StateManager.gold >= needpotiongold && StateManager.nowmana < maxmana)
        {
            StateManager.gold -= needpotiongold;
            StateManager.nowmana++;
        }
        else if (StateManager.gold < needpotiongold && StateManager.nowmana < maxmana)
        {
            // Shown when mana has room but gold is below needpotiongold.
            GameObject.Find("MainManager").GetComponent<MainManager>().OpenNoGoldPopUpmessageUI();
        }
        else
        {
            // Mana at its cap opens the same maximum pop-up that potions use, whether or not the
            // hero has enough gold.
            GameObject.Find("MainManager").GetComponent<MainManager>().OpenMaxPotionPopUpmessageUI();
        }
    }

    /// <summary>
    /// level is the hero's current speed level. The cost of the next level is level * 100, so level
    /// 1 costs 100 and level 49 costs 4900. A level outside 1..49 keeps whatever cost was set last.
    /// </summary>
    public void HeroSpeedUpgradeButton(int level)
    {
        // Each if is tested on its own rather than as an else-if chain, but level holds one value,
        // so at most one assignment runs. For level 12 only the twelfth branch matches and
        // needspeedgold becomes 1200.
        if (level == 1)
        {
            needspeedgold = 100;
        }
        if (level == 2)
        {
            needspeedgold = 200;
        }
        if (level == 3)
        {
            needspeedgold = 300;
        }
        if (level == 4)
        {
            needspeedgold = 400;
        }
        if (level == 5)
        {
            needspeedgold = 500;
        }
        if (level == 6)
        {
            needspeedgold = 600;
        }
        if (level == 7)
        {
            needspeedgold = 700;
        }
        if (level == 8)
        {
            needspeedgold = 800;
        }
        if (level == 9)
        {
            needspeedgold = 900;
        }
        if (level == 10)
        {
            needspeedgold = 1000;
        }
        if (level == 11)
        {
            needspeedgold = 1100;
        }
        if (level == 12)
        {
            needspeedgold = 1200;
        }
        if (level == 13)
        {
            needspeedgold = 1300;
        }
        if (level == 14)
        {
            needspeedgold = 1400;
        }
        if (level == 15)
        {
            needspeedgold = 1500;
        }
        if (level == 16)
        {
            needspeedgold = 1600;
        }
        if (level == 17)
        {
            needspeedgold = 1700;
        }
        if (level == 18)
        {
            needspeedgold = 1800;
        }
        if (level == 19)
        {
            needspeedgold = 1900;
        }
        if (level == 20)
        {
            needspeedgold = 2000;
        }
        if (level == 21)
        {
            needspeedgold = 2100;
        }
        if (level == 22)
        {
            needspeedgold = 2200;
        }
        if (level == 23)
        {
            needspeedgold = 2300;
        }
        if (level == 24)
        {
            needspeedgold = 2400;
        }
        if (level == 25)
        {
            needspeedgold = 2500;
        }
        if (level == 26)
        {
            needspeedgold = 2600;
        }
        if (level == 27)
        {
            needspeedgold = 2700;
        }
        if (level == 28)
        {
            needspeedgold = 2800;
        }
        if (level == 29)
        {
            needspeedgold = 2900;
        }
        if (level == 30)
        {
            needspeedgold = 3000;
        }
        if (level == 31)
        {
            needspeedgold = 3100;
        }
        if (level == 32)
        {
            needspeedgold = 3200;
        }
        if (level == 33)
        {
            needspeedgold = 3300;
        }
        if (level == 34)
        {
            needspeedgold = 3400;
        }
        if (level == 35)
        {
            needspeedgold = 3500;
        }
        if (level == 36)
        {
            needspeedgold = 3600;
        }
        if (level == 37)
        {
            needspeedgold = 3700;
        }
        if (level == 38)
        {
            needspeedgold = 3800;
        }
        if (level == 39)
        {
            needspeedgold = 3900;
        }
        if (level == 40)
        {
            needspeedgold = 4000;
        }
        if (level == 41)
        {
            needspeedgold = 4100;
        }
        if (level == 42)
        {
            needspeedgold = 4200;
        }
        if (level == 43)
        {
            needspeedgold = 4300;
        }
        if (level == 44)
        {
            needspeedgold = 4400;
        }
        if (level == 45)
        {
            needspeedgold = 4500;
        }
        if (level == 46)
        {
            needspeedgold = 4600;
        }
        if (level == 47)
        {
            needspeedgold = 4700;
        }
        if (level == 48)
        {
            needspeedgold = 4800;
        }
        if (level == 49)
        {
            needspeedgold = 4900;
        }
        // The cap is checked against the stored speedlevel, not the level argument. With gold 1000
        // and a press at level 12, 1000 is below 1200, so nothing changes and the pop-up opens.
        if (StateManager.gold >= needspeedgold && StateManager.speedlevel < 50)
        {
            // Gold is taken at the cost just chosen, then the stored level rises by one. The
            // caller's level is not updated, so it must be read again before the next press.
            StateManager.gold -= needspeedgold;
            StateManager.speedlevel++;
        }
        else
        {
            // The no-gold pop-up opens both when gold is short and when speedlevel has already
            // reached 50, because both failures land in this one branch.
            GameObject.Find("MainManager").GetComponent<MainManager>().OpenNoGoldPopUpmessageUI();
        }
    }

    /// <summary>
    /// Same pricing as speed: the next jump level costs level * 100 for level in 1..49, and any
    /// other level keeps the previous cost.
    /// </summary>
    public void HeroJumpUpgradeButton(int level)
    {
        // Costs follow the same level * 100 table as speed; for example level 7 sets needjumpgold
        // to 700.
        if (level == 1)
        {
            needjumpgold = 100;
        }
        if (level == 2)
        {
            needjumpgold = 200;
        }
        if (level == 3)
        {
            needjumpgold = 300;
        }
        if (level == 4)
        {
            needjumpgold = 400;
        }
        if (level == 5)
        {
            needjumpgold = 500;
        }
        if (level == 6)
        {
            needjumpgold = 600;
        }
        if (level == 7)
        {
            needjumpgold = 700;
        }
        if (level == 8)
        {
            needjumpgold = 800;
        }
        if (level == 9)
        {
            needjumpgold = 900;
        }
        if (level == 10)
        {
            needjumpgold = 1000;
        }
        if (level == 11)
        {
            needjumpgold = 1100;
        }
        if (level == 12)
        {
            needjumpgold = 1200;
        }
        if (level == 13)
        {
            needjumpgold = 1300;
        }
        if (level == 14)
        {
            needjumpgold = 1400;
        }
        if (level == 15)
        {
            needjumpgold = 1500;
        }
        if (level == 16)
        {
            needjumpgold = 1600;
        }
        if (level == 17)
        {
            needjumpgold = 1700;
        }
        if (level == 18)
        {
            needjumpgold = 1800;
        }
        if (level == 19)
        {
            needjumpgold = 1900;
        }
        if (level == 20)
        {
            needjumpgold = 2000;
        }
        if (level == 21)
        {
            needjumpgold = 2100;
        }
        if (level == 22)
        {
            needjumpgold = 2200;
        }
        if (level == 23)
        {
            needjumpgold = 2300;
        }
        if (level == 24)
        {
            needjumpgold = 2400;
        }
        if (level == 25)
        {
            needjumpgold = 2500;
        }
        if (level == 26)
        {
            needjumpgold = 2600;
        }
        if (level == 27)
        {
            needjumpgold = 2700;
        }
        if (level == 28)
        {
            needjumpgold = 2800;
        }
        if (level == 29)
        {
            needjumpgold = 2900;
        }
        if (level == 30)
        {
            needjumpgold = 3000;
        }
        if (level == 31)
        {
            needjumpgold = 3100;
        }
        if (level == 32)
        {
            needjumpgold = 3200;
        }
        if (level == 33)
        {
            needjumpgold = 3300;
        }
        if (level == 34)
        {
            needjumpgold = 3400;
        }
        if (level == 35)
        {
            needjumpgold = 3500;
        }
        if (level == 36)
        {
            needjumpgold = 3600;
        }
        if (level == 37)
        {
            needjumpgold = 3700;
        }
        if (level == 38)
        {
            needjumpgold = 3800;
        }
        if (level == 39)
        {
            needjumpgold = 3900;
        }
        if (level == 40)
        {
            needjumpgold = 4000;
        }
        if (level == 41)
        {
            needjumpgold = 4100;
        }
        if (level == 42)
        {
            needjumpgold = 4200;
        }
        if (level == 43)
        {
            needjumpgold = 4300;
        }
        if (level == 44)
        {
            needjumpgold = 4400;
        }
        if (level == 45)
        {
            needjumpgold = 4500;
        }
        if (level == 46)
        {
            needjumpgold = 4600;
        }
        if (level == 47)
        {
            needjumpgold = 4700;
        }
        if (level == 48)
        {
            needjumpgold = 4800;
        }
        if (level == 49)
        {
            needjumpgold = 4900;
        }
        // The field starts at 200, so a press with a level outside 1..49 before any in-range press
        // is charged 200. jumplevel stops rising once it reaches 50.
        if (StateManager.gold >= needjumpgold && StateManager.jumplevel < 50)
        {
            // Gold drops by the chosen cost and jumplevel rises by one. With gold 1000 and a press
            // at level 3, gold becomes 700 and jumplevel goes from 3 to 4.
            StateManager.gold -= needjumpgold;
            StateManager.jumplevel++;
        }
        else
        {
            // Gold short and jumplevel at 50 give the same no-gold pop-up.
            GameObject.Find("MainManager").GetComponent<MainManager>().OpenNoGoldPopUpmessageUI();
        }
    }

    /// <summary>
    /// Armor cost is level * 100 for level in 1..99. For example, level 75 costs 7500. Any other
    /// level reuses the last cost.
    /// </summary>
    public void HeroArmorUpgradeButton(int level)
    {
        // The armor table runs to level 99, twice the range of speed and jump, so the costs reach
        // 9900.
        if (level == 1)
        {
            needarmorgold = 100;
        }
        if (level == 2)
        {
            needarmorgold = 200;
        }
        if (level == 3)
        {
            needarmorgold = 300;
        }
        if (level == 4)
        {
            needarmorgold = 400;
        }
        if (level == 5)
        {
            needarmorgold = 500;
        }
        if (level == 6)
        {
            needarmorgold = 600;
        }
        if (level == 7)
        {
            needarmorgold = 700;
        }
        if (level == 8)
        {
            needarmorgold = 800;
        }
        if (level == 9)
        {
            needarmorgold = 900;
        }
        if (level == 10)
        {
            needarmorgold = 1000;
        }
        if (level == 11)
        {
            needarmorgold = 1100;
        }
        if (level == 12)
        {
            needarmorgold = 1200;
        }
        if (level == 13)
        {
            needarmorgold = 1300;
        }
        if (level == 14)
        {
            needarmorgold = 1400;
        }
        if (level == 15)
        {
            needarmorgold = 1500;
        }
        if (level == 16)
        {
            needarmorgold = 1600;
        }
        if (level == 17)
        {
            needarmorgold = 1700;
        }
        if (level == 18)
        {
            needarmorgold = 1800;
        }
        if (level == 19)
        {
            needarmorgold = 1900;
        }
        if (level == 20)
        {
            needarmorgold = 2000;
        }
        if (level == 21)
        {
            needarmorgold = 2100;
        }
        if (level == 22)
        {
            needarmorgold = 2200;
        }
        if (level == 23)
        {
            needarmorgold = 2300;
        }
        if (level == 24)
        {
            needarmorgold = 2400;
        }
        if (level == 25)
        {
            needarmorgold = 2500;
        }
        if (level == 26)
        {
            needarmorgold = 2600;
        }
        if (level == 27)
        {
            needarmorgold = 2700;
        }
        if (level == 28)
        {
            needarmorgold = 2800;
        }
        if (level == 29)
        {
            needarmorgold = 2900;
        }
        if (level == 30)
        {
            needarmorgold = 3000;
        }
        if (level == 31)
        {
            needarmorgold = 3100;
        }
        if (level == 32)
        {
            needarmorgold = 3200;
        }
        if (level == 33)
        {
            needarmorgold = 3300;
        }
        if (level == 34)
        {
            needarmorgold = 3400;
        }
        if (level == 35)
        {
            needarmorgold = 3500;
        }
        if (level == 36)
        {
            needarmorgold = 3600;
        }
        if (level == 37)
        {
            needarmorgold = 3700;
        }
        if (level == 38)
        {
            needarmorgold = 3800;
        }
        if (level == 39)
        {
            needarmorgold = 3900;
        }
        if (level == 40)
        {
            needarmorgold = 4000;
        }
        if (level == 41)
        {
            needarmorgold = 4100;
        }
        if (level == 42)
        {
            needarmorgold = 4200;
        }
        if (level == 43)
        {
            needarmorgold = 4300;
        }
        if (level == 44)
        {
            needarmorgold = 4400;
        }
        if (level == 45)
        {
            needarmorgold = 4500;
        }
        if (level == 46)
        {
            needarmorgold = 4600;
        }
        if (level == 47)
        {
            needarmorgold = 4700;
        }
        if (level == 48)
        {
            needarmorgold = 4800;
        }
        if (level == 49)
        {
            needarmorgold = 4900;
        }
        // From level 50 on the table continues past where speed and jump stop; for example level
        // 50 costs 5000.
        if (level == 50)
        {
            needarmorgold = 5000;
        }
        if (level == 51)
        {
            needarmorgold = 5100;
        }
        if (level == 52)
        {
            needarmorgold = 5200;
        }
        if (level == 53)
        {
            needarmorgold = 5300;
        }
        if (level == 54)
        {
            needarmorgold = 5400;
        }
        if (level == 55)
        {
            needarmorgold = 5500;
        }
        if (level == 56)
        {
            needarmorgold = 5600;
        }
        if (level == 57)
        {
            needarmorgold = 5700;
        }
        if (level == 58)
        {
            needarmorgold = 5800;
        }
        if (level == 59)
        {
            needarmorgold = 5900;
        }
        if (level == 60)
        {
            needarmorgold = 6000;
        }
        if (level == 61)
        {
            needarmorgold = 6100;
        }
        if (level == 62)
        {
            needarmorgold = 6200;
        }
        if (level == 63)
        {
            needarmorgold = 6300;
        }
        if (level == 64)
        {
            needarmorgold = 6400;
        }
        if (level == 65)
        {
            needarmorgold = 6500;
        }
        if (level == 66)
        {
            needarmorgold = 6600;
        }
        if (level == 67)
        {
            needarmorgold = 6700;
        }
        if (level == 68)
        {
            needarmorgold = 6800;
        }
        if (level == 69)
        {
            needarmorgold = 6900;
        }
        if (level == 70)
        {
            needarmorgold = 7000;
        }
        if (level == 71)
        {
            needarmorgold = 7100;
        }
        if (level == 72)
        {
            needarmorgold = 7200;
        }
        if (level == 73)
        {
            needarmorgold = 7300;
        }
        if (level == 74)
        {
            needarmorgold = 7400;
        }
        if (level == 75)
        {
            needarmorgold = 7500;
        }
        if (level == 76)
        {
            needarmorgold = 7600;
        }
        if (level == 77)
        {
            needarmorgold = 7700;
        }
        if (level == 78)
        {
            needarmorgold = 7800;
        }
        if (level == 79)
        {
            needarmorgold = 7900;
        }
        if (level == 80)
        {
            needarmorgold = 8000;
        }
        if (level == 81)
        {
            needarmorgold = 8100;
        }
        if (level == 82)
        {
            needarmorgold = 8200;
        }
        if (level == 83)
        {
            needarmorgold = 8300;
        }
        if (level == 84)
        {
            needarmorgold = 8400;
        }
        if (level == 85)
        {
            needarmorgold = 8500;
        }
        if (level == 86)
        {
            needarmorgold = 8600;
        }
        if (level == 87)
        {
            needarmorgold = 8700;
        }
        if (level == 88)
        {
            needarmorgold = 8800;
        }
        if (level == 89)
        {
            needarmorgold = 8900;
        }
        if (level == 90)
        {
            needarmorgold = 9000;
        }
        if (level == 91)
        {
            needarmorgold = 9100;
        }
        if (level == 92)
        {
            needarmorgold = 9200;
        }
        if (level == 93)
        {
            needarmorgold = 9300;
        }
        if (level == 94)
        {
            needarmorgold = 9400;
        }
        if (level == 95)
        {
            needarmorgold = 9500;
        }
        if (level == 96)
        {
            needarmorgold = 9600;
        }
        if (level == 97)
        {
            needarmorgold = 9700;
        }
        if (level == 98)
        {
            needarmorgold = 9800;
        }
        if (level == 99)
        {
            needarmorgold = 9900;
        }
        // Armor allows levels up to 100. A press at level 99 with 9900 gold or more spends 9900
        // and moves armorlevel from 99 to 100, after which the cap blocks further presses.
        if (StateManager.gold >= needarmorgold && StateManager.armorlevel < 100)
        {
            StateManager.gold -= needarmorgold;
            StateManager.armorlevel++;
        }
        else
        {
            // A capped armorlevel and a shortage of gold both open this same pop-up.
            GameObject.Find("MainManager").GetComponent<MainManager>().OpenNoGoldPopUpmessageUI();
        }
    }

    /// <summary>
    /// Cost of the next special-power level is level * 100 for level in 1..99. It starts from 400
    /// until the first call sets it.
    /// </summary>
    public void HeroSuperUpgradeButton(int level)
    {
        // The same level * 100 table as armor; for example level 4 sets needsupergold to 400,
        // which matches the field's starting value.
        if (level == 1)
        {
            needsupergold = 100;
        }
        if (level == 2)
        {
            needsupergold = 200;
        }
        if (level == 3)
        {
            needsupergold = 300;
        }
        if (level == 4)
        {
            needsupergold = 400;
        }
        if (level == 5)
        {
            needsupergold = 500;
        }
        if (level == 6)
        {
            needsupergold = 600;
        }
        if (level == 7)
        {
            needsupergold = 700;
        }
        if (level == 8)
        {
            needsupergold = 800;
        }
        if (level == 9)
        {
            needsupergold = 900;
        }
        if (level == 10)
        {
            needsupergold = 1000;
        }
        if (level == 11)
        {
            needsupergold = 1100;
        }
        if (level == 12)
        {
            needsupergold = 1200;
        }
        if (level == 13)
        {
            needsupergold = 1300;
        }
        if (level == 14)
        {
            needsupergold = 1400;
        }
        if (level == 15)
        {
            needsupergold = 1500;
        }
        if (level == 16)
        {
            needsupergold = 1600;
        }
        if (level == 17)
        {
            needsupergold = 1700;
        }
        if (level == 18)
        {
            needsupergold = 1800;
        }
        if (level == 19)
        {
            needsupergold = 1900;
        }
        if (level == 20)
        {
            needsupergold = 2000;
        }
        if (level == 21)
        {
            needsupergold = 2100;
        }
        if (level == 22)
        {
            needsupergold = 2200;
        }
        if (level == 23)
        {
            needsupergold = 2300;
        }
        if (level == 24)
        {
            needsupergold = 2400;
        }
        if (level == 25)
        {
            needsupergold = 2500;
        }
        if (level == 26)
        {
            needsupergold = 2600;
        }
        if (level == 27)
        {
            needsupergold = 2700;
        }
        if (level == 28)
        {
            needsupergold = 2800;
        }
        if (level == 29)
        {
            needsupergold = 2900;
        }
        if (level == 30)
        {
            needsupergold = 3000;
        }
        if (level == 31)
        {
            needsupergold = 3100;
        }
        if (level == 32)
        {
            needsupergold = 3200;
        }
        if (level == 33)
        {
            needsupergold = 3300;
        }
        if (level == 34)
        {
            needsupergold = 3400;
        }
        if (level == 35)
        {
            needsupergold = 3500;
        }
        if (level == 36)
        {
            needsupergold = 3600;
        }
        if (level == 37)
        {
            needsupergold = 3700;
        }
        if (level == 38)
        {
            needsupergold = 3800;
        }
        if (level == 39)
        {
            needsupergold = 3900;
        }
        if (level == 40)
        {
            needsupergold = 4000;
        }
        if (level == 41)
        {
            needsupergold = 4100;
        }
        if (level == 42)
        {
            needsupergold = 4200;
        }
        if (level == 43)
        {
            needsupergold = 4300;
        }
        if (level == 44)
        {
            needsupergold = 4400;
        }
        if (level == 45)
        {
            needsupergold = 4500;
        }
        if (level == 46)
        {
            needsupergold = 4600;
        }
        if (level == 47)
        {
            needsupergold = 4700;
        }
        if (level == 48)
        {
            needsupergold = 4800;
        }
        if (level == 49)
        {
            needsupergold = 4900;
        }
        if (level == 50)
        {
            needsupergold = 5000;
        }
        if (level == 51)
        {
            needsupergold = 5100;
        }
        if (level == 52)
        {
            needsupergold = 5200;
        }
        if (level == 53)
        {
            needsupergold = 5300;
        }
        if (level == 54)
        {
            needsupergold = 5400;
        }
        if (level == 55)
        {
            needsupergold = 5500;
        }
        if (level == 56)
        {
            needsupergold = 5600;
        }
        if (level == 57)
        {
            needsupergold = 5700;
        }
        if (level == 58)
        {
            needsupergold = 5800;
        }
        if (level == 59)
        {
            needsupergold = 5900;
        }
        if (level == 60)
        {
            needsupergold = 6000;
        }
        if (level == 61)
        {
            needsupergold = 6100;
        }
        if (level == 62)
        {
            needsupergold = 6200;
        }
        if (level == 63)
        {
            needsupergold = 6300;
        }
        if (level == 64)
        {
            needsupergold = 6400;
        }
        if (level == 65)
        {
            needsupergold = 6500;
        }
        if (level == 66)
        {
            needsupergold = 6600;
        }
        if (level == 67)
        {
            needsupergold = 6700;
        }
        if (level == 68)
        {
            needsupergold = 6800;
        }
        if (level == 69)
        {
            needsupergold = 6900;
        }
        if (level == 70)
        {
            needsupergold = 7000;
        }
        if (level == 71)
        {
            needsupergold = 7100;
        }
        if (level == 72)
        {
            needsupergold = 7200;
        }
        if (level == 73)
        {
            needsupergold = 7300;
        }
        if (level == 74)
        {
            needsupergold = 7400;
        }
        if (level == 75)
        {
            needsupergold = 7500;
        }
        if (level == 76)
        {
            needsupergold = 7600;
        }
        if (level == 77)
        {
            needsupergold = 7700;
        }
        if (level == 78)
        {
            needsupergold = 7800;
        }
        if (level == 79)
        {
            needsupergold = 7900;
        }
        if (level == 80)
        {
            needsupergold = 8000;
        }
        if (level == 81)
        {
            needsupergold = 8100;
        }
        if (level == 82)
        {
            needsupergold = 8200;
        }
        if (level == 83)
        {
            needsupergold = 8300;
        }
        if (level == 84)
        {
            needsupergold = 8400;
        }
        if (level == 85)
        {
            needsupergold = 8500;
        }
        if (level == 86)
        {
            needsupergold = 8600;
        }
        if (level == 87)
        {
            needsupergold = 8700;
        }
        if (level == 88)
        {
            needsupergold = 8800;
        }
        if (level == 89)
        {
            needsupergold = 8900;
        }
        if (level == 90)
        {
            needsupergold = 9000;
        }
        if (level == 91)
        {
            needsupergold = 9100;
        }
        if (level == 92)
        {
            needsupergold = 9200;
        }
        if (level == 93)
        {
            needsupergold = 9300;
        }
        if (level == 94)
        {
            needsupergold = 9400;
        }
        if (level == 95)
        {
            needsupergold = 9500;
        }
        if (level == 96)
        {
            needsupergold = 9600;
        }
        if (level == 97)
        {
            needsupergold = 9700;
        }
        if (level == 98)
        {
            needsupergold = 9800;
        }
        if (level == 99)
        {
            needsupergold = 9900;
        }
        // superlevel is capped at 100. With gold 5000 and a press at level 40, gold becomes 1000
        // and superlevel rises by one.
        if (StateManager.gold >= needsupergold && StateManager.superlevel < 100)
        {
            StateManager.gold -= needsupergold;
            StateManager.superlevel++;
        }
        else
        {
            // Covers both the gold shortage and the cap of 100.
            GameObject.Find("MainManager").GetComponent<MainManager>().OpenNoGoldPopUpmessageUI();
        }
    }

    /// <summary>
    /// Cost of the next stamina level is level * 100 for level in 1..99. It starts from 500 until
    /// the first call sets it.
    /// </summary>
    public void HeroStaminaUpgradeButton(int level)
    {
        // The same table again; for example level 5 gives 500, which matches the starting value of
        // needstaminagold.
        if (level == 1)
        {
            needstaminagold = 100;
        }
        if (level == 2)
        {
            needstaminagold = 200;
        }
        if (level == 3)
        {
            needstaminagold = 300;
        }
        if (level == 4)
        {
            needstaminagold = 400;
        }
        if (level == 5)
        {
            needstaminagold = 500;
        }
        if (level == 6)
        {
            needstaminagold = 600;
        }
        if (level == 7)
        {
            needstaminagold = 700;
        }
        if (level == 8)
        {
            needstaminagold = 800;
        }
        if (level == 9)
        {
            needstaminagold = 900;
        }
        if (level == 10)
        {
            needstaminagold = 1000;
        }
        if (level == 11)
        {
            needstaminagold = 1100;
        }
        if (level == 12)
        {
            needstaminagold = 1200;
        }
        if (level == 13)
        {
            needstaminagold = 1300;
        }
        if (level == 14)
        {
            needstaminagold = 1400;
        }
        if (level == 15)
        {
            needstaminagold = 1500;
        }
        if (level == 16)
        {
            needstaminagold = 1600;
        }
        if (level == 17)
        {
            needstaminagold = 1700;
        }
        if (level == 18)
        {
            needstaminagold = 1800;
        }
        if (level == 19)
        {
            needstaminagold = 1900;
        }
        if (level == 20)
        {
            needstaminagold = 2000;
        }
        if (level == 21)
        {
            needstaminagold = 2100;
        }
        if (level == 22)
        {
            needstaminagold = 2200;
        }
        if (level == 23)
        {
            needstaminagold = 2300;
        }
        if (level == 24)
        {
            needstaminagold = 2400;
        }
        if (level == 25)
        {
            needstaminagold = 2500;
        }
        if (level == 26)
        {
            needstaminagold = 2600;
        }
        if (level == 27)
        {
            needstaminagold = 2700;
        }
        if (level == 28)
        {
            needstaminagold = 2800;
        }
        if (level == 29)
        {
            needstaminagold = 2900;
        }
        if (level == 30)
        {
            needstaminagold = 3000;
        }
        if (level == 31)
        {
            needstaminagold = 3100;
        }
        if (level == 32)
        {
            needstaminagold = 3200;
        }
        if (level == 33)
        {
            needstaminagold = 3300;
        }
        if (level == 34)
        {
            needstaminagold = 3400;
        }
        if (level == 35)
        {
            needstaminagold = 3500;
        }
        if (level == 36)
        {
            needstaminagold = 3600;
        }
        if (level == 37)
        {
            needstaminagold = 3700;
        }
        if (level == 38)
        {
            needstaminagold = 3800;
        }
        if (level == 39)
        {
            needstaminagold = 3900;
        }
        if (level == 40)
        {
            needstaminagold = 4000;
        }
        if (level == 41)
        {
            needstaminagold = 4100;
        }
        if (level == 42)
        {
            needstaminagold = 4200;
        }
        if (level == 43)
        {
            needstaminagold = 4300;
        }
        if (level == 44)
        {
            needstaminagold = 4400;
        }
        if (level == 45)
        {
            needstaminagold = 4500;
        }
        if (level == 46)
        {
            needstaminagold = 4600;
        }
        if (level == 47)
        {
            needstaminagold = 4700;
        }
        if (level == 48)
        {
            needstaminagold = 4800;
        }
        if (level == 49)
        {
            needstaminagold = 4900;
        }
        if (level == 50)
        {
            needstaminagold = 5000;
        }
        if (level == 51)
        {
            needstaminagold = 5100;
        }
        if (level == 52)
        {
            needstaminagold = 5200;
        }
        if (level == 53)
        {
            needstaminagold = 5300;
        }
        if (level == 54)
        {
            needstaminagold = 5400;
        }
        if (level == 55)
        {
            needstaminagold = 5500;
        }
        if (level == 56)
        {
            needstaminagold = 5600;
        }
        if (level == 57)
        {
            needstaminagold = 5700;
        }
        if (level == 58)
        {
            needstaminagold = 5800;
        }
        if (level == 59)
        {
            needstaminagold = 5900;
        }
        if (level == 60)
        {
            needstaminagold = 6000;
        }
        if (level == 61)
        {
            needstaminagold = 6100;
        }
        if (level == 62)
        {
            needstaminagold = 6200;
        }
        if (level == 63)
        {
            needstaminagold = 6300;
        }
        if (level == 64)
        {
            needstaminagold = 6400;
        }
        if (level == 65)
        {
            needstaminagold = 6500;
        }
        if (level == 66)
        {
            needstaminagold = 6600;
        }
        if (level == 67)
        {
            needstaminagold = 6700;
        }
        if (level == 68)
        {
            needstaminagold = 6800;
        }
        if (level == 69)
        {
            needstaminagold = 6900;
        }
        if (level == 70)
        {
            needstaminagold = 7000;
        }
        if (level == 71)
        {
            needstaminagold = 7100;
        }
        if (level == 72)
        {
            needstaminagold = 7200;
        }
        if (level == 73)
        {
            needstaminagold = 7300;
        }
        if (level == 74)
        {
            needstaminagold = 7400;
        }
        if (level == 75)
        {
            needstaminagold = 7500;
        }
        if (level == 76)
        {
            needstaminagold = 7600;
        }
        if (level == 77)
        {
            needstaminagold = 7700;
        }
        if (level == 78)
        {
            needstaminagold = 7800;
        }
        if (level == 79)
        {
            needstaminagold = 7900;
        }
        if (level == 80)
        {
            needstaminagold = 8000;
        }
        if (level == 81)
        {
            needstaminagold = 8100;
        }
        if (level == 82)
        {
            needstaminagold = 8200;
        }
        if (level == 83)
        {
            needstaminagold = 8300;
        }
        if (level == 84)
        {
            needstaminagold = 8400;
        }
        if (level == 85)
        {
            needstaminagold = 8500;
        }
        if (level == 86)
        {
            needstaminagold = 8600;
        }
        if (level == 87)
        {
            needstaminagold = 8700;
        }
        if (level == 88)
        {
            needstaminagold = 8800;
        }
        if (level == 89)
        {
            needstaminagold = 8900;
        }
        if (level == 90)
        {
            needstaminagold = 9000;
        }
        if (level == 91)
        {
            needstaminagold = 9100;
        }
        if (level == 92)
        {
            needstaminagold = 9200;
        }
        if (level == 93)
        {
            needstaminagold = 9300;
        }
        if (level == 94)
        {
            needstaminagold = 9400;
        }
        if (level == 95)
        {
            needstaminagold = 9500;
        }
        if (level == 96)
        {
            needstaminagold = 9600;
        }
        if (level == 97)
        {
            needstaminagold = 9700;
        }
        if (level == 98)
        {
            needstaminagold = 9800;
        }
        if (level == 99)
        {
            needstaminagold = 9900;
        }
        // staminalevel is capped at 100. It is raised here but is not among the values UpdateDB
        // passes to Updateheroinfo.
        if (StateManager.gold >= needstaminagold && StateManager.staminalevel < 100)
        {
            StateManager.gold -= needstaminagold;
            StateManager.staminalevel++;
        }
        else
        {
            // Opens for a gold shortage and for a stamina level already at 100 alike.
            GameObject.Find("MainManager").GetComponent<MainManager>().OpenNoGoldPopUpmessageUI();
        }
    }

    /// <summary>
    /// Cost of the next attack level is level * 100 for level in 1..99. For example, level 30 costs
    /// 3000.
    /// </summary>
    public void HeroAttackUpgradeButton(int level)
    {
        // Attack follows the same level * 100 table; for example level 1 costs 100, the field's
        // starting value.
        if (level == 1)
        {
            needattackgold = 100;
        }
        if (level == 2)
        {
            needattackgold = 200;
        }
        if (level == 3)
        {
            needattackgold = 300;
        }
        if (level == 4)
        {
            needattackgold = 400;
        }
        if (level == 5)
        {
            needattackgold = 500;
        }
        if (level == 6)
        {
            needattackgold = 600;
        }
        if (level == 7)
        {
            needattackgold = 700;
        }
        if (level == 8)
        {
            needattackgold = 800;
        }
        if (level == 9)
        {
            needattackgold = 900;
        }
        if (level == 10)
        {
            needattackgold = 1000;
        }
        if (level == 11)
        {
            needattackgold = 1100;
        }
        if (level == 12)
        {
            needattackgold = 1200;
        }
        if (level == 13)
        {
            needattackgold = 1300;
        }
        if (level == 14)
        {
            needattackgold = 1400;
        }
        if (level == 15)
        {
            needattackgold = 1500;
        }
        if (level == 16)
        {
            needattackgold = 1600;
        }
        if (level == 17)
        {
            needattackgold = 1700;
        }
        if (level == 18)
        {
            needattackgold = 1800;
        }
        if (level == 19)
        {
            needattackgold = 1900;
        }
        if (level == 20)
        {
            needattackgold = 2000;
        }
        if (level == 21)
        {
            needattackgold = 2100;
        }
        if (level == 22)
        {
            needattackgold = 2200;
        }
        if (level == 23)
        {
            needattackgold = 2300;
        }
        if (level == 24)
        {
            needattackgold = 2400;
        }
        if (level == 25)
        {
            needattackgold = 2500;
        }
        if (level == 26)
        {
            needattackgold = 2600;
        }
        if (level == 27)
        {
            needattackgold = 2700;
        }
        if (level == 28)
        {
            needattackgold = 2800;
        }
        if (level == 29)
        {
            needattackgold = 2900;
        }
        if (level == 30)
        {
            needattackgold = 3000;
        }
        if (level == 31)
        {
            needattackgold = 3100;
        }
        if (level == 32)
        {
            needattackgold = 3200;
        }
        if (level == 33)
        {
            needattackgold = 3300;
        }
        if (level == 34)
        {
            needattackgold = 3400;
        }
        if (level == 35)
        {
            needattackgold = 3500;
        }
        if (level == 36)
        {
            needattackgold = 3600;
        }
        if (level == 37)
        {
            needattackgold = 3700;
        }
        if (level == 38)
        {
            needattackgold = 3800;
        }
        if (level == 39)
        {
            needattackgold = 3900;
        }
        if (level == 40)
        {
            needattackgold = 4000;
        }
        if (level == 41)
        {
            needattackgold = 4100;
        }
        if (level == 42)
        {
            needattackgold = 4200;
        }
        if (level == 43)
        {
            needattackgold = 4300;
        }
        if (level == 44)
        {
            needattackgold = 4400;
        }
        if (level == 45)
        {
            needattackgold = 4500;
        }
        if (level == 46)
        {
            needattackgold = 4600;
        }
        if (level == 47)
        {
            needattackgold = 4700;
        }
        if (level == 48)
        {
            needattackgold = 4800;
        }
        if (level == 49)
        {
            needattackgold = 4900;
        }
        if (level == 50)
        {
            needattackgold = 5000;
        }
        if (level == 51)
        {
            needattackgold = 5100;
        }
        if (level == 52)
        {
            needattackgold = 5200;
        }
        if (level == 53)
        {
            needattackgold = 5300;
        }
        if (level == 54)
        {
            needattackgold = 5400;
        }
        if (level == 55)
        {
            needattackgold = 5500;
        }
        if (level == 56)
        {
            needattackgold = 5600;
        }
        if (level == 57)
        {
            needattackgold = 5700;
        }
        if (level == 58)
        {
            needattackgold = 5800;
        }
        if (level == 59)
        {
            needattackgold = 5900;
        }
        if (level == 60)
        {
            needattackgold = 6000;
        }
        if (level == 61)
        {
            needattackgold = 6100;
        }
        if (level == 62)
        {
            needattackgold = 6200;
        }
        if (level == 63)
        {
            needattackgold = 6300;
        }
        if (level == 64)
        {
            needattackgold = 6400;
        }
        if (level == 65)
        {
            needattackgold = 6500;
        }
        if (level == 66)
        {
            needattackgold = 6600;
        }
        if (level == 67)
        {
            needattackgold = 6700;
        }
        if (level == 68)
        {
            needattackgold = 6800;
        }
        if (level == 69)
        {
            needattackgold = 6900;
        }
        if (level == 70)
        {
            needattackgold = 7000;
        }
        if (level == 71)
        {
            needattackgold = 7100;
        }
        if (level == 72)
        {
            needattackgold = 7200;
        }
        if (level == 73)
        {
            needattackgold = 7300;
        }
        if (level == 74)
        {
            needattackgold = 7400;
        }
        if (level == 75)
        {
            needattackgold = 7500;
        }
        if (level == 76)
        {
            needattackgold = 7600;
        }
        if (level == 77)
        {
            needattackgold = 7700;
        }
        if (level == 78)
        {
            needattackgold = 7800;
        }
        if (level == 79)
        {
            needattackgold = 7900;
        }
        if (level == 80)
        {
            needattackgold = 8000;
        }
        if (level == 81)
        {
            needattackgold = 8100;
        }
        if (level == 82)
        {
            needattackgold = 8200;
        }
        if (level == 83)
        {
            needattackgold = 8300;
        }
        if (level == 84)
        {
            needattackgold = 8400;
        }
        if (level == 85)
        {
            needattackgold = 8500;
        }
        if (level == 86)
        {
            needattackgold = 8600;
        }
        if (level == 87)
        {
            needattackgold = 8700;
        }
        if (level == 88)
        {
            needattackgold = 8800;
        }
        if (level == 89)
        {
            needattackgold = 8900;
        }
        if (level == 90)
        {
            needattackgold = 9000;
        }
        if (level == 91)
        {
            needattackgold = 9100;
        }
        if (level == 92)
        {
            needattackgold = 9200;
        }
        if (level == 93)
        {
            needattackgold = 9300;
        }
        if (level == 94)
        {
            needattackgold = 9400;
        }
        if (level == 95)
        {
            needattackgold = 9500;
        }
        if (level == 96)
        {
            needattackgold = 9600;
        }
        if (level == 97)
        {
            needattackgold = 9700;
        }
        if (level == 98)
        {
            needattackgold = 9800;
        }
        if (level == 99)
        {
            needattackgold = 9900;
        }
        // Capped at 100. With gold 3500 and a press at level 30, 3000 is spent, leaving 500, and
        // attacklevel rises by one.
        if (StateManager.gold >= needattackgold && StateManager.attacklevel < 100)
        {
            StateManager.gold -= needattackgold;
            StateManager.attacklevel++;
        }
        else
        {
            // Shown for a gold shortage and for the cap alike.
            GameObject.Find("MainManager").GetComponent<MainManager>().OpenNoGoldPopUpmessageUI();
        }
    }

    /// <summary>
    /// Cost of the next magic level is level * 100 for level in 1..99. Any other level reuses the
    /// previous cost.
    /// </summary>
    public void HeroMagicUpgradeButton(int level)
    {
        // Magic uses the same table; for example level 60 sets needmagicgold to 6000.
        if (level == 1)
        {
            needmagicgold = 100;
        }
        if (level == 2)
        {
            needmagicgold = 200;
        }
        if (level == 3)
        {
            needmagicgold = 300;
        }
        if (level == 4)
        {
            needmagicgold = 400;
        }
        if (level == 5)
        {
            needmagicgold = 500;
        }
        if (level == 6)
        {
            needmagicgold = 600;
        }
        if (level == 7)
        {
            needmagicgold = 700;
        }
        if (level == 8)
        {
            needmagicgold = 800;
        }
        if (level == 9)
        {
            needmagicgold = 900;
        }
        if (level == 10)
        {
            needmagicgold = 1000;
        }
        if (level == 11)
        {
            needmagicgold = 1100;
        }
        if (level == 12)
        {
            needmagicgold = 1200;
        }
        if (level == 13)
        {
            needmagicgold = 1300;
        }
        if (level == 14)
        {
            needmagicgold = 1400;
        }
        if (level == 15)
        {
            needmagicgold = 1500;
        }
        if (level == 16)
        {
            needmagicgold = 1600;
        }
        if (level == 17)
        {
            needmagicgold = 1700;
        }
        if (level == 18)
        {
            needmagicgold = 1800;
        }
        if (level == 19)
        {
            needmagicgold = 1900;
        }
        if (level == 20)
        {
            needmagicgold = 2000;
        }
        if (level == 21)
        {
            needmagicgold = 2100;
        }
        if (level == 22)
        {
            needmagicgold = 2200;
        }
        if (level == 23)
        {
            needmagicgold = 2300;
        }
        if (level == 24)
        {
            needmagicgold = 2400;
        }
        if (level == 25)
        {
            needmagicgold = 2500;
        }
        if (level == 26)
        {
            needmagicgold = 2600;
        }
        if (level == 27)
        {
            needmagicgold = 2700;
        }
        if (level == 28)
        {
            needmagicgold = 2800;
        }
        if (level == 29)
        {
            needmagicgold = 2900;
        }
        if (level == 30)
        {
            needmagicgold = 3000;
        }
        if (level == 31)
        {
            needmagicgold = 3100;
        }
        if (level == 32)
        {
            needmagicgold = 3200;
        }
        if (level == 33)
        {
            needmagicgold = 3300;
        }
        if (level == 34)
        {
            needmagicgold = 3400;
        }
        if (level == 35)
        {
            needmagicgold = 3500;
        }
        if (level == 36)
        {
            needmagicgold = 3600;
        }
        if (level == 37)
        {
            needmagicgold = 3700;
        }
        if (level == 38)
        {
            needmagicgold = 3800;
        }
        if (level == 39)
        {
            needmagicgold = 3900;
        }
        if (level == 40)
        {
            needmagicgold = 4000;
        }
        if (level == 41)
        {
            needmagicgold = 4100;
        }
        if (level == 42)
        {
            needmagicgold = 4200;
        }
        if (level == 43)
        {
            needmagicgold = 4300;
        }
        if (level == 44)
        {
            needmagicgold = 4400;
        }
        if (level == 45)
        {
            needmagicgold = 4500;
        }
        if (level == 46)
        {
            needmagicgold = 4600;
        }
        if (level == 47)
        {
            needmagicgold = 4700;
        }
        if (level == 48)
        {
            needmagicgold = 4800;
        }
        if (level == 49)
        {
            needmagicgold = 4900;
        }
        if (level == 50)
        {
            needmagicgold = 5000;
        }
        if (level == 51)
        {
            needmagicgold = 5100;
        }
        if (level == 52)
        {
            needmagicgold = 5200;
        }
        if (level == 53)
        {
            needmagicgold = 5300;
        }
        if (level == 54)
        {
            needmagicgold = 5400;
        }
        if (level == 55)
        {
            needmagicgold = 5500;
        }
        if (level == 56)
        {
            needmagicgold = 5600;
        }
        if (level == 57)
        {
            needmagicgold = 5700;
        }
        if (level == 58)
        {
            needmagicgold = 5800;
        }
        if (level == 59)
        {
            needmagicgold = 5900;
        }
        if (level == 60)
        {
            needmagicgold = 6000;
        }
        if (level == 61)
        {
            needmagicgold = 6100;
        }
        if (level == 62)
        {
            needmagicgold = 6200;
        }
        if (level == 63)
        {
            needmagicgold = 6300;
        }
        if (level == 64)
        {
            needmagicgold = 6400;
        }
        if (level == 65)
        {
            needmagicgold = 6500;
        }
        if (level == 66)
        {
            needmagicgold = 6600;
        }
        if (level == 67)
        {
            needmagicgold = 6700;
        }
        if (level == 68)
        {
            needmagicgold = 6800;
        }
        if (level == 69)
        {
            needmagicgold = 6900;
        }
        if (level == 70)
        {
            needmagicgold = 7000;
        }
        if (level == 71)
        {
            needmagicgold = 7100;
        }
        if (level == 72)
        {
            needmagicgold = 7200;
        }
        if (level == 73)
        {
            needmagicgold = 7300;
        }
        if (level == 74)
        {
            needmagicgold = 7400;
        }
        if (level == 75)
        {
            needmagicgold = 7500;
        }
        if (level == 76)
        {
            needmagicgold = 7600;
        }
        if (level == 77)
        {
            needmagicgold = 7700;
        }
        if (level == 78)
        {
            needmagicgold = 7800;
        }
        if (level == 79)
        {
            needmagicgold = 7900;
        }
        if (level == 80)
        {
            needmagicgold = 8000;
        }
        if (level == 81)
        {
            needmagicgold = 8100;
        }
        if (level == 82)
        {
            needmagicgold = 8200;
        }
        if (level == 83)
        {
            needmagicgold = 8300;
        }
        if (level == 84)
        {
            needmagicgold = 8400;
        }
        if (level == 85)
        {
            needmagicgold = 8500;
        }
        if (level == 86)
        {
            needmagicgold = 8600;
        }
        if (level == 87)
        {
            needmagicgold = 8700;
        }
        if (level == 88)
        {
            needmagicgold = 8800;
        }
        if (level == 89)
        {
            needmagicgold = 8900;
        }
        if (level == 90)
        {
            needmagicgold = 9000;
        }
        if (level == 91)
        {
            needmagicgold = 9100;
        }
        if (level == 92)
        {
            needmagicgold = 9200;
        }
        if (level == 93)
        {
            needmagicgold = 9300;
        }
        if (level == 94)
        {
            needmagicgold = 9400;
        }
        if (level == 95)
        {
            needmagicgold = 9500;
        }
        if (level == 96)
        {
            needmagicgold = 9600;
        }
        if (level == 97)
        {
            needmagicgold = 9700;
        }
        if (level == 98)
        {
            needmagicgold = 9800;
        }
        if (level == 99)
        {
            needmagicgold = 9900;
        }
        // Capped at 100. The level raised here feeds newmagic and newmagicmana, which the caller
        // must run again to refresh the derived values.
        if (StateManager.gold >= needmagicgold && StateManager.magiclevel < 100)
        {
            StateManager.gold -= needmagicgold;
            StateManager.magiclevel++;
        }
        else
        {
            // Opens for a gold shortage and for a magic level at 100 alike.
            GameObject.Find("MainManager").GetComponent<MainManager>().OpenNoGoldPopUpmessageUI();
        }
    }

    /// <summary>
    /// Returns nowpotion from memory, the same value as newpotionCount, with no database read.
    /// </summary>
    public int potionCountmethod()
    {
        return StateManager.nowpotion;
    }
    /// <summary>
    /// These *levelmethod getters return the same static fields as the matching new*level getters
    /// further down, so either set can be used.
    /// </summary>
    public int speedlevelmethod()
    {
        return StateManager.speedlevel;
    }
    public int jumplevelmethod()
    {
        return StateManager.jumplevel;
    }
    public int armorlevelmethod()
    {
        return StateManager.armorlevel;
    }
    public int superlevelmethod()
    {
        return StateManager.superlevel;
    }
    public int attacklevelmethod()
    {
        return StateManager.attacklevel;
    }
    public int magiclevelmethod()
    {
        return StateManager.magiclevel;
    }
    /// <summary>
    /// Each last* method calls Selectheroinfo again and overwrites the in-memory field with the
    /// record's value. Any change not yet written by UpdateDB is lost, so UpdateDB has to run first
    /// when in-memory progress must be kept.
    /// </summary>
    public int lastgold()
    {
        // The record is read fresh on each call; loading all fields through the last* methods
        // performs one Selectheroinfo call per field.
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.gold = record.gold;
        return StateManager.gold;
    }
    public int laststorylevel()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.storylevel = record.storylevel;
        return StateManager.storylevel;
    }
    public int lastclearNumlevel()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.clearNum = record.clearNum;
        return StateManager.clearNum;
    }
    /// <summary>
    /// nowpotion is restored from the record's potionlevel field.
    /// </summary>
    public int lastpotionCount()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.nowpotion = record.potionlevel;
        return StateManager.nowpotion;
    }
    /// <summary>
    /// nowmana is restored from the record's staminalevel field. The staminalevel upgrade field in
    /// this class is left unchanged.
    /// </summary>
    public int lastmanaCount()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.nowmana = record.staminalevel;
        return StateManager.nowmana;
    }
    /// <summary>
    /// The argument replaces nowmana outright instead of being subtracted, so the caller passes the
    /// count that should remain.
    /// </summary>
    public void usedmanaCount(int usedmana)
    {
        StateManager.nowmana = usedmana;
    }
    /// <summary>
    /// Like usedmanaCount, this stores the passed value directly as the new potion count.
    /// </summary>
    public void usedpotionCount(int usedpotion)
    {
        StateManager.nowpotion = usedpotion;
    }
    /// <summary>
    /// Adds one in memory only. The new value reaches the record only when UpdateDB is called.
    /// </summary>
    public void storyLevelUP()
    {
        StateManager.storylevel = StateManager.storylevel + 1;
    }
    public void clearNumLevelUP()
    {
        StateManager.clearNum = StateManager.clearNum + 1;
    }

    /// <summary>
    /// Restoring the level does not touch needspeedgold. The cost changes only on the next button
    /// press, from the level argument given there.
    /// </summary>
    public int lastspeedlevel()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.speedlevel = record.speedlevel;
        return StateManager.speedlevel;
    }
    public int lastjumplevel()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.jumplevel = record.jumplevel;
        return StateManager.jumplevel;
    }
    public int lastarmorlevel()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.armorlevel = record.armorlevel;
        return StateManager.armorlevel;
    }
    public int lastsuperlevel()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.superlevel = record.superlevel;
        return StateManager.superlevel;
    }
    public int lastattacklevel()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.attacklevel = record.attacklevel;
        return StateManager.attacklevel;
    }
    public int lastmagiclevel()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.magiclevel = record.magiclevel;
        return StateManager.magiclevel;
    }
    /// <summary>
    /// Only lv is loaded here; EXP is not recalculated, so totalEXP(lv) is needed to bring it in
    /// line with the loaded level.
    /// </summary>
    public int lastLv()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.lv = record.lv;
        return StateManager.lv;
    }
    /// <summary>
    /// health is loaded from the record; later uphealth calls add to this loaded value.
    /// </summary>
    public float lasthealth()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.health = record.health;
        return StateManager.health;
    }
    /// <summary>
    /// Loads the stored exp (the progress so far), not the EXP total for the level.
    /// </summary>
    public float lastlimitexp()
    {
        GameDataDTO.heroDto record = GameDataDAO.Instance.Selectheroinfo();
        StateManager.exp = record.exp;
        return StateManager.exp;
    }

    /// <summary>
    /// The new* getters read the static fields as they are in memory and never touch the database,
    /// so they show unsaved changes.
    /// </summary>
    public int newgold()
    {
        return StateManager.gold;
    }
    public int newlv()
    {
        return StateManager.lv;
    }
    public float newexp()
    {
        return StateManager.exp;
    }
    public int newpotionCount()
    {
        return StateManager.nowpotion;
    }
    public int newmanaCount()
    {
        return StateManager.nowmana;
    }
    public int newspeedlevel()
    {
        return StateManager.speedlevel;
    }
    public int newjumplevel()
    {
        return StateManager.jumplevel;
    }
    public int newarmorlevel()
    {
        return StateManager.armorlevel;
    }
    public int newsuperlevel()
    {
        return StateManager.superlevel;
    }
    public int newattacklevel()
    {
        return StateManager.attacklevel;
    }
    public int newmagiclevel()
    {
        return StateManager.magiclevel;
    }
    /// <summary>
    /// Returns zero until lasthealth or uphealth has set health.
    /// </summary>
    public float newhealth()
    {
        return StateManager.health;
    }

    public int newstorylevel()
    {
        return StateManager.storylevel;
    }
    public int newclearNumlevel()
    {
        return StateManager.clearNum;
    }

    /// <summary>
    /// Speed rises 0.2 per level from 4 at level 1; level 11 gives 4 + 10 * 0.2 = 6. The result is
    /// also stored in speed.
    /// </summary>
    public float newspeed(int speedplayer)
    {
        StateManager.speed = 4f + (speedplayer - 1) * 0.2f;
        return StateManager.speed;
    }
    public float newjump(int jumpplayer)
    {
        // Jump rises 0.4 per level from 24.5; level 6 gives 24.5 + 5 * 0.4 = 26.5.
        StateManager.jump = 24.5f + (jumpplayer - 1) * 0.4f;
        return StateManager.jump;
    }
    public float newarmor(int armorplayer)
    {
        // Armor is 0 at level 1 and rises 0.5 per level; level 5 gives 2.
        StateManager.armor = 0f + (armorplayer - 1) * 0.5f;
        return StateManager.armor;
    }
    public float newsuper(int superplayer)
    {
        // supertime rises 0.2 per level from 1; level 6 gives 2.
        StateManager.supertime = 1f + (superplayer - 1) * 0.2f;
        return StateManager.supertime;
    }
    public float newattack(int attackplayer)
    {
        // The expression is computed in int and then converted to float, so every result is a
        // whole number; level 10 gives 5 + 9 * 5 = 50.
        StateManager.attack = 5 + (attackplayer - 1) * 5;
        return StateManager.attack;
    }
    public float newmagic(int magicplayer)
    {
        // Magic rises 0.5 per level from 1; level 3 gives 2.
        StateManager.magic = 1f + (magicplayer - 1) * 0.5f;
        return StateManager.magic;
    }
    public float newmagicmana(int magicplayer)
    {
        // magicmana also depends on the magic level, rising 3 per level from 5; level 4 gives 14.
        StateManager.magicmana = 5f + (magicplayer - 1) * 3f;
        return StateManager.magicmana;
    }
    public float newsupermana(int superplayer)
    {
        // supermana depends on the super level, rising 3 per level from 30; level 5 gives 42.
        StateManager.supermana = 30f + (superplayer - 1) * 3f;
        return StateManager.supermana;
    }

    /// <summary>
    /// Raises lv by one and sets the new EXP total, but leaves exp untouched. Nothing in this class
    /// compares exp with EXP, so deciding when to level up happens elsewhere.
    /// </summary>
    public void LevelUP()
    {
        Debug.Log("LevelUP2");
        StateManager.lv = StateManager.lv + 1;
        // lv * lv * 150 is computed in int before being stored as float; going from level 2 to 3
        // sets EXP to 1350.
        StateManager.EXP = StateManager.lv * StateManager.lv * 150;
        // Passes the new level to leaderLevel on the GPGSMng instance obtained from Singleton,
        // after lv has already been raised.
        Singleton<GPGSMng>.GetInstance.leaderLevel(lv);
    }
    /// <summary>
    /// Adds a flat 10 to health each call, in memory only until UpdateDB.
    /// </summary>
    public void uphealth()
    {
        StateManager.health = StateManager.health + 10f;
    }
    /// <summary>
    /// The same lv * lv * 150 rule as LevelUP, for a given level; LV 4 gives 2400. The int product
    /// exceeds the int range from LV 3784 onward.
    /// </summary>
    public float totalEXP(int LV)
    {
        StateManager.EXP = LV * LV * 150;
        return StateManager.EXP;
    }
    /// <summary>
    /// Takes 10000 gold without checking the balance, so any balance check has to happen before the
    /// call; herohead30Get works the same way with 20000.
    /// </summary>
    public void herohead15Get()
    {
        StateManager.gold = StateManager.gold - 10000;
    }
    public void herohead30Get()
    {
        StateManager.gold = StateManager.gold - 20000;
    }
    /// <summary>
    /// Adds point to exp and logs the new total. exp is not reset or compared with EXP here.
    /// </summary>
    public void Plusexp(float point)
    {
        StateManager.exp = StateManager.exp + point;
        Debug.Log("exp1!!!:" + StateManager.exp);
    }
    /// <summary>
    /// Adds buygold unchanged; a negative argument lowers gold.
    /// </summary>
    public void Plusgold(int buygold)
    {
        StateManager.gold = StateManager.gold + buygold;
    }
    /// <summary>
    /// Shows the reward panel and the ad-blocking overlay, then keeps gem for rewardlabelreturn.
    /// Both panels are taken from the scene's MainManager.
    /// </summary>
    public void rewordsOpen(int gem)
    {
        // Both panels are public members of the MainManager component, fetched with a separate
        // Find each time.
        GameObject.Find("MainManager").GetComponent<MainManager>().rewords.SetActive(true);
        GameObject.Find("MainManager").GetComponent<MainManager>().AdsblockUI.SetActive(true);
        // Stored in a static field, so rewardlabelreturn returns this amount until the next
        // rewordsOpen call replaces it.
        rewardgem = gem;
    }
    /// <summary>
    /// Returns zero if rewordsOpen has not been called yet.
    /// </summary>
    public int rewardlabelreturn()
    {
        return rewardgem;
    }
    /// <summary>
    /// Adds exactly buygold2, the same as Plusgold; any doubling has to be in the amount passed.
    /// </summary>
    public void Plus2xgold(int buygold2)
    {
        StateManager.gold = StateManager.gold + buygold2;
    }

    /// <summary>
    /// Writes 14 fields in this order: lv, exp, health, attacklevel, gold, jumplevel, speedlevel,
    /// nowmana, armorlevel, superlevel, magiclevel, nowpotion, clearNum, storylevel. EXP,
    /// staminalevel and the formula results are not passed, so after a reload EXP must be rebuilt
    /// with totalEXP and the stats with the new* formulas.
    /// </summary>
    public void UpdateDB()
    {
        GameDataDAO.Instance.Updateheroinfo(lv, exp, health, attacklevel, gold, jumplevel, speedlevel, nowmana, armorlevel, superlevel, magiclevel, nowpotion, clearNum, storylevel);
    }


}
