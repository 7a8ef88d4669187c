/*
 * Holds a fixed set of public string constants named with an achievement, event or leaderboard
 * prefix, which other code reads by name; the class has no state or methods, so no call order
 * matters.
 */
namespace jalmenia {

/// <summary>
/// Because each member is const, its value is copied into any compiled code that uses it, so a
/// changed value takes effect only where that code is rebuilt.
/// </summary>
public static class Test {
	/// <summary>
	/// Declaration order carries no meaning, since the achievement__ entries are split by the event
	/// and leaderboard entries; each value here differs from every other.
	/// </summary>
	public const string achievement__5 = "ACHIEVEMENT_ID_PLACEHOLDER_05";
	public const string event__2 = "EVENT_ID_PLACEHOLDER_02";
	public const string leaderboard_level = "LEADERBOARD_ID_PLACEHOLDER_LEVEL";
	public const string achievement__10 = "ACHIEVEMENT_ID_PLACEHOLDER_10";
	public const string achievement__20 = "ACHIEVEMENT_ID_PLACEHOLDER_20";
	public const string achievement__30 = "ACHIEVEMENT_ID_PLACEHOLDER_30";
	public const string achievement__40 = "ACHIEVEMENT_ID_PLACEHOLDER_40";
	public const string achievement__50 = "ACHIEVEMENT_ID_PLACEHOLDER_50";
	public const string achievement__60 = "ACHIEVEMENT_ID_PLACEHOLDER_60";
	public const string achievement__70 = "ACHIEVEMENT_ID_PLACEHOLDER_70";
	public const string achievement__80 = "ACHIEVEMENT_ID_PLACEHOLDER_80";
	public const string achievement__90 = "ACHIEVEMENT_ID_PLACEHOLDER_90";
	public const string achievement__100 = "ACHIEVEMENT_ID_PLACEHOLDER_100";
	public const string achievement_3 = "ACHIEVEMENT_ID_PLACEHOLDER_A3";
	public const string achievement_4 = "ACHIEVEMENT_ID_PLACEHOLDER_A4";
	public const string achievement_5 = "ACHIEVEMENT_ID_PLACEHOLDER_A5";
	public const string achievement_ = "ACHIEVEMENT_ID_PLACEHOLDER_A";
	public const string achievement_1 = "ACHIEVEMENT_ID_PLACEHOLDER_A1";
	public const string achievement_2 = "ACHIEVEMENT_ID_PLACEHOLDER_A2";
	public const string achievement__ = "ACHIEVEMENT_ID_PLACEHOLDER_B";
	/// <summary>
	/// This is the second leaderboard constant, alongside leaderboard_level.
	/// </summary>
	public const string leaderboard_clear = "LEADERBOARD_ID_PLACEHOLDER_CLEAR";
}

}
