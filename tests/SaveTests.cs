/*
 * Checks that fourteen saved values reach StateManager's getters in order and are written back
 * after a gold change, and that an enemy under contact loses health, deactivates and grants its
 * experience once. Each test runs inside a disposable Play harness.
 */
using UnityEngine;
using Xunit;

/// <summary>The save, and the enemy rules that the build's new classes carry.</summary>
public class SaveTests
{
	[Fact]
	public void TheSaveRoundTripsEveryColumnInItsPlaceAsStateManagerUsesIt()
	{
		using (Play play = new Play())
		{
			play.Save(2, 3.5f, 4.5f, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15);
			StateManager state = StateManager.Instance;
			Assert.Equal(2, state.lastLv());
			Assert.Equal(3.5f, state.lastlimitexp());
			Assert.Equal(4.5f, state.lasthealth());
			Assert.Equal(5, state.lastattacklevel());
			Assert.Equal(6, state.lastgold());
			Assert.Equal(7, state.lastjumplevel());
			Assert.Equal(8, state.lastspeedlevel());
			Assert.Equal(9, state.lastmanaCount());
			Assert.Equal(10, state.lastarmorlevel());
			Assert.Equal(11, state.lastsuperlevel());
			Assert.Equal(12, state.lastmagiclevel());
			Assert.Equal(13, state.lastpotionCount());
			Assert.Equal(14, state.lastclearNumlevel());
			Assert.Equal(15, state.laststorylevel());

			state.Plusgold(1);
			state.UpdateDB();
			GameDataDTO.heroDto saved = Play.Saved;
			// Gold is expected as 7 because Plusgold(1) added one to the saved 6; the eighth
			// column, staminalevel, holds the value read back as manaCount.
			Assert.Equal(new object[] { 2, 3.5f, 4.5f, 5, 7, 7, 8, 9, 10, 11, 12, 13, 14, 15 }, new object[] { saved.lv, saved.exp,
				saved.health, saved.attacklevel, saved.gold, saved.jumplevel, saved.speedlevel, saved.staminalevel, saved.armorlevel,
				saved.superlevel, saved.magiclevel, saved.potionlevel, saved.clearNum, saved.storylevel });
		}
	}

	[Fact]
	public void AnEnemyLosesTheHerosAttackPerSecondOfContactAndGivesItsExpOnce()
	{
		using (Play play = new Play())
		{
			play.Game().Run("touch Stage1", "touch Civilian1", "stay Civilian1 1");
			// After one second of contact, health must read 10 to three decimal places.
			Assert.Equal(10f, Play.Get<CivilianHealth>("Civilian1").enemyhealth, 3);

			// A further 2.1 seconds of contact, then one frame, must leave the enemy inactive with
			// its 50 experience counted and saved.
			play.Run("stay Civilian1 2.1", "frames 1");
			Assert.False(Play.Active("Civilian1"));
			Assert.Equal(50f, StateManager.Instance.newexp());
			Assert.Equal(50f, Play.Saved.exp);

			// More contact and frames after deactivation must not grant the experience again.
			play.Run("stay Civilian1 1", "frames 10");
			Assert.Equal(50f, StateManager.Instance.newexp());
		}
	}
}
