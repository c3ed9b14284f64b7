/// <summary>
/// Holds the game's Play Games identifiers as string constants: eight achievements for runs of 3 to
/// 20 rides in a row and one total-rides leaderboard. Because each value is const, it is compiled
/// into any code that reads it.
/// </summary>
public static class GPGSIds {
    public const string achievement_15_rides_in_a_row = "<ACHIEVEMENT_15_RIDES_ID>";

    public const string achievement_3_rides_in_a_row = "<ACHIEVEMENT_3_RIDES_ID>";

    public const string achievement_5_rides_in_a_row = "<ACHIEVEMENT_5_RIDES_ID>";

    public const string achievement_10_rides_in_a_row = "<ACHIEVEMENT_10_RIDES_ID>";

    public const string leaderboard_total_rides = "<LEADERBOARD_TOTAL_RIDES_ID>";

    public const string achievement_20_rides_in_a_row = "<ACHIEVEMENT_20_RIDES_ID>";

    public const string achievement_18_rides_in_a_row = "<ACHIEVEMENT_18_RIDES_ID>";

    public const string achievement_7_rides_in_a_row = "<ACHIEVEMENT_7_RIDES_ID>";

    public const string achievement_12_rides_in_a_row = "<ACHIEVEMENT_12_RIDES_ID>";
}
