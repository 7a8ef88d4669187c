/*
 * Drives the menu scene through Play. Play's constructor already loads the menu, so a test either
 * reads that first-start state or writes a save and reloads with "load MenuScene" before clicking.
 * Results are checked in three places: the labels, the hero saved through the DAO, and the log of
 * game-service reports and refused clicks. Prices follow the saved levels, so the expected numbers
 * are worked out from those values.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

/// <summary>The menu scene: start, panels, upgrades, shop, story rewards, quit, and the way to the game.</summary>
public class MenuTests
{
	/// <summary>
	/// These are the labels of the six upgrade levels; Prices holds their gold labels in the same
	/// order.
	/// </summary>
	static readonly string[] Levels = { "speedLevel", "jumpLevel", "armorLevel", "superLevel", "attackLevel", "magicLevel" };
	static readonly string[] Prices = { "needgold_speedlabel", "needgold_jumplabel", "needgold_armorlabel",
		"needgold_superlabel", "needgold_attacklabel", "needgold_magiclabel" };

	[Fact]
	public void AFirstStartSeedsTheHeroAndShowsIt()
	{
		using (Play play = new Play())
		{
			// With no earlier save, the first menu load seeds 1000 gold and every level at 1, so
			// every upgrade costs 100.
			Assert.Equal("1000", Play.Text("lastGoldlabel"));
			Assert.All(Levels, label => Assert.Equal("1", Play.Text(label)));
			Assert.All(Prices, label => Assert.Equal("100", Play.Text(label)));
			Assert.Equal(new[] { "1", "1", "1", "1", "1" }, new[] { Play.Text("nowpotionlabel"), Play.Text("maxpotionlabel"),
				Play.Text("nowmanalabel"), Play.Text("maxmanalabel"), Play.Text("herolabel") });
			Assert.Equal(1000, Play.Saved.gold);
			// The clear leaderboard receives clearNum less one, which is 0 for the seeded 1.
			Assert.Contains("report: LEADERBOARD_ID_PLACEHOLDER_LEVEL 1", play.Log.ToString());
			Assert.Contains("report: LEADERBOARD_ID_PLACEHOLDER_CLEAR 0", play.Log.ToString());
		}
	}

	[Fact]
	public void ALaterStartReadsWhatWasSaved()
	{
		using (Play play = new Play())
		{
			// Speed 3 costs 300 and magic 9 costs 900. The max potion label follows hero level 7,
			// and clearNum 3 reports 2.
			play.Save(lv: 7, gold: 4321, speed: 3, magic: 9, potion: 4, mana: 5, clearNum: 3).Run("load MenuScene", "frames 1");
			Assert.Equal(new[] { "4321", "3", "300", "9", "900", "4", "7", "5", "7" }, new[] { Play.Text("lastGoldlabel"),
				Play.Text("speedLevel"), Play.Text("needgold_speedlabel"), Play.Text("magicLevel"), Play.Text("needgold_magiclabel"),
				Play.Text("nowpotionlabel"), Play.Text("maxpotionlabel"), Play.Text("nowmanalabel"), Play.Text("herolabel") });
			Assert.Contains("report: LEADERBOARD_ID_PLACEHOLDER_CLEAR 2", play.Log.ToString());
		}
	}

	[Fact]
	public void ThePanelsAndTheirTabsSwitch()
	{
		using (Play play = new Play())
		{
			// GoUpgradeUI opens on the attack tab, and each other tab replaces it.
			play.Run("click GoUpgradeUI");
			Assert.True(Play.Active("UpgradePanel") && Play.Active("AttackUpgrade") && !Play.Active("MainPanel"));
			foreach (string tab in new[] { "Magic", "Speed", "Jump", "Armor", "Super", "Stamina", "Potion" })
			{
				play.Run("click " + tab + "UpgradeButton");
				Assert.True(Play.Active(tab + "Upgrade") && !Play.Active("AttackUpgrade"));
			}
			play.Run("click GoMarketUI");
			Assert.True(Play.Active("MarektPanel") && Play.Active("MarketPotion") && !Play.Active("UpgradePanel"));
			foreach (string[] tab in new[] { new[] { "MarketgoldUI", "MarketGold" }, new[] { "PetUI", "MarketPet" },
				new[] { "ManaUI", "MarketMana" }, new[] { "MarketadUI", "MarketAd" }, new[] { "PotionUI", "MarketPotion" } })
			{
				play.Run("click " + tab[0]);
				Assert.True(Play.Active(tab[1]));
			}
			// GoChargeUI opens the market on the ad tab rather than the potion tab.
			play.Run("click GotoMain", "click GoChargeUI");
			Assert.True(Play.Active("MarektPanel") && Play.Active("MarketAd") && !Play.Active("MarketPotion"));
			play.Run("click CreditUI");
			Assert.True(Play.Active("StoryPanel") && !Play.Active("MarektPanel"));
			play.Run("click GotoMain");
			Assert.True(Play.Active("MainPanel") && !Play.Active("StoryPanel"));
		}
	}

	[Theory]
	[InlineData("speedUpgradeButton", "speedLevel", "needgold_speedlabel")]
	[InlineData("jumpUpgradeButton", "jumpLevel", "needgold_jumplabel")]
	[InlineData("armorUpgradeButton", "armorLevel", "needgold_armorlabel")]
	[InlineData("superUpgradeButton", "superLevel", "needgold_superlabel")]
	[InlineData("attackUpgradeButton", "attackLevel", "needgold_attacklabel")]
	[InlineData("magicUpgradeButton", "magicLevel", "needgold_magiclabel")]
	public void AnUpgradeCostsItsLevelTimesAHundredAndIsSaved(string button, string level, string price)
	{
		using (Play play = new Play())
		{
			// Every level is 3, so whichever button is clicked costs 300. That takes 1000 to 700
			// and raises the next price to 400.
			play.Save(gold: 1000, speed: 3, jump: 3, armor: 3, super: 3, attack: 3, magic: 3).Run("load MenuScene", "frames 1");
			play.Run("click " + button, "frames 1");
			Assert.Equal(new[] { "700", "4", "400" }, new[] { Play.Text("lastGoldlabel"), Play.Text(level), Play.Text(price) });

			// Reloading the menu shows the new values were saved, not only drawn.
			play.Run("load MenuScene", "frames 1");
			Assert.Equal(new[] { "700", "4" }, new[] { Play.Text("lastGoldlabel"), Play.Text(level) });
		}
	}

	[Fact]
	public void ShortOfGoldTheNoGoldPopupOpensAndNothingChanges()
	{
		using (Play play = new Play())
		{
			// 250 gold is short of the 300 that attack 3 costs, so the popup opens and neither
			// gold nor level moves.
			play.Save(gold: 250, attack: 3).Run("load MenuScene", "frames 1", "click attackUpgradeButton", "frames 1");
			Assert.True(Play.Active("NoGoldPopUpmessage"));
			Assert.Equal(new[] { "250", "3" }, new[] { Play.Text("lastGoldlabel"), Play.Text("attackLevel") });
			Assert.Equal(250, Play.Saved.gold);

			play.Run("click CloseNoGoldPopUpmessageUI");
			Assert.False(Play.Active("NoGoldPopUpmessage"));
			// Chargejem on the popup goes to the market's ad tab and closes the popup.
			play.Run("click attackUpgradeButton", "click Chargejem");
			Assert.True(Play.Active("MarketAd") && !Play.Active("NoGoldPopUpmessage"));
		}
	}

	[Fact]
	public void AtItsCapAnUpgradeSaysMaxAndItsButtonTakesNoClick()
	{
		using (Play play = new Play())
		{
			// Speed 50 and armor 100 show Max for both level and price. Their clicks are refused,
			// so gold stays at 100000.
			play.Save(gold: 100000, speed: 50, armor: 100).Run("load MenuScene", "frames 1");
			Assert.Equal(new[] { "Max", "Max", "Max", "Max" }, new[] { Play.Text("speedLevel"), Play.Text("needgold_speedlabel"),
				Play.Text("armorLevel"), Play.Text("needgold_armorlabel") });
			play.Run("click speedUpgradeButton", "click armorUpgradeButton", "frames 1");
			Assert.Contains("speedUpgradeButton: not clickable", play.Log.ToString());
			Assert.Contains("armorUpgradeButton: not clickable", play.Log.ToString());
			Assert.Equal(100000, Play.Saved.gold);
		}
	}

	[Fact]
	public void PotionsAndManaCostAHundredEachUpToTheHeroLevel()
	{
		using (Play play = new Play())
		{
			// Level 2 allows two of each. The seeded one of each plus one bought at 100 each takes
			// 1000 gold to 800.
			play.Save(lv: 2).Run("load MenuScene", "frames 1", "click BuyPotion", "click BuyMana", "frames 1");
			Assert.Equal(new[] { "2", "2", "800" }, new[] { Play.Text("nowpotionlabel"), Play.Text("nowmanalabel"), Play.Text("lastGoldlabel") });
			Assert.Equal(new[] { 2, 2, 800 }, new[] { Play.Saved.potionlevel, Play.Saved.staminalevel, Play.Saved.gold });

			// A third mana would pass the level-2 cap, so the max popup opens and nothing is
			// charged.
			play.Run("click BuyMana", "frames 1");
			Assert.True(Play.Active("NoMaxPotionPopUpmessage"));
			Assert.Equal("800", Play.Text("lastGoldlabel"));
			play.Run("click CloseMaxPotonPopUpmessageUI");
			Assert.False(Play.Active("NoMaxPotionPopUpmessage"));

			// 99 gold is one short of a potion, so the no-gold popup opens and the count stays at
			// 1.
			play.Save(lv: 2, gold: 99).Run("load MenuScene", "frames 1", "click BuyPotion", "frames 1");
			Assert.True(Play.Active("NoGoldPopUpmessage"));
			Assert.Equal(1, Play.Saved.potionlevel);
		}
	}

	[Fact]
	public void TheStoryRewardsAreGivenInOrderForTheirGoldAndLevel()
	{
		using (Play play = new Play())
		{
			// The level-15 reward costs 10000 gold: 12000 leaves 2000, story goes from 1 to 2, and
			// the button locks.
			play.Save(lv: 15, gold: 12000).Run("load MenuScene", "frames 1", "click storylevel15obj", "frames 1");
			Assert.Equal("2000", Play.Text("lastGoldlabel"));
			Assert.Equal(2, Play.Saved.storylevel);
			Assert.True(!Play.Clickable("storylevel15obj") && Play.Active("get15text"));
			Assert.Contains("report: ACHIEVEMENT_ID_PLACEHOLDER_A 100", play.Log.ToString());

			// Story 2 keeps the level-15 button locked. The level-30 reward then costs 20000
			// (25000 to 5000) and sets story 3.
			play.Save(lv: 30, gold: 25000, story: 2).Run("load MenuScene", "frames 1");
			Assert.False(Play.Clickable("storylevel15obj"));
			play.Run("click storylevel30obj", "frames 1");
			Assert.Equal(new[] { 5000, 3 }, new[] { Play.Saved.gold, Play.Saved.storylevel });
			Assert.True(!Play.Clickable("storylevel30obj") && Play.Active("get30text"));
			Assert.Contains("report: ACHIEVEMENT_ID_PLACEHOLDER_B 100", play.Log.ToString());
		}
	}

	[Theory]
	[InlineData(14, 10000, 1, "storylevel15obj", "NoGet15PopUpmessage")]
	[InlineData(15, 9999, 1, "storylevel15obj", "NoGet15PopUpmessage")]
	[InlineData(30, 30000, 1, "storylevel30obj", "NoGet30PopUpmessage")]
	public void AStoryRewardIsRefusedWithItsPopupUnlessAllItsConditionsHold(int lv, int gold, int story, string button, string popup)
	{
		using (Play play = new Play())
		{
			play.Save(lv: lv, gold: gold, story: story).Run("load MenuScene", "frames 1", "click " + button, "frames 1");
			Assert.True(Play.Active(popup));
			// A refusal writes nothing: gold and story read back as saved.
			Assert.Equal(new[] { gold, story }, new[] { Play.Saved.gold, Play.Saved.storylevel });
		}
	}

	[Fact]
	public void TheQuitDialogClosesOrQuits()
	{
		using (Play play = new Play())
		{
			// The quit dialog hides the scroll view behind a block, and No restores both.
			play.Run("click EndwindowUI");
			Assert.True(Play.Active("EndPanel") && Play.Active("mainUIBlock") && !Play.Active("scrollview"));
			play.Run("click EndChoiceNo");
			Assert.True(!Play.Active("EndPanel") && !Play.Active("mainUIBlock") && Play.Active("scrollview"));
			Assert.False(play.Session.Quit);
			play.Run("click EndwindowUI", "click EndChoiceYes");
			Assert.True(play.Session.Quit);
		}
	}

	[Fact]
	public void GoingToTheGameHidesTheMenuThenLoadsTheGameScene()
	{
		using (Play play = new Play())
		{
			// The first click only hides the menu and shows a loading text; goSecne performs the
			// scene load.
			play.Run("click GoToGameScene");
			Assert.True(Play.Active("text1") && Play.Active("GogameBilockUI") && !Play.Active("MainPanel"));
			play.Run("click goSecne", "frames 1");
			Assert.NotNull(GameObject.Find("Hero"));
			// The menu's manager is gone once the game scene loads.
			Assert.Null(GameObject.Find("MainManager"));
		}
	}

	[Theory]
	[InlineData("ko-KR", "AttackInsKorean", "HPInsK", "ep1K")]
	[InlineData("ja-JP", "AttackInsJapanese", "HPInsJ", "ep1J")]
	[InlineData("fr-FR", "AttackInsEnglish", "HPInsE", "ep1E")]
	public void TheMenuTakesTheTextsOfTheSystemLanguage(string culture, string attack, string hp, string ep1)
	{
		using (Play play = new Play())
		{
			// The culture is set after the constructor's first menu load, so a reload is needed
			// for the texts to follow it. fr-FR falls back to the English texts.
			CultureInfo.CurrentUICulture = new CultureInfo(culture);
			play.Run("load MenuScene", "frames 1");
			Assert.Equal(new[] { attack, hp, ep1 }, new[] { Play.Text("AttackIns"), Play.Text("HPIns"), Play.Text("ep1") });
		}
	}
}
