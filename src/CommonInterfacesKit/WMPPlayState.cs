/*
 * Because a raw state number is cast straight to this enum, a number with no named member, such as
 * 13, still casts but prints as the number.
 */
namespace TELTATRO.CommonInterfacesKit
{
    /// <summary>
    /// 再生状態。Windows Media Playerと同じ番号。
    /// </summary>
    public enum WMPPlayState
    {
        Undefined = 0,
        Stopped = 1,
        Paused = 2,
        Playing = 3,
        ScanForward = 4,
        ScanReverse = 5,
        Buffering = 6,
        Waiting = 7,
        MediaEnded = 8,
        Transitioning = 9,
        Ready = 10,
        Reconnecting = 11,
        Last = 12
    }
}
