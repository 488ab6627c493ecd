/*
 * Wraps a Windows Media Player media object for IWMPMediaInfo, and each property reads the wrapped
 * object live, so nothing is cached.
 */
using TELTATRO.CommonInterfacesKit;
using WMPLib;

namespace TELTATRO.WindowsKit
{
    /// <summary>
    /// Windows Media Playerのメディア情報クラス。
    /// </summary>
    public class WMPMediaInfo : IWMPMediaInfo
    {

        /// <summary>
        /// Internal read access lets WindowsMediaPlayer's CurrentMedia setter pass the underlying
        /// object back to the player.
        /// </summary>
        internal IWMPMedia MediaInfo { get; private set; }

        public WMPMediaInfo(IWMPMedia mediaInfo)
        {
            MediaInfo = mediaInfo;
        }

        public double Duration
        {
            get { return MediaInfo.duration; }
        }

        public int ImageSourceHeight
        {
            get { return MediaInfo.imageSourceHeight; }
        }

        public int ImageSourceWidth
        {
            get { return MediaInfo.imageSourceWidth; }
        }
    }
}
