/*
 * Treats any status whose numeric value is positive as success.
 */
using UnityEngine;

namespace GooglePlayGames.BasicApi
{
    public class CommonTypesUtil
    {
        public static bool StatusIsSuccess(ResponseStatus status)
        {
            return (int)status > 0;
        }
    }
}
