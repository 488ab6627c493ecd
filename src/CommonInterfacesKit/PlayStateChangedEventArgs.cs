/*
 * Event data for a play state change; NewState is a plain int, set only by the constructor, so
 * handlers cast it to WMPPlayState.
 */
using System;

namespace TELTATRO.CommonInterfacesKit
{
    public delegate void PlayStateChangedEventHandler(object sender, PlayStateChangedEventArgs e);

    /// <summary>
    /// 再生状態の変更のイベント引数。
    /// </summary>
    public class PlayStateChangedEventArgs : EventArgs
    {
        public PlayStateChangedEventArgs(int newState)
        {
            NewState = newState;
        }

        public int NewState { get; private set; }
    }
}
