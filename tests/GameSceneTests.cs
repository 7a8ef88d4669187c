/*
 * Drives the game scene through Play. Each test seeds a hero with Save and enters with Game, which
 * reloads the menu and clicks through to the scene. It then feeds Run scripted lines: clicks,
 * touches, timed stays and frame counts. It reads back labels, active objects, hero components and
 * the log. Because Game always starts from the menu, a second Save in the same Play only takes
 * effect at the next Game call. Several tests use this to compare two runs. Frame waits line up
 * with fifty frames a second: 51 frames is just past one second and 151 just past three.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

/// <summary>The game scene: start from the save, moving, skills, potions, pause screens and death.</summary>
public class GameSceneTests
{
	[Fact]
	public void TheGameStartsFromTheSave()
	{
		using (Play play = new Play())
		{
			// Saved health 120 becomes both the maximum health and the stamina cap. Speed 3 and
			// jump 2 give 4.4 and 24.9, against the base 4 and 24.5 seen in the super-mode and
			// jump tests. That is 0.2 and 0.4 for each level above the first.
			play.Save(lv: 3, exp: 700, health: 120, attack: 2, speed: 3, jump: 2, armor: 5, magic: 3, super: 2, potion: 2, mana: 3,
				clearNum: 2, story: 3).Game().Run("frames 1");
			Assert.Equal("3", Play.Text("lvUI"));
			// Exp 700 at level 3 sits 100 into a 750-wide band, since 600 reaches level 3 and 1350
			// reaches level 4, so the bar reads 100/750.
			Assert.Equal(100f / 750f, Play.Get<UISlider>("expUI").value, 4);
			Assert.Equal(new[] { 120f, 120f, 120f, 120f }, new[] { Play.Health.healthmax, Play.Health.health,
				Play.Control.lastmaxstamina, Play.Control.stamina });
			Assert.Equal(new[] { 4.4f, 24.9f }, new[] { Play.Control.initSpeed, Play.Control.jumpForce });
			// Story 3 lifts the attack by 100: the big-attack test sees 105 at attack 1, and
			// attack 2 here gives 110.
			Assert.Equal(new[] { 110f, 7f, 2f }, new[] { Play.Health.heroattack, Play.Health.heroarmor, Play.Health.heroMagicattack });
			Assert.Equal(new[] { 36f, 14f }, new[] { Play.Control.needLastSupermana, Play.Control.needLastMagicmana });
			// The clear label shows clearNum less one, so a saved 2 reads 1.
			Assert.Equal(new[] { "2", "3", "1" }, new[] { Play.Text("potionCountlabel"), Play.Text("manaCountlabel"), Play.Text("clearnumlabel") });
			Assert.True(Play.Active("clearnumobj") && Play.Active("HeroLevel15Head") && Play.Active("HeroLevel30WingL"));
			Assert.True(Play.Active("level15HPget1") == false && !Play.Active("zzztext"));
			// The same report appears in the clear test once the saved clearNum reaches 2.
			Assert.Contains("report: ACHIEVEMENT_ID_PLACEHOLDER_A1 100", play.Log.ToString());
		}
	}

	[Fact]
	public void TheLevel15HeadRegeneratesHealthUpToTheMaximum()
	{
		using (Play play = new Play())
		{
			// Story 2 marks the level-15 reward as taken, which shows the head. 1.1 seconds in the
			// river take health below 81, leaving room to regenerate.
			play.Save(exp: 100, story: 2).Game().Run("touch River", "stay River 1.1");
			float hurt = Play.Health.health;
			Assert.True(hurt < 81f);
			play.Run("frames 50");
			Assert.True(Play.Active("HeroLevel15Head") && !Play.Active("HeroLevel30WingL") && Play.Active("level15HPget1"));
			// Fifty frames add 0.8 health, so regeneration runs at 0.8 per second.
			Assert.Equal(hurt + 0.8f, Play.Health.health, 2);
			Assert.Contains("audio: hpgetClip", play.Log.ToString());
			// 1300 frames would add about 20.8, enough to reach the 100 cap, after which the regen
			// effect is hidden.
			play.Run("frames 1300");
			Assert.True(Play.Health.health >= 100f && !Play.Active("level15HPget1"));
		}
	}

	[Fact]
	public void ANewPlayerGetsTheSleepingHeroAndTheFirstStopWakesIt()
	{
		using (Play play = new Play())
		{
			// No Save call is made, so the save the menu seeded in Play's constructor is used.
			// That is the new player's save: the hero starts asleep and the skill buttons stay
			// hidden.
			play.Game();
			Assert.True(Play.Active("zzztext") && Play.Active("ZZZAniobj") && !Play.Active("bigattackR") && !Play.Active("clearnumobj"));
			play.Run("click StopButton");
			Assert.True(!Play.Active("zzztext") && !Play.Active("ZZZAniobj") && Play.Active("bigattackR") && Play.Active("bigattackL"));
			Assert.True(Play.Active("moveTutotext"));
		}
	}

	[Fact]
	public void TheHeroWalksOnTheGroundAndTurnsRound()
	{
		using (Play play = new Play())
		{
			// StopButton is clicked first to wake the hero, as the sleeping-hero test shows it
			// does.
			play.Game().Run("click StopButton", "click HeroRight", "frames 10");
			float x = Play.Obj("Hero").transform.position.x;
			Assert.True(x > 0.5f);
			play.Run("click HeroLeft", "frames 10");
			Assert.False(Play.Control.facingRight);
			// Turning left flips the sign of localScale.x rather than rotating the hero.
			Assert.True(Play.Obj("Hero").transform.localScale.x < 0 && Play.Obj("Hero").transform.position.x < x);
			play.Run("click StopButton", "frames 1");
			// StopButton zeroes horizontal speed within one frame.
			Assert.Equal(0f, Play.Control.speedVx);
		}
	}

	[Fact]
	public void TheJumpButtonJumpsOnlyFromTheGround()
	{
		using (Play play = new Play())
		{
			// Touching JumpCol marks the hero as grounded. The jump then sets vertical velocity to
			// exactly 24.5.
			play.Game().Run("touch JumpCol", "click JumpButtonobj", "frames 1");
			Assert.Equal(24.5f, Play.Get<Rigidbody>("Hero").velocity.y);
			Assert.Contains("audio: jump", play.Log.ToString());

			Play.Get<Rigidbody>("Hero").velocity = Vector3.zero;
			// With the ground hidden and a frame run, the hero is airborne, so the second press
			// must leave the velocity at 0.
			Play.Obj("Ground").SetActive(false);
			play.Run("frames 1", "click JumpButtonobj", "frames 1");
			Assert.Equal(0f, Play.Get<Rigidbody>("Hero").velocity.y);
		}
	}

	[Fact]
	public void SlidingDrainsStaminaUntilItRunsOut()
	{
		using (Play play = new Play())
		{
			// Saved health 10 also caps stamina at 10. Fifty frames of sliding spend 2.5, so the
			// drain is 2.5 per second and 10 stamina lasts 200 frames.
			play.Save(exp: 100, health: 10).Game().Run("click HeroSlide", "frames 50");
			Assert.Equal(7.5f, Play.Control.stamina, 2);
			// Only the sign of the rotation's z component is checked, because a quaternion
			// component is not the angle itself.
			Assert.Equal(-90f, Play.Obj("Hero").transform.localRotation.z < 0 ? -90f : 0f);
			// 160 more frames make 210 in all, past the 200 the stamina lasts. That ends the slide
			// and stands the hero up.
			play.Run("frames 160");
			Assert.True(Play.Control.stamina < 0.1f);
			Assert.Equal(false, Play.Get<Animator>("Hero").parameters["Slide"]);
			Assert.Equal(0f, Play.Obj("Hero").transform.localRotation.z);
		}
	}

	[Fact]
	public void TheBigAttackIsLockedUntilTheSwordThenDoublesTheAttackForASecond()
	{
		using (Play play = new Play())
		{
			// Before SwordGet is touched, the big attack costs nothing and changes nothing.
			play.Game().Run("click StopButton", "click bigattackR", "frames 1");
			Assert.Equal(new[] { 5f, 100f }, new[] { Play.Health.heroattack, Play.Control.stamina });

			play.Run("touch SwordGet", "click bigattackR");
			// Each big attack costs 3 stamina (100 to 97) and doubles the attack. After 51 frames,
			// just over a second, the attack falls back.
			Assert.Equal(new[] { 10f, 97f }, new[] { Play.Health.heroattack, Play.Control.stamina });
			Assert.Contains("audio: bigClip", play.Log.ToString());
			play.Run("frames 51");
			Assert.Equal(5f, Play.Health.heroattack);

			// A second Save and Game in the same Play: story 3 raises the base attack to 105, so
			// the doubling reads 210.
			play.Save(exp: 100, story: 3).Game().Run("frames 1", "click StopButton", "touch SwordGet", "click bigattackR");
			Assert.Equal(210f, Play.Health.heroattack);
			play.Run("frames 51");
			Assert.Equal(105f, Play.Health.heroattack);
		}
	}

	[Fact]
	public void MagicOpensItsColliderForThreeSecondsAndSuperModeGivesSpeedForItsTime()
	{
		using (Play play = new Play())
		{
			// Magic also needs SwordGet first, and it costs 6 stamina (100 to 94).
			play.Save(exp: 100).Game().Run("touch SwordGet", "frames 1", "click MagicButtonobj");
			Assert.True(Play.Get<Collider>("magicobj").enabled && Play.Active("magicEffectobj"));
			Assert.Equal(94f, Play.Control.stamina);
			// 151 frames is one past three seconds, when the magic collider closes.
			play.Run("frames 151");
			Assert.False(Play.Get<Collider>("magicobj").enabled);

			play.Run("click SuperButtonobj");
			Assert.True(Play.Health.supermode);
			// Super mode sets the speed to 9 for its second, then puts back the speed-level value,
			// 4 at level 1.
			Assert.Equal(9f, Play.Control.initSpeed);
			play.Run("frames 51");
			Assert.False(Play.Health.supermode);
			Assert.Equal(4f, Play.Control.initSpeed);
		}
	}

	[Fact]
	public void ASkillIsRefusedWithoutItsStaminaAndItsButtonLocks()
	{
		using (Play play = new Play())
		{
			// Saved health 20 caps stamina at 20, which is under the super cost, so that button
			// starts locked.
			play.Save(exp: 100, health: 20).Game().Run("touch SwordGet", "frames 1");
			Assert.True(!Play.Clickable("SuperButtonobj") && Play.Active("superblock"));
			// Three casts at 6 each take 20 down to 2, below a fourth cast's cost. The magic
			// button locks along with the left block.
			play.Run("click MagicButtonobj", "click MagicButtonobj", "click MagicButtonobj", "frames 1");
			Assert.Equal(2f, Play.Control.stamina, 1);
			Assert.True(!Play.Clickable("MagicButtonobj") && Play.Active("magicblock") && Play.Active("Leftblock"));
			// With 2 stamina the big attack's 3 cannot be paid, so the attack stays at 5.
			play.Run("click StopButton", "click bigattackR");
			Assert.Equal(5f, Play.Health.heroattack);
		}
	}

	[Fact]
	public void ManaAndPotionsRefillCountDownAreSavedAndLockAtZero()
	{
		using (Play play = new Play())
		{
			// Mana refills stamina to the maximum after the 6-point magic cost. The one saved mana
			// is spent, so the counter reads 0 and the button locks.
			play.Save(exp: 100).Game().Run("touch SwordGet", "frames 1", "click MagicButtonobj", "click ManaButtonobj", "frames 1");
			Assert.Equal(100f, Play.Control.stamina, 1);
			Assert.Equal("0", Play.Text("manaCountlabel"));
			Assert.True(!Play.Clickable("ManaButtonobj") && Play.Active("manablock"));

			// The potion likewise restores the river damage up to full health.
			play.Run("touch River", "stay River 1.1", "click PotionButtonobj");
			Assert.Equal(100f, Play.Health.health);
			Assert.Equal("0", Play.Text("potionCountlabel"));
			Assert.True(!Play.Clickable("PotionButtonobj") && Play.Active("potionblock"));
			// Both counts are written back to the save, not only to the labels.
			Assert.Equal(new[] { 0, 0 }, new[] { Play.Saved.staminalevel, Play.Saved.potionlevel });
		}
	}

	[Fact]
	public void PauseFreezesPlayAndBackResumesIt()
	{
		using (Play play = new Play())
		{
			play.Game().Run("click Gamepause", "frames 1");
			Assert.True(Time.timeScale == 0f && Play.Active("StopUI"));
			float time = Time.time;
			play.Run("frames 10");
			// With timeScale at 0, Time.time does not advance however many frames run.
			Assert.Equal(time, Time.time);
			play.Run("click Backgame", "frames 2");
			Assert.True(Time.timeScale == 1f && !Play.Active("StopUI") && Time.time > time);
		}
	}

	[Fact]
	public void OnlyOnePauseScreenOpensUntilBackAndTheQuitScreenQuits()
	{
		using (Play play = new Play())
		{
			// GameQuitUIpause does nothing while another pause screen is up. QuitUI opens only
			// after Backgame clears the pause.
			play.Game().Run("click Gamepause", "click GameQuitUIpause", "frames 1");
			Assert.True(Play.Get<GamePause>("Pause").pause && !Play.Active("QuitUI"));
			play.Run("click Backgame", "click GameQuitUIpause", "frames 1");
			Assert.True(Play.Get<GamePause>("Pause").pause && Play.Active("QuitUI"));
			play.Run("click Quitgame");
			Assert.True(play.Session.Quit);
		}
	}

	[Fact]
	public void ANewPlayerGetsTheTutorialScreens()
	{
		using (Play play = new Play())
		{
			// A new player who picks up the sword gets the first tutorial screen within 70 frames,
			// with time frozen.
			play.Game().Run("touch SwordGet", "frames 70");
			Assert.True(Play.Active("TutorialUI") && Play.Active("Tuto1") && Time.timeScale == 0f);
			play.Run("click NextTutorial");
			Assert.True(!Play.Active("Tuto1") && Play.Active("Tuto2"));
			// Backgame closes the first tutorial. AttackTuto then opens the second set after 30
			// frames.
			play.Run("click Backgame", "touch AttackTuto", "frames 30");
			Assert.True(Play.Active("Tutorial2UI") && Play.Active("Tuto3") && !Play.Active("TutorialUI"));
			play.Run("click NextTutorial1");
			Assert.True(!Play.Active("Tuto3") && Play.Active("Tuto4"));
		}
	}

	[Fact]
	public void ThePotionTutorialOpensWhenHealthFirstFallsTo70PercentWithLittleExp()
	{
		using (Play play = new Play())
		{
			// Exp defaults to 0. 2.1 seconds in the river bring health to 70 percent, which opens
			// the potion tutorial and freezes time.
			play.Game().Run("touch River", "stay River 2.1");
			Assert.True(Play.Active("Potiontuto") && Time.timeScale == 0f);

			// Exp 50 is enough to skip the potion tutorial, so the same damage leaves time
			// running.
			play.Save(exp: 50).Game().Run("touch River", "stay River 2.1");
			Assert.True(!Play.Active("Potiontuto") && Time.timeScale == 1f);
		}
	}

	[Fact]
	public void ArmorIsTakenFromEachHitDownToNothing()
	{
		using (Play play = new Play())
		{
			// With armor 5, 1.1 seconds in the river leave health at 82.
			play.Save(exp: 100, armor: 5).Game().Run("touch River", "stay River 1.1");
			Assert.Equal(82f, Play.Health.health);

			// A stage-one civilian's hits do not get past that armor, so 2.1 seconds of contact
			// leave health at 82.
			play.Run("touch Stage1", "touch Civilian1", "stay Civilian1 2.1");
			Assert.Equal(82f, Play.Health.health);
		}
	}

	/// <summary>
	/// The river needs no setup. Fire and the middle boss need their stage gate or end door touched
	/// first so they are active.
	/// </summary>
	[Theory]
	[InlineData("River")]
	[InlineData("Fire", "touch StageBoss", "frames 2")]
	[InlineData("middleBossobj", "touch Stage4End", "frames 2")]
	public void HealthGoneEndsTheRunOnTheNextHitAndTheEndScreenOpensAfterItsDelay(string source, params string[] setup)
	{
		using (Play play = new Play())
		{
			// Saved health 15 shortens the run-down, and stays of 0.02 seconds step through the
			// hits one at a time.
			play.Save(exp: 100, health: 15).Game().Run(setup).Run("touch " + source);
			while (Play.Health.health >= 0f)
			{
				play.Run("stay " + source + " 0.02");
			}
			// Health falling below zero does not set death by itself; the next hit does.
			Assert.False(Play.Health.death);
			while (!Play.Health.death)
			{
				play.Run("stay " + source + " 0.02");
			}
			// On death the hero's collider and control script are switched off.
			Assert.True(!Play.Get<Collider>("Hero").enabled && !Play.Control.enabled);
			Assert.Contains("audio: herodeathClip", play.Log.ToString());
			// The end screen is not up after 95 frames but is after 105, so its delay falls
			// between the two.
			play.Run("frames 95");
			Assert.False(Play.Active("EndUI"));
			play.Run("frames 10");
			Assert.True(Play.Active("EndUI") && Time.timeScale == 0f);
		}
	}

	[Theory]
	[InlineData("PlayerDeathPlate")]
	[InlineData("Remover")]
	public void TheDeathPlateAndTheRemoverEndTheRun(string prop)
	{
		using (Play play = new Play())
		{
			// Both props end the run at once, and EndUI opens between 45 and 55 frames later.
			play.Save(exp: 100).Game().Run("touch " + prop, "frames 45");
			Assert.False(Play.Active("EndUI"));
			play.Run("frames 10");
			Assert.True(Play.Active("EndUI"));
		}
	}

	[Fact]
	public void AfterTheEndRestartReloadsTheGameFromTheSaveAndExitGoesToTheMenu()
	{
		using (Play play = new Play())
		{
			// Restart reloads from the save, so the saved health of 130 comes back, not the health
			// at death.
			play.Save(exp: 100, health: 130).Game().Run("touch Remover", "frames 60", "click Restartgame", "frames 1");
			Assert.True(Play.Active("Hero") && !Play.Active("EndUI") && Time.timeScale == 1f);
			Assert.Equal(130f, Play.Health.health);
			play.Run("click Gamepause", "click Exitgame", "frames 1");
			// Exit loads the menu, whose manager object then exists.
			Assert.NotNull(GameObject.Find("MainManager"));
		}
	}

	[Theory]
	[InlineData("ko-KR", "zzzK", "tuto1_1k")]
	[InlineData("ja-JP", "zzzJ", "tuto1_1j")]
	[InlineData("en-GB", "zzzE", "tuto1_1e")]
	public void TheGameTakesTheTextsOfTheSystemLanguage(string culture, string zzz, string tutorial)
	{
		using (Play play = new Play())
		{
			// The culture is set after Play's constructor sets the invariant one, and before Game
			// loads the scenes that read it.
			CultureInfo.CurrentUICulture = new CultureInfo(culture);
			play.Game();
			// en-GB picks the English variants of the texts.
			Assert.Equal(new[] { zzz, tutorial }, new[] { Play.Text("zzz"), Play.Text("tuto1_1") });
		}
	}
}
