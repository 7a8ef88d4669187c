/*
 * Checks combat, experience, stages and props in the game scene, mostly by seeding a hero with
 * Play.Save, entering with Game, and touching named objects in place of collisions. Stage tests
 * touch the earlier gates or end doors first so the enemies and props they need are active. Some
 * steps call StateManager.Instance directly to add or read exp. The spawner test counts clones in
 * Engine.Objects. The level thresholds these tests rely on are lv*lv*150 exp: 600 takes level 2 to
 * 3, and 2400 takes level 4 to 5.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Combat, level-ups, stages, the ending, the props and the game-service reports.</summary>
public class ProgressTests
{
	[Fact]
	public void AnEnemyHurtsTheHeroByItsDamageLessArmorOncePerRepeatPeriodAndIsHurtBack()
	{
		using (Play play = new Play())
		{
			// Touching Stage2End activates the soldier. Against armor 2 its hits take 1.0 each.
			play.Save(exp: 100, armor: 2).Game().Run("touch Stage2End", "frames 1", "touch E1Soldier", "stay E1Soldier 4.1");
			// Two hits land in 4.1 seconds, matching the two damage sounds: 100 to 98.
			Assert.Equal(98f, Play.Health.health, 3);
			Assert.Equal("1.0", Play.Text("herodamagelabel"));
			Assert.Equal("5", Play.Text("damagelabel"));
			Assert.True(Play.Get<CameraShake>("Main Camera").shake > 0f);
			Assert.Equal(2, play.Log.ToString().Split('\n').Count(l => l == "audio: herodamageClip"));
			// The soldier loses the hero's attack of 5 per second of contact: 150 minus 20.5.
			Assert.Equal(150f - 5f * 4.1f, Play.Get<E1health>("E1Soldier").enemyhealth, 2);
		}
	}

	[Theory]
	[InlineData("Civilian1", "touch Stage1", 50)]
	[InlineData("E2Soldier", "touch Stage3End", 200)]
	public void InSuperModeATouchKillsOutrightAndTheHeroTakesNothing(string enemy, string setup, float exp)
	{
		using (Play play = new Play())
		{
			// Level 5 with 3000 exp stays within level 5, so no level-up changes health mid-test.
			// Super mode needs the sword first.
			play.Save(lv: 5, exp: 3000, health: 140).Game().Run(setup, "frames 1", "touch SwordGet", "frames 1", "click SuperButtonobj");
			play.Run("touch " + enemy, "stay " + enemy + " 0.1");
			Assert.False(Play.Active(enemy));
			// newexp returns the running exp, which rises by exactly the kill's reward.
			Assert.Equal(3000f + exp, StateManager.Instance.newexp());
			Assert.Equal(140f, Play.Health.health);
		}
	}

	[Fact]
	public void TheMagicColliderHurtsAnEnemyItTouchesByTheMagicAttack()
	{
		using (Play play = new Play())
		{
			play.Save(exp: 100, magic: 5).Game().Run("touch SwordGet", "frames 1", "touch magicobj Civilian1");
			// Before a cast the magic collider is off, so the touch finds no contact.
			Assert.Contains("magicobj: no contact", play.Log.ToString());
			play.Run("click MagicButtonobj", "touch magicobj Civilian1");
			Assert.Equal(12f, Play.Get<CivilianHealth>("Civilian1").enemyhealth);
			Assert.Equal("3", Play.Text("magicdamagelabel"));
		}
	}

	[Fact]
	public void ReachingTheThresholdRaisesTheLevelRefillsAndSavesIt()
	{
		using (Play play = new Play())
		{
			// 599 exp is one short of level 3's 600, and adding one through StateManager crosses
			// it.
			play.Save(lv: 2, exp: 599, health: 110).Game().Run("frames 2");
			Assert.Equal("2", Play.Text("lvUI"));
			StateManager.Instance.Plusexp(1);
			play.Run("frames 2");
			Assert.Equal("3", Play.Text("lvUI"));
			// Level 3 sets max health to 120 and refills both health and stamina to it.
			Assert.Equal(new[] { 120f, 120f, 120f, 120f }, new[] { Play.Health.healthmax, Play.Health.health,
				Play.Control.lastmaxstamina, Play.Control.stamina });
			Assert.Equal(new[] { 8f, 33f }, new[] { Play.Control.needLastMagicmana, Play.Control.needLastSupermana });
			Assert.Equal("5", Play.Text("bigattacklabel"));
			// Exactly 600 sits at the start of the level-3 band, so the bar is empty.
			Assert.Equal(0f, Play.Get<UISlider>("expUI").value);
			Assert.Equal(new object[] { 3, 120f }, new object[] { Play.Saved.lv, Play.Saved.health });
			Assert.Contains("audio: levelupClip", play.Log.ToString());
			Assert.Contains("report: LEADERBOARD_ID_PLACEHOLDER_LEVEL 3", play.Log.ToString());
			// Level 3 is not a fifth level, so no reward popup opens.
			Assert.False(Play.Active("level5Popobj") || Play.Clickable("getLevelUP5Gold"));
		}
	}

	[Theory]
	[InlineData(4, 2400, "level5Popobj", "getLevelUP5Gold", 1000, "report: ACHIEVEMENT_ID_PLACEHOLDER_05 100")]
	[InlineData(14, 29400, "level15Popobj", "getLevelUP15Gold", 3000, "LevelUP2")]
	public void EveryFifthLevelOpensItsRewardPopupWhoseButtonGivesTheGoldAndResumes(int lv, float exp, string popup, string button,
		int gold, string logged)
	{
		using (Play play = new Play())
		{
			play.Save(lv: lv, exp: exp, gold: 0).Game().Run("frames 2");
			Assert.True(Play.Active(popup) && Time.timeScale == 0f);
			Assert.Contains(logged, play.Log.ToString());
			play.Run("click " + button, "frames 2");
			Assert.True(!Play.Active(popup) && Time.timeScale == 1f);
			// Saved gold starts at 0, so the saved total equals the reward.
			Assert.Equal(gold, Play.Saved.gold);
		}
	}

	[Fact]
	public void AStageGateScalesTheActiveEnemiesByClearNumOnce()
	{
		using (Play play = new Play())
		{
			// clearNum 3 scales the active Civilian1 to 45 health, while the inactive Civilian2
			// keeps 30. The fire flame damage is scaled as well.
			play.Save(exp: 100, clearNum: 3).Game().Run("touch Stage1");
			Assert.Equal(new[] { 45f, 45f, 0.9f, 150f, 6f }, new[] { Play.Get<CivilianHealth>("Civilian1").enemyhealth,
				Play.Get<CivilianHealth>("Civilian1").maxenemyhealth, Play.Get<NewEnemy>("Civilian1").enemydamage,
				Play.Get<cividie>("Civilian1").enemyExp, Play.Control.fireFlamedamage }, new FloatComparer());
			Assert.Equal(30f, Play.Get<CivilianHealth>("Civilian2").enemyhealth);
			Assert.Equal("1", Play.Text("stagecountlabel"));
			// The gate's collider turns off after the first touch, so the scaling happens only
			// once.
			Assert.False(Play.Get<Collider>("Stage1").enabled);
		}
	}

	[Fact]
	public void TheEndDoorsSwitchTheStageGroupsAndMoveTheHero()
	{
		using (Play play = new Play())
		{
			play.Game().Run("touch Stage1End", "frames 2");
			Assert.True(!Play.Active("stage1obj") && Play.Active("stage2obj") && !Play.Active("EnemyStgae1") && Play.Active("Civilian2"));
			// The end door places the hero at the start of stage two.
			Assert.Equal(new Vector3(52, 83, -4), Play.Obj("Hero").transform.position);
			play.Run("touch Stage2End", "frames 2");
			Assert.True(Play.Active("stage3obj") && Play.Active("E1Soldier") && Play.Active("stage3endDoor"));
		}
	}

	[Theory]
	[InlineData(9, 1, "candoor5locktext", false)]
	[InlineData(10, 1, "candoor5locktext", true)]
	[InlineData(49, 2, "candoor5locktext_clear", false)]
	public void AnElevatorLetsTheHeroThroughOnlyAtItsLevel(int lv, int clearNum, string lockText, bool through)
	{
		using (Play play = new Play())
		{
			// Exp of lv*lv*150-150 stays under the lv*lv*150 threshold, so the saved level holds
			// on load. Level 10 passes and level 9 does not. At clearNum 2, level 49 shows the
			// clear-lock text.
			play.Save(lv: lv, exp: lv * lv * 150 - 150, clearNum: clearNum).Game().Run("touch Stage5elve", "frames 2");
			Assert.Equal(through, Play.Obj("Hero").transform.position == new Vector3(51.5f, 383, -4));
			Assert.Equal(!through, Play.Active(lockText));
			// The lock text hides again within 125 frames.
			play.Run("frames 125");
			Assert.False(Play.Active(lockText));
		}
	}

	[Fact]
	public void AKeyOpensItsDoor()
	{
		using (Play play = new Play())
		{
			play.Game().Run("touch Stage5", "touch Stage5Key");
			Assert.True(Play.Get<Animation>("Stage5KeyDoor").isPlaying && !Play.Active("Stage5Key"));
			Assert.Contains("audio: KeyClip", play.Log.ToString());
		}
	}

	[Fact]
	public void TheFireWallStartsTheChaseAfterItsChatAndFireoffStopsIt()
	{
		using (Play play = new Play())
		{
			// 300 frames into the chat, life is paused, the camera follows the fire and the fire
			// stands still.
			play.Game().Run("touch StageBoss", "frames 2", "touch FireWall", "frames 300");
			Assert.True(Play.Get<Life>("Life").lifepause && Play.Get<CameraFollow>("Main Camera").firecheck);
			Assert.Equal(Play.Obj("Fire").transform.position.x, Play.Obj("Main Camera").transform.position.x, 1);
			Assert.Equal(0f, Play.Get<Fire>("Fire").movespeed);
			// After 260 more frames, 560 in all, the chat has ended and the fire moves at 4.
			play.Run("frames 260");
			Assert.False(Play.Get<Life>("Life").lifepause || Play.Get<CameraFollow>("Main Camera").firecheck);
			Assert.Equal(4f, Play.Get<Fire>("Fire").movespeed);

			// Fireoff hides the fire and pauses life again, for under 160 frames.
			play.Run("touch Fireoff", "frames 1");
			Assert.True(!Play.Active("Fire") && Play.Get<Life>("Life").lifepause);
			play.Run("frames 160");
			Assert.False(Play.Get<Life>("Life").lifepause);
		}
	}

	[Fact]
	public void TheLastKeyRecordsTheClearAndTheNextRunIsHarder()
	{
		using (Play play = new Play())
		{
			// The last key restores health to the maximum and raises the saved clearNum from 1 to
			// 2.
			play.Save(exp: 100).Game().Run("touch River", "stay River 1.1", "touch Stage20Key");
			Assert.Equal(100f, Play.Health.health);
			Assert.Equal(2, Play.Saved.clearNum);
			play.Run("touch lastending", "frames 2", "touch lastendingdoor");
			// The ending turns the hero left, flips the princess, and puts her at the hero's
			// position.
			Assert.True(Play.Active("lastEndingobj") && !Play.Control.facingRight && Play.Control.Princess.transform.localScale.x < 0);
			Assert.Equal(Play.Obj("Hero").transform.position, Play.Control.Princess.transform.position);

			// The reload reports clearNum less one, and the next run shows a clear count of 1.
			play.Run("load MenuScene", "frames 1");
			Assert.Contains("report: LEADERBOARD_ID_PLACEHOLDER_CLEAR 1", play.Log.ToString());
			play.Run("click goSecne", "frames 1", "touch Stage1");
			Assert.Equal("1", Play.Text("clearnumlabel"));
			Assert.Contains("report: ACHIEVEMENT_ID_PLACEHOLDER_A1 100", play.Log.ToString());
			Assert.Equal(30f, Play.Get<CivilianHealth>("Civilian1").enemyhealth);
		}
	}

	[Fact]
	public void TheHeadBreaksAWallItHits()
	{
		using (Play play = new Play())
		{
			// The two-name touch makes HeadAttack hit the wall. This hides the wall and its side
			// sprite and wakes the enemy sensor.
			play.Game().Run("touch Wall HeadAttack");
			Assert.False(Play.Get<Renderer>("Wall").enabled || Play.Get<Collider>("Wall").enabled || Play.Active("SideTileSprite"));
			Assert.True(Play.Active("EnemySensor"));
			Assert.Contains("audio: breakwall", play.Log.ToString());
		}
	}

	[Fact]
	public void LeavingTheJumpManagerGivesTheJumpBack()
	{
		using (Play play = new Play())
		{
			// Leaving the jump manager sets a jump velocity of 24.5 with no button pressed.
			play.Game().Run("leave JumpManager", "frames 1");
			Assert.Equal(24.5f, Play.Get<Rigidbody>("Hero").velocity.y);
		}
	}

	[Fact]
	public void TheSpawnersMakeAFlameEveryTwoSecondsAndAWeaponEveryThree()
	{
		using (Play play = new Play())
		{
			// 310 frames are 6.2 seconds: flames at 2, 4 and 6 seconds, weapons at 3 and 6.
			play.Save(exp: 100).Game().Run("frames 310");
			Assert.Equal(3, Engine.Objects.Count(o => o.name == "FireFrame(Clone)" && o.CompareTag("FireFlame")));
			GameObject[] weapons = Engine.Objects.Where(o => o.name == "Efire(Clone)").ToArray();
			Assert.Equal(2, weapons.Length);
			Assert.True(weapons[0].transform.position.y < Play.Obj("StageWepon").transform.position.y - 10);
			Assert.Contains("audio: PlayBg", play.Log.ToString());
			Assert.Contains("audio: ScoreBg", play.Log.ToString());
		}
	}

	[Fact]
	public void TheFirstMeetingPausesUntilATapOnTheScreen()
	{
		using (Play play = new Play())
		{
			// After 160 frames of the meeting, move input stays damped under 1 while life is
			// paused. A tap on screenTouch1 ends the pause.
			play.Game().Run("touch FirstMeet", "frames 160", "click HeroRight", "frames 5");
			Assert.True(Play.Get<Life>("Life").lifepause && Play.Active("touchscreentext"));
			Assert.True(Play.Control.vpadMv < 1f);
			play.Run("tap screenTouch1");
			Assert.False(Play.Get<Life>("Life").lifepause || Play.Active("touchscreentext"));
		}
	}

	[Fact]
	public void TheSearchSpotReportsItsAchievement()
	{
		using (Play play = new Play())
		{
			play.Game().Run("touch Search");
			// The Search spot reports its achievement and hides itself.
			Assert.Contains("report: ACHIEVEMENT_ID_PLACEHOLDER_A 100", play.Log.ToString());
			Assert.False(Play.Active("Search"));
		}
	}

	/// <summary>
	/// Compares floats within 1e-4 so scaled values such as 0.9 match despite rounding. GetHashCode
	/// returns 0 for every value, so values that are equal within tolerance never hash apart.
	/// </summary>
	sealed class FloatComparer : System.Collections.Generic.IEqualityComparer<float>
	{
		public bool Equals(float a, float b)
		{
			return System.Math.Abs(a - b) < 1e-4f;
		}

		public int GetHashCode(float f)
		{
			return 0;
		}
	}
}
