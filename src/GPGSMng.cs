using UnityEngine;
using jalmenia;

/// <summary>
/// Reports achievements and leaderboard scores to Google Play Games through Unity's Social API,
/// with the ids in jalmenia.Test.
/// </summary>
public class GPGSMng
{
	public void reportLevel5() { Social.ReportProgress(Test.achievement__5, 100.0, null); }
	public void reportLevel10() { Social.ReportProgress(Test.achievement__10, 100.0, null); }
	public void reportLevel20() { Social.ReportProgress(Test.achievement__20, 100.0, null); }
	public void reportLevel30() { Social.ReportProgress(Test.achievement__30, 100.0, null); }
	public void reportLevel40() { Social.ReportProgress(Test.achievement__40, 100.0, null); }
	public void reportLevel50() { Social.ReportProgress(Test.achievement__50, 100.0, null); }
	public void reportLevel60() { Social.ReportProgress(Test.achievement__60, 100.0, null); }
	public void reportLevel70() { Social.ReportProgress(Test.achievement__70, 100.0, null); }
	public void reportLevel80() { Social.ReportProgress(Test.achievement__80, 100.0, null); }
	public void reportLevel90() { Social.ReportProgress(Test.achievement__90, 100.0, null); }
	public void reportLevel100() { Social.ReportProgress(Test.achievement__100, 100.0, null); }

	public void reportClear1() { Social.ReportProgress(Test.achievement_1, 100.0, null); }
	public void reportClear2() { Social.ReportProgress(Test.achievement_2, 100.0, null); }
	public void reportClear3() { Social.ReportProgress(Test.achievement_3, 100.0, null); }
	public void reportClear4() { Social.ReportProgress(Test.achievement_4, 100.0, null); }
	public void reportClear5() { Social.ReportProgress(Test.achievement_5, 100.0, null); }

	// No file names the id of these five, so they are picked by name: the event for the gold shop,
	// achievement_ for the finds (the search spot, the level-15 head) and achievement__ for the
	// level-30 wings and for all upgrades.
	public void reportGold() { Social.ReportProgress(Test.event__2, 100.0, null); }
	public void reportSearch() { Social.ReportProgress(Test.achievement_, 100.0, null); }
	public void reportHero15get() { Social.ReportProgress(Test.achievement_, 100.0, null); }
	public void reportHero30get() { Social.ReportProgress(Test.achievement__, 100.0, null); }
	public void reportALLupgrade() { Social.ReportProgress(Test.achievement__, 100.0, null); }

	public void leaderLevel(int level) { Social.ReportScore(level, Test.leaderboard_level, null); }
	public void leaderClear(int clear) { Social.ReportScore(clear, Test.leaderboard_clear, null); }
}
