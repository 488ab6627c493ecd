using TELTATRO.CommonInterfacesKit;
using WMPLib;

namespace TELTATRO.WindowsKit
{
    /// <summary>
    /// Windows Media Playerのクラス。
    /// </summary>
    public class WindowsMediaPlayer : WindowsMediaPlayerClass, IWindowsMediaPlayer
    {

        private WMPMediaInfo _mediaInfo;

        public WindowsMediaPlayer()
        {
            PlayStateChange += WindowsMediaPlayer_PlayStateChange;
        }

        #region アクセサ メソッド

        /// <summary>
        /// 再生状態を取得する。
        /// </summary>
        public TELTATRO.CommonInterfacesKit.WMPPlayState PlayState
        {
            // Assumes the two WMPPlayState enums share numeric values; the cast converts by
            // number, not by name.
            get { return (TELTATRO.CommonInterfacesKit.WMPPlayState)playState; }
        }

        /// <summary>
        /// URLを取得する。
        /// </summary>
        public string Url
        {
            get { return URL; }
            set { URL = value; _mediaInfo = null; }
        }

        /// <summary>
        /// メディア情報を取得する。
        /// </summary>
        public IWMPMediaInfo CurrentMedia
        {
            get
            {
                // The wrapper is built lazily and then cached, so every read returns the same
                // object until a new Url, Close or the setter replaces it.
                if ((_mediaInfo == null) && (currentMedia != null))
                {
                    // If no media is loaded, currentMedia is null and this getter returns null.
                    _mediaInfo = new WMPMediaInfo(currentMedia);
                }
                return _mediaInfo;
            }
            set
            {
                // Only a WMPMediaInfo carries the underlying IWMPMedia, so any other IWMPMediaInfo
                // is ignored without error.
                var mediaInfo = value as WMPMediaInfo;
                if (mediaInfo != null)
                {
                    // The player and the cache are updated together, which keeps the getter
                    // returning the object that was set.
                    currentMedia = mediaInfo.MediaInfo;
                    _mediaInfo = mediaInfo;
                }
            }
        }

        /// <summary>
        /// 繰り返し再生の回数を取得または設定する。
        /// 『有限な数値』又は『-1』（無限ループ再生）。
        /// </summary>
        public int PlayCount
        {
            get { return settings.playCount; }
            // A value of -1 loops forever; any other value is a finite repeat count.
            set { settings.playCount = value; }
        }

        /// <summary>
        /// ミュート。
        /// </summary>
        public bool Mute
        {
            get { return settings.mute; }
            set { settings.mute = value; }
        }

        #endregion

        #region パブリック メソッド

        public IWMPMediaInfo NewMedia(string url)
        {
            // Each call wraps a new media object; it is not cached and is not loaded into the
            // player.
            return new WMPMediaInfo(newMedia(url));
        }

        /// <summary>
        /// 閉じる。
        /// </summary>
        public void Close()
        {
            close();
            _mediaInfo = null;
        }
        /// <summary>
        /// 再生する。
        /// </summary>
        public void Play()
        {
            controls.play();
        }

        /// <summary>
        /// 一時停止。
        /// </summary>
        public void Pause()
        {
            controls.pause();
        }

        /// <summary>
        /// 停止する。
        /// </summary>
        public void Stop()
        {
            controls.stop();
        }

        #region イベント

        /// <summary>
        /// 再生状態が変更。
        /// </summary>
        public event PlayStateChangedEventHandler PlayStateChanged;

        /// <summary>
        /// 再生状態が変更。
        /// </summary>
        protected void WindowsMediaPlayer_PlayStateChange(int newState)
        {
            if (PlayStateChanged != null)
            {
                // Passes the raw integer state, which handlers can cast to WMPPlayState.
                PlayStateChanged(this, new PlayStateChangedEventArgs(newState));
            }
        }

        #endregion

        #endregion
    }
}
