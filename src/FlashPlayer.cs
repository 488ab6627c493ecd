/*
 * Adapts the Flash ActiveX host control to IControl through explicit interface members, each
 * forwarding to the inherited control property of the same name. Being explicit, they are reached
 * only through an IControl reference, while code holding a FlashPlayer uses the base properties
 * directly. Right and Bottom are read-only, so moves go through Top, Left or Location.
 */
using TELTATRO.AppKit;
using System.Drawing;
using AxShockwaveFlashObjects;

namespace TELTATRO.WindowsKit
{
    /// <summary>
    /// Flashプレイヤー。
    /// </summary>
    public class FlashPlayer : AxShockwaveFlash, IFlashPlayer, IControl
    {

        #region IControl メンバ

        /// <summary>
        /// 上端を取得または設定します。
        /// </summary>
        int IControl.Top
        {
            // Unqualified Top binds to the inherited control property, not this explicit member,
            // so the call does not recurse.
            get { return Top; }
            set { Top = value; }
        }

        /// <summary>
        /// 左端を取得または設定します。
        /// </summary>
        int IControl.Left
        {
            get { return Left; }
            set { Left = value; }
        }

        /// <summary>
        /// 右端を取得します。
        /// </summary>
        int IControl.Right
        {
            get { return Right; }
        }

        /// <summary>
        /// 下端を取得します。
        /// </summary>
        int IControl.Bottom
        {
            get { return Bottom; }
        }

        /// <summary>
        /// 可視状態を取得または設定します。
        /// </summary>
        bool IControl.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        /// <summary>
        /// 位置を取得または設定します。
        /// </summary>
        Point IControl.Location
        {
            get { return Location; }
            set { Location = value; }
        }

        /// <summary>
        /// サイズを取得または設定します。
        /// </summary>
        Size IControl.Size
        {
            get { return Size; }
            set { Size = value; }
        }

        /// <summary>
        /// ハンドルが作成されているかどうかを示す値を取得します。
        /// </summary>
        bool IControl.IsHandleCreated
        {
            // False until the window handle exists.
            get { return IsHandleCreated; }
        }

        #endregion

    }
}
