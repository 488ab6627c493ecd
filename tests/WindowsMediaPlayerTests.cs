/*
 * Checks WindowsMediaPlayer through IWindowsMediaPlayer: transport calls set PlayState and raise
 * PlayStateChanged with the player as sender, each Url fills CurrentMedia from that file, and a
 * media from NewMedia becomes current only when assigned. The videos come from a data folder
 * beside the test assembly, and the asserts compare against their known durations and frame sizes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TELTATRO.CommonInterfacesKit;
using Xunit;

namespace TELTATRO.WindowsKit.Tests
{
    public class WindowsMediaPlayerTests
    {
        /// <summary>
        /// Fixed-value media info that the player did not create, used for the last check of
        /// NewMediaLoadsOnlyWhenSetAsCurrentMedia.
        /// </summary>
        private class OtherMediaInfo : IWMPMediaInfo
        {
            public double Duration { get { return 9; } }
            public int ImageSourceHeight { get { return 9; } }
            public int ImageSourceWidth { get { return 9; } }
        }

        private static string Video(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        private static void AssertMedia(IWMPMediaInfo media, double duration, int width, int height)
        {
            // Duration is compared to 3 decimal places, so 0.5 matches any value that rounds to
            // 0.500.
            Assert.Equal(duration, media.Duration, 3);
            Assert.Equal(width, media.ImageSourceWidth);
            Assert.Equal(height, media.ImageSourceHeight);
        }

        [Fact]
        public void TransportGivesTheMatchingPlayStateAndEvents()
        {
            IWindowsMediaPlayer player = new WindowsMediaPlayer();
            var heard = new List<WMPPlayState>();
            player.PlayStateChanged += (sender, e) =>
            {
                Assert.Same(player, sender);
                heard.Add((WMPPlayState)e.NewState);
            };
            player.Url = Video("video1.avi");
            player.Play();
            Assert.Equal(WMPPlayState.Playing, player.PlayState);
            player.Pause();
            Assert.Equal(WMPPlayState.Paused, player.PlayState);
            player.Stop();
            Assert.Equal(WMPPlayState.Stopped, player.PlayState);
            player.Close();
            Assert.Equal(WMPPlayState.Undefined, player.PlayState);
            // Each transport call changed the state, so exactly one event per call was heard, in
            // call order, ending with Undefined from Close.
            Assert.Equal("Playing Paused Stopped Undefined", string.Join(" ", heard));
        }

        [Fact]
        public void EachUrlGivesItsFilesMediaInfo()
        {
            IWindowsMediaPlayer player = new WindowsMediaPlayer();
            Assert.Null(player.CurrentMedia);
            player.Url = Video("video1.avi");
            AssertMedia(player.CurrentMedia, 0.5, 8, 6);
            player.Url = Video("video2.avi");
            AssertMedia(player.CurrentMedia, 1.5, 16, 12);
            player.Close();
            Assert.Null(player.CurrentMedia);
        }

        [Fact]
        public void NewMediaLoadsOnlyWhenSetAsCurrentMedia()
        {
            IWindowsMediaPlayer player = new WindowsMediaPlayer();
            player.Url = Video("video1.avi");
            var media = player.NewMedia(Video("video2.avi"));
            AssertMedia(media, 1.5, 16, 12);
            AssertMedia(player.CurrentMedia, 0.5, 8, 6);
            player.CurrentMedia = media;
            Assert.Same(media, player.CurrentMedia);
            // The test expects the player's currentMedia to hold the very MediaInfo object that
            // media wraps, compared by identity.
            Assert.Same(((WMPMediaInfo)media).MediaInfo, ((WindowsMediaPlayer)player).currentMedia);
            player.CurrentMedia = new OtherMediaInfo();
            // Assigning a media info the player did not create is expected to be ignored, leaving
            // the previous media current.
            Assert.Same(media, player.CurrentMedia);
        }
    }
}
