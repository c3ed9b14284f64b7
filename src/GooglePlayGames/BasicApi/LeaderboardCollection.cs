/*
 * Public or social leaderboard scope, numbered from 1, so zero names neither.
 */
namespace GooglePlayGames.BasicApi
{
    public enum LeaderboardCollection
    {
        Public = 1,
        Social = 2
    }
}
