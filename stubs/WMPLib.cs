// Stand-in for Windows Media Player (WMPLib), which does not exist here: it keeps the play state
// and reads a media's duration and image size from its file with TagLibSharp; it plays nothing.
namespace WMPLib
{
    /// <summary>
    /// Only the first four states are declared, with the same numbers 0 to 3 but without the wmpps
    /// prefix of the real WMPLib enum, which goes on to 12.
    /// </summary>
    public enum WMPPlayState { Undefined, Stopped, Paused, Playing }

    public delegate void PlayStateChangeEventHandler(int newState);

    public interface IWMPMedia
    {
        double duration { get; }
        int imageSourceHeight { get; }
        int imageSourceWidth { get; }
    }

    public class WindowsMediaPlayerClass
    {
        private string _url = "";

        public WindowsMediaPlayerClass()
        {
            controls = new Controls { Player = this };
        }

        public event PlayStateChangeEventHandler PlayStateChange;

        public WMPPlayState playState { get; private set; }

        public string URL
        {
            get { return _url; }
            set
            {
                _url = value ?? "";
                // Setting URL never starts playback here, whereas the real player begins playing
                // when settings.autoStart is true, its default.
                currentMedia = _url == "" ? null : newMedia(_url);
            }
        }

        public IWMPMedia currentMedia { get; set; }

        public Settings settings { get; } = new Settings();

        public Controls controls { get; }

        public IWMPMedia newMedia(string url)
        {
            return new Media(url);
        }

        public void close()
        {
            URL = "";
            SetState(WMPPlayState.Undefined);
        }

        internal void SetState(WMPPlayState state)
        {
            if (state != playState)
            {
                playState = state;
                PlayStateChange?.Invoke((int)state);
            }
        }
    }

    public class Settings
    {
        public int playCount = 1;
        public bool mute;
    }

    public class Controls
    {
        internal WindowsMediaPlayerClass Player;

        public void play() { Player.SetState(WMPPlayState.Playing); }
        public void pause() { Player.SetState(WMPPlayState.Paused); }
        public void stop() { Player.SetState(WMPPlayState.Stopped); }
    }

    internal class Media : IWMPMedia
    {
        private readonly TagLib.Properties _properties;

        internal Media(string url)
        {
            using (var file = TagLib.File.Create(url))
            {
                _properties = file.Properties;
            }
        }

        public double duration { get { return _properties.Duration.TotalSeconds; } }
        public int imageSourceHeight { get { return _properties.VideoHeight; } }
        public int imageSourceWidth { get { return _properties.VideoWidth; } }
    }
}
