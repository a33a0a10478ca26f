/// <summary>
/// Keeps compile-time string constants naming one leaderboard and twelve score achievements, so
/// callers refer to them by field rather than repeating the raw strings.
/// </summary>
public static class EM_GPGSIds {
	/// <summary>
	/// Being const, each value is copied into calling code when it is compiled, so changing a
	/// string here takes effect only after those callers are rebuilt.
	/// </summary>
	public const string achievement_score_1000 = "ACHIEVEMENT_SCORE_1000_ID"; //Score 1000
	public const string achievement_score_50 = "ACHIEVEMENT_SCORE_50_ID"; //Score 50
	/// <summary>
	/// The only leaderboard identifier; every other field names an achievement.
	/// </summary>
	public const string leaderboard_score = "LEADERBOARD_SCORE_ID";
	public const string achievement_score_1500 = "ACHIEVEMENT_SCORE_1500_ID"; //Score 1500
	public const string achievement_score_900 = "ACHIEVEMENT_SCORE_900_ID"; //Score 900
	public const string achievement_score_800 = "ACHIEVEMENT_SCORE_800_ID"; //Score 800
	public const string achievement_score_700 = "ACHIEVEMENT_SCORE_700_ID"; //Score 700
	public const string achievement_score_600 = "ACHIEVEMENT_SCORE_600_ID"; //Score 600
	public const string achievement_score_500 = "ACHIEVEMENT_SCORE_500_ID"; //Score 500
	public const string achievement_score_400 = "ACHIEVEMENT_SCORE_400_ID"; //Score 400
	public const string achievement_score_300 = "ACHIEVEMENT_SCORE_300_ID"; //Score 300
	public const string achievement_score_200 = "ACHIEVEMENT_SCORE_200_ID"; //Score 200
	public const string achievement_score_100 = "ACHIEVEMENT_SCORE_100_ID"; //Score 100
}
