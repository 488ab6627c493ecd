namespace TELTATRO.AppKit
{
    /// <summary>
    /// 閃光プレイヤーのインターフェース。
    /// </summary>
    public interface IFlashPlayer
    {
    }
}
