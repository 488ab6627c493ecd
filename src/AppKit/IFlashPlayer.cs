namespace TELTATRO.AppKit
{
    /// <summary>
    /// Flashプレイヤーのインターフェース。
    /// </summary>
    public interface IFlashPlayer
    {
    }
}
