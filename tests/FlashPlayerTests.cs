/*
 * Checks that a FlashPlayer added to a form and driven only through IControl reports its bounds
 * and visibility before the form is shown and has a window handle once it is.
 */
using System.Drawing;
using System.Windows.Forms;
using TELTATRO.AppKit;
using Xunit;

namespace TELTATRO.WindowsKit.Tests
{
    public class FlashPlayerTests
    {
        [Fact]
        public void LaidOutThroughIControlOnAForm()
        {
            using (var form = new Form())
            {
                IControl control = new FlashPlayer();
                form.Controls.Add((Control)control);
                control.Location = new Point(10, 20);
                control.Size = new Size(100, 50);
                control.Visible = false;
                // Right and Bottom are derived: Left 10 plus Width 100 gives 110, Top 20 plus
                // Height 50 gives 70.
                Assert.Equal(110, control.Right);
                Assert.Equal(70, control.Bottom);
                Assert.False(control.Visible);
                Assert.False(control.IsHandleCreated);

                form.Show();
                control.Visible = true;
                Assert.True(control.Visible);
                Assert.True(control.IsHandleCreated);
                Assert.Equal(new Point(10, 20), control.Location);
            }
        }
    }
}
