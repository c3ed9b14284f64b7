/*
 * Multiplayer player profile that adds nothing to its base, forwarding name, id and avatar URL.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Player : PlayGamesUserProfile
    {
        internal Player(string displayName, string playerId, string avatarUrl)
            : base(displayName, playerId, avatarUrl)
        {
        }
    }
}
