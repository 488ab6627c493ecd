using System;
using System.IO;
using TELTATRO.CommonInterfacesKit;
using Xunit;

namespace TELTATRO.WindowsKit.Tests
{
    public class WindowsMediaPlayerTests
    {
        private static string Video(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        [Fact]
        public void TransportGivesTheMatchingPlayState()
        {
            IWindowsMediaPlayer player = new WindowsMediaPlayer();
            player.Url = Video("video1.avi");
            player.Play();
            Assert.Equal(WMPPlayState.Playing, player.PlayState);
            player.Pause();
            Assert.Equal(WMPPlayState.Paused, player.PlayState);
            player.Stop();
            Assert.Equal(WMPPlayState.Stopped, player.PlayState);
            player.Close();
            Assert.Equal(WMPPlayState.Undefined, player.PlayState);
        }

        [Fact]
        public void UrlGivesTheFilesMediaInfo()
        {
            IWindowsMediaPlayer player = new WindowsMediaPlayer();
            Assert.Null(player.CurrentMedia);
            player.Url = Video("video1.avi");
            Assert.Equal(0.5, player.CurrentMedia.Duration, 3);
            Assert.Equal(8, player.CurrentMedia.ImageSourceWidth);
            Assert.Equal(6, player.CurrentMedia.ImageSourceHeight);
        }
    }
}
