/*
 * Drives both wrappers as a caller would: a WindowsMediaPlayer is given the file named by the
 * first argument, prints its duration and frame size, and logs each state change through play,
 * pause, stop and close; then a FlashPlayer is laid out on a form through IControl and its bounds
 * and handle state are printed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TELTATRO.AppKit;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.WindowsKit;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        IWindowsMediaPlayer player = new WindowsMediaPlayer();
        player.PlayStateChanged += (sender, e) => Console.WriteLine("PlayStateChanged: " + (WMPPlayState)e.NewState);
        // Run with no argument, args[0] throws IndexOutOfRangeException.
        player.Url = args[0];
        var media = player.CurrentMedia;
        Console.WriteLine("Duration: {0} s, size: {1}x{2}", media.Duration, media.ImageSourceWidth, media.ImageSourceHeight);
        player.Play();
        player.Pause();
        player.Stop();
        player.Close();

        using (var form = new Form())
        {
            IControl flash = new FlashPlayer();
            form.Controls.Add((Control)flash);
            flash.Location = new Point(10, 20);
            flash.Size = new Size(320, 240);
            form.Show();
            Console.WriteLine("FlashPlayer: {0},{1} to {2},{3}, handle created: {4}", flash.Left, flash.Top, flash.Right, flash.Bottom, flash.IsHandleCreated);
        }
    }
}
