/*
 * Checks the editor's state right after start-up, its layout after a resize, and that the test
 * executable run as its own process ends with status zero. The first two tests create the form
 * with Driver.Start inside Driver.Run, look up controls by field name with Driver.Get, and close
 * the form when done. The third starts "BBOB.Tests.exe" under mono from the test's base directory
 * and waits for it to exit.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BBOB.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsGridBlocksSpawnOnAndBiomes()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                ComboBox blocks = Driver.Get<ComboBox>(form, "blockComboBox");
                // The block combo box is expected to list 123 entries, and every block and every
                // block option must have an icon.
                Assert.Equal(123, blocks.Items.Count);
                Assert.All(form.Blocks, block => Assert.NotNull(block.Icon));
                Assert.All(form.Blocks.SelectMany(block => block.Options), option => Assert.NotNull(option.Icon));
                Assert.Equal(4, form.getBlockByName("Wool").Options.Count);
                Assert.Equal(0, form.getCurrentLayer().LayerID);
                // ToArgb is compared because Color equality also compares how the colour was
                // named, so a known colour and the same pixel value would not be equal.
                Assert.Equal(Color.Beige.ToArgb(), Driver.CellColour(form, 0, 0).ToArgb());
                PropertiesDialog properties = Driver.Get<PropertiesDialog>(form, "propertiesDialog");
                // A new object starts with only Grass checked under spawn-on and only All checked
                // under biomes.
                Assert.Equal(new[] { "Grass" }, properties.spawnOnListBox.CheckedItems.Cast<string>());
                Assert.Equal(new[] { "All" }, properties.biomeListBox.CheckedItems.Cast<string>());
                Assert.Contains("Forest", properties.biomeListBox.Items.Cast<string>());
                form.Close();
            });
        }

        [Fact]
        public void ResizeLaysOutGridAndControlsAgain()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                GroupBox controls = Driver.Get<GroupBox>(form, "groupBoxControls");
                PictureBox box = Driver.Get<PictureBox>(form, "drawBox");
                form.Size = new Size(1000, 700);
                // With the form 1000 wide, the controls group's left edge sits 28 pixels plus its
                // own width in from the right edge, and the draw box fills the width left, minus
                // 52.
                Assert.Equal(form.Width - controls.Width - 28, controls.Left);
                Assert.Equal(form.Width - controls.Width - 52, box.Width);
                // The horizontal scroll bar must sit directly under the draw box.
                Assert.Equal(box.Bottom, Driver.Get<HScrollBar>(form, "hScrollBar").Top);
                form.Close();
            });
        }

        [Fact]
        public void ExitEndsTheProgramWithStatusZero()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "BBOB.Tests.exe");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            using (Process probe = Process.Start(start))
            {
                // WaitForExit returns false if the process is still running after 60 seconds, so a
                // hung program fails with this message.
                Assert.True(probe.WaitForExit(60000), "the program did not end");
                Assert.Equal(0, probe.ExitCode);
            }
        }
    }
}
