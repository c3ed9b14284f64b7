/*
 * Unknown is -1 and Shown is 1, so implicit numbering makes Started 2, Stopped 3 and Dismissed 4.
 */
namespace GooglePlayGames.BasicApi
{
    public enum VideoCaptureOverlayState
    {
        Unknown = -1,
        Shown = 1,
        Started,
        Stopped,
        Dismissed
    }
}
