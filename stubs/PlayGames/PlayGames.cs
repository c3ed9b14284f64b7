// Stand-in for the Google Play Games plug-in and its Android bindings: the plain types that src/GooglePlayGames and
// src/Com name and nothing defines. No service is reached.
using System;

namespace GooglePlayGames
{
    public class PlayGamesUserProfile
    {
        public PlayGamesUserProfile(string displayName, string playerId, string avatarUrl) { }
    }

    public interface TokenClient { }
}

namespace GooglePlayGames.Native.PInvoke
{
    public class PlatformConfiguration { }
}

namespace GooglePlayGames.BasicApi
{
    /// <summary>Positive values are successes, negative ones failures.</summary>
    public enum ResponseStatus { Success = 1, SuccessWithStale = 2, InternalError = -2, NotAuthorized = -3, Timeout = -5 }
    public enum CommonStatusCodes { Success = 0, NetworkError = 7, InternalError = 8, Timeout = 15 }
    public class PlayerStats { }
    public struct PlayGamesClientConfiguration { }
}

namespace GooglePlayGames.BasicApi.Events
{
    public interface IEvent { }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation { }
}

namespace Com.Google.Android.Gms.Common.Api
{
    public class Status { }
    public class PendingResult<R> { }
    public class GoogleApiClient { }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public interface PlayerStats { }
    public class Stats_LoadPlayerStatsResultObject { }
}
