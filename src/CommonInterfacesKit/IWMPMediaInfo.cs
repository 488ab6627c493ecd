/*
 * Exposes a media item's read-only playback length and source image height and width.
 */
namespace TELTATRO.CommonInterfacesKit
{
    /// <summary>
    /// Windows Media Playerのメディア情報のインターフェース。
    /// </summary>
    public interface IWMPMediaInfo
    {
        double Duration { get; }
        int ImageSourceHeight { get; }
        int ImageSourceWidth { get; }
    }
}
