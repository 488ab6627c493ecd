/*
 * Position, size, visibility and handle state of a control, so callers can lay it out without
 * holding a Windows Forms type.
 */
using System.Drawing;

namespace TELTATRO.AppKit
{
    /// <summary>
    /// コントロールのインターフェース。
    /// </summary>
    public interface IControl
    {
        int Top { get; set; }
        int Left { get; set; }
        int Right { get; }
        int Bottom { get; }
        bool Visible { get; set; }
        Point Location { get; set; }
        Size Size { get; set; }
        bool IsHandleCreated { get; }
    }
}
