/*
 * Exercises the editing tools reached from the menu: translate, clone, rotate and flip, clear, and
 * the isometric viewer. Each test starts a form and places blocks with Driver.Paint, whose numbers
 * are layer, x and z in that order. Before the menu click that opens a dialog, it registers what
 * to do with that dialog through Driver.WhenModal or Driver.Answer. Results are checked with
 * Driver.Describe, which writes each block as "x,z,layer:Block" or "x,z,layer:Block.Option", or by
 * looking blocks up with getPlacedBlockByLocation(x, z, layer).
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BBOB.Tests
{
    public class ToolTests
    {
        /// <summary>
        /// Setting a NumericUpDown's Value outside its Minimum and Maximum throws
        /// ArgumentOutOfRangeException, so each value used must lie in the named control's range.
        /// </summary>
        static void setUpDown(Form dialog, string name, int value)
        {
            Driver.Get<NumericUpDown>(dialog, name).Value = value;
        }

        [Fact]
        public void TranslateMovesEveryBlockAndPaintingAfterUsesLayerShown()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Paint(form, 1, 0, 0, "Stone");
                Driver.Paint(form, 0, 1, 1, "Wool", "Red");
                string before = Driver.Describe(form);
                // The first translate dialog gets x set to 5 but is cancelled, so the blocks must
                // not move.
                Driver.WhenModal(dialog =>
                {
                    setUpDown(dialog, "xUpDown", 5);
                    Driver.Press(dialog, "Cancel");
                });
                Driver.Click(form, "translateToolStripMenuItem");
                Assert.Equal(before, Driver.Describe(form));

                Driver.WhenModal(dialog =>
                {
                    // A new dialog must open with x back at 0 rather than keeping the cancelled 5.
                    Assert.Equal(0, Driver.Get<NumericUpDown>(dialog, "xUpDown").Value);
                    setUpDown(dialog, "xUpDown", 2);
                    setUpDown(dialog, "zUpDown", -1);
                    setUpDown(dialog, "layerUpDown", 1);
                    Driver.Press(dialog, "Ok");
                });
                Driver.Click(form, "translateToolStripMenuItem");
                // Each block moves by x +2, z -1 and layer +1: the red wool goes from 1,1,0 to
                // 3,0,1 and the stone from 0,0,1 to 2,-1,2.
                Assert.Equal("3,0,1:Wool.Red 2,-1,2:Stone", Driver.Describe(form));
                // No two layers may share a LayerID after blocks are moved onto new layers.
                Assert.Equal(form.Layers.Count, form.Layers.Select(l => l.LayerID).Distinct().Count());
                // A click on the grid after translating must still place the picked block on layer
                // 0.
                Driver.Pick(form, "Dirt");
                Driver.ClickCell(form, 4, 4);
                Assert.Equal("Dirt", form.getPlacedBlockByLocation(4, 4, 0).Block.Name);
                form.Close();
            });
        }

        [Fact]
        public void CloneCopiesLayerWithDataValuesAndBranchesOntoTargetsAndNotOntoItself()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Paint(form, 2, 0, 0, "Stone");
                Driver.Paint(form, 2, 3, 3, "Sand");
                Driver.Paint(form, 0, 0, 0, "Wool", "Orange");
                Driver.Paint(form, 0, 1, 0, "Grass");
                // The grass block at x 1, z 0 on layer 0 gets branch direction 2 and branch chance
                // 60, which the clone must carry over.
                form.getPlacedBlockByLocation(1, 0, 0).setBranch(2, 60);
                Driver.WhenModal(dialog =>
                {
                    Assert.Equal(0, Driver.Get<NumericUpDown>(dialog, "sourceUpDown").Value);
                    setUpDown(dialog, "fromUpDown", 1);
                    setUpDown(dialog, "toUpDown", 3);
                    Driver.Press(dialog, "Ok");
                });
                Driver.Click(form, "cloneToolStripMenuItem");
                // Layers 1 to 3 must each hold the orange wool option and the grass block's branch
                // settings.
                for (int layer = 1; layer <= 3; layer++)
                {
                    Assert.Equal("Orange", form.getPlacedBlockByLocation(0, 0, layer).Option.Name);
                    Assert.Equal(60, form.getPlacedBlockByLocation(1, 0, layer).branchChance);
                    Assert.Equal(2, form.getPlacedBlockByLocation(1, 0, layer).branchDirection);
                }
                // Layer 2 keeps three blocks: the wool replaces the stone at 0,0, the grass is
                // added at 1,0, and the sand at 3,3, a cell the source leaves empty, stays.
                Assert.Equal(3, form.getLayerById(2).Blocks.Count);
                Assert.Equal("Sand", form.getPlacedBlockByLocation(3, 3, 2).Block.Name);

                string before = Driver.Describe(form);
                // Cloning layer 2 onto the range 2 to 2 targets only its own layer, which must
                // leave the object unchanged.
                Driver.WhenModal(dialog =>
                {
                    setUpDown(dialog, "sourceUpDown", 2);
                    setUpDown(dialog, "fromUpDown", 2);
                    setUpDown(dialog, "toUpDown", 2);
                    Driver.Press(dialog, "Ok");
                });
                Driver.Click(form, "cloneToolStripMenuItem");
                Assert.Equal(before, Driver.Describe(form));
                form.Close();
            });
        }

        [Fact]
        public void RotateAndFlipTurnEveryBlockAboutCellZero()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Paint(form, 1, 0, 3, "Stone");
                Driver.Paint(form, 0, 2, 1, "Dirt");
                Driver.Click(form, "rightToolStripMenuItem");
                // Turning right maps x,z to -z,x, so the dirt at 2,1 goes to -1,2 and the stone at
                // 0,3 to -3,0; layers stay the same.
                Assert.Equal("-1,2,0:Dirt -3,0,1:Stone", Driver.Describe(form));
                Driver.Click(form, "leftToolStripMenuItem");
                // Turning left maps x,z to z,-x, which undoes the right turn.
                Assert.Equal("2,1,0:Dirt 0,3,1:Stone", Driver.Describe(form));
                Driver.Click(form, "doubleRightToolStripMenuItem");
                // A double right turn negates both x and z.
                Assert.Equal("-2,-1,0:Dirt 0,-3,1:Stone", Driver.Describe(form));
                Driver.Click(form, "xAxisToolStripMenuItem");
                // The x-axis flip negates x only (-2 becomes 2), and the z-axis flip below negates
                // z only (-1 becomes 1).
                Assert.Equal("2,-1,0:Dirt 0,-3,1:Stone", Driver.Describe(form));
                Driver.Click(form, "zAxisToolStripMenuItem");
                Assert.Equal("2,1,0:Dirt 0,3,1:Stone", Driver.Describe(form));
                form.Close();
            });
        }

        [Fact]
        public void ClearAfterOkRemovesBlocksButKeepsPropertiesAndFileName()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Paint(form, 3, 1, 1, "Stone");
                PropertiesDialog properties = Driver.Get<PropertiesDialog>(form, "propertiesDialog");
                properties.rarityUpDown.Value = 77;
                Driver.Set(form, "filename", "kept.bo2");
                // Answering Cancel to the confirmation must leave the stone at 1,1 on layer 3 in
                // place.
                Driver.Answer("Cancel");
                Driver.Click(form, "clearToolStripMenuItem");
                Assert.NotNull(form.getPlacedBlockByLocation(1, 1, 3));

                // Answer returns a function that reads the title of the message box it answered,
                // checked after the click.
                Func<string> title = Driver.Answer("OK");
                Driver.Click(form, "clearToolStripMenuItem");
                Assert.Equal("Warning", title());
                // After clearing, the height is 0 and the current layer is 0, but the rarity and
                // file name set above are kept.
                Assert.Equal(0, form.TotalHeight);
                Assert.Equal(0, form.getCurrentLayer().LayerID);
                Assert.Equal(77, properties.rarityUpDown.Value);
                Assert.Equal("kept.bo2", Driver.Get<string>(form, "filename"));
                form.Close();
            });
        }

        [Fact]
        public void IsometricViewDrawsEachLayerAtItsOwnHeight()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Paint(form, 0, 0, 0, "Grass");
                Driver.Paint(form, 5, 0, 0, "Wool", "Red");
                // The colours start as Empty, so if the handler never runs, the colour asserts
                // fail.
                Color level5 = Color.Empty, level1 = Color.Empty, level0 = Color.Empty;
                Driver.WhenModal(view =>
                {
                    Driver.Activate(view);
                    // The front corner of the lowest cube; each layer above stands one cube higher.
                    int x = view.Width / 2 - 5;
                    // With 32-pixel cubes, 5 * 32 / 2 is 80, so y = height / 2 + 53; the samples
                    // below go 32 pixels higher for each layer, so y - 160 reads layer 5.
                    int y = view.Height / 2 + 5 * 32 / 2 - 32 + 5;
                    level0 = Driver.ScreenColour(view, new Point(x, y));
                    level1 = Driver.ScreenColour(view, new Point(x, y - 32));
                    level5 = Driver.ScreenColour(view, new Point(x, y - 5 * 32));
                    view.Close();
                });
                Driver.Click(form, "isometricViewerToolStripMenuItem");
                // Layer 1 holds no block, yet its sample is expected to show the same colour as
                // layer 0, while the layer 5 sample must show the red wool's colour.
                Assert.Equal(Color.FromArgb(76, 175, 80), level0);
                Assert.Equal(Color.FromArgb(76, 175, 80), level1);
                Assert.Equal(Color.FromArgb(211, 47, 47), level5);
                form.Close();
            });
        }
    }
}
