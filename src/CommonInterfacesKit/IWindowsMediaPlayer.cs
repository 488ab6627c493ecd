/*
 * Player operations callers use: a URL or media to load, transport calls that move PlayState,
 * playback settings, and an event raised with each new play state.
 */
namespace TELTATRO.CommonInterfacesKit
{
    /// <summary>
    /// Windows Media Playerのインターフェース。
    /// </summary>
    public interface IWindowsMediaPlayer
    {
        WMPPlayState PlayState { get; }
        string Url { get; set; }
        IWMPMediaInfo CurrentMedia { get; set; }
        int PlayCount { get; set; }
        bool Mute { get; set; }
        IWMPMediaInfo NewMedia(string url);
        void Close();
        void Play();
        void Pause();
        void Stop();
        event PlayStateChangedEventHandler PlayStateChanged;
    }
}
