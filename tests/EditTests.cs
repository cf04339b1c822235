/*
 * Drives editing on the real main window through Driver, as a user would: painting, erasing, the
 * eye-dropper, the branch tool, layer changes and scrolling. Each test acts through the tool
 * panel's combos and mouse events on the grid. It then checks both the block model and the colour
 * actually drawn at a cell's middle pixel. Cells given to Driver are counted from the centre cell
 * on screen, so they match model coordinates only while both scroll bars stand at zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BBOB.Tests
{
    public class EditTests
    {
        /// <summary>
        /// On-screen colours expected for red wool and for grass, matched within AssertColour's
        /// margin.
        /// </summary>
        static readonly Color Red = Color.FromArgb(211, 47, 47);
        static readonly Color Grass = Color.FromArgb(76, 175, 80);

        /// <summary>
        /// Passes when each of red, green and blue differs by at most 4, ignoring alpha; against
        /// Red, a shown (214, 44, 50) passes and (216, 47, 47) fails.
        /// </summary>
        static void AssertColour(Color expected, Color actual)
        {
            Assert.True(Math.Abs(expected.R - actual.R) <= 4 && Math.Abs(expected.G - actual.G) <= 4
                        && Math.Abs(expected.B - actual.B) <= 4, "expected " + expected + ", shown " + actual);
        }

        [Fact]
        public void BrushPaintsChosenBlockAndDataValueWhereClickedAndDragged()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Pick(form, "Wool", "Red");
                Driver.ClickCell(form, 2, -1);
                PlacedBlock placed = form.getPlacedBlockByLocation(2, -1, 0);
                Assert.Equal("Wool", placed.Block.Name);
                // Red is the data value with Id 14.
                Assert.Equal(14, placed.Option.Id);
                AssertColour(Red, Driver.CellColour(form, 2, -1));

                Driver.Pick(form, "Grass");
                // Drags across three cells of row 0; with the wool already at (2, -1), the layer
                // holds four blocks, so no cell was painted twice.
                Driver.Drag(form, MouseButtons.Left, -1, 0, 0, 0, 1, 0);
                Assert.Equal(4, form.getCurrentLayer().Blocks.Count);
                // Grass was picked with no data value, so the placed block has no Option.
                Assert.Null(form.getPlacedBlockByLocation(0, 0, 0).Option);
                AssertColour(Grass, Driver.CellColour(form, 1, 0));
                form.Close();
            });
        }

        [Fact]
        public void PaintingOverBlockReplacesItInPlaceAndKeepsItsBranch()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Pick(form, "Grass");
                Driver.ClickCell(form, 0, 0);
                form.getPlacedBlockByLocation(0, 0, 0).setBranch(2, 40);
                Driver.Pick(form, "Wool", "Orange");
                Driver.ClickCell(form, 0, 0);
                // Single shows that the second click replaced the grass rather than adding a
                // block, and the chance of 40 set on the grass survives.
                PlacedBlock placed = Assert.Single(form.getCurrentLayer().Blocks);
                Assert.Equal("Orange", placed.Option.Name);
                Assert.Equal(40, placed.branchChance);
                form.Close();
            });
        }

        [Fact]
        public void EraserAndRightDragRemoveBlocksAndBrushPaintsAgainAfter()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Pick(form, "Stone");
                // Lays four stones at x 0 to 3 in row 0 before the tools are switched.
                Driver.Drag(form, MouseButtons.Left, 0, 0, 1, 0, 2, 0, 3, 0);
                Driver.Click(form, "selectEraseButton");
                Driver.ClickCell(form, 0, 0);
                Assert.Null(form.getPlacedBlockByLocation(0, 0, 0));
                // An empty cell is drawn in PaleTurquoise.
                AssertColour(Color.PaleTurquoise, Driver.CellColour(form, 0, 0));

                Driver.Click(form, "selectPaintButton");
                // With the brush back on, a right-button drag still erases: cells 1 and 2 go, cell
                // 3 stays, and a left click paints again afterwards.
                Driver.Drag(form, MouseButtons.Right, 1, 0, 2, 0);
                Assert.Null(form.getPlacedBlockByLocation(1, 0, 0));
                Assert.Null(form.getPlacedBlockByLocation(2, 0, 0));
                Assert.NotNull(form.getPlacedBlockByLocation(3, 0, 0));
                Driver.ClickCell(form, 5, 5);
                Assert.NotNull(form.getPlacedBlockByLocation(5, 5, 0));
                form.Close();
            });
        }

        [Fact]
        public void EyeDropperPicksBlockDataValueAndBranch()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Pick(form, "Leaves", "Birch");
                Driver.ClickCell(form, 1, 1);
                form.getPlacedBlockByLocation(1, 1, 0).setBranch(3, 70);
                Driver.Pick(form, "Sand");
                Driver.Click(form, "selectEyeDropperButton");
                // The eye-dropper replaces the Sand choice and fills the branch direction, chance
                // and percent label from the clicked block.
                Driver.ClickCell(form, 1, 1);
                Assert.Equal("Leaves", Driver.Get<ComboBox>(form, "blockComboBox").Text);
                Assert.Equal("Birch", Driver.Get<ComboBox>(form, "optionComboBox").Text);
                Assert.Equal(3, Driver.Get<ComboBox>(form, "branchDirectionComboBox").SelectedIndex);
                Assert.Equal(70, Driver.Get<TrackBar>(form, "branchChanceTrackBar").Value);
                Assert.Equal("70%", Driver.Get<Label>(form, "branchPercentLabel").Text);
                form.Close();
            });
        }

        [Fact]
        public void BranchToolSetsBranchOnPlacedBlockOnlyAndShowsArrowOverItsIcon()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Pick(form, "Wool", "Red");
                Driver.ClickCell(form, 0, 1);
                Driver.Click(form, "selectBranchTool");
                Driver.Get<ComboBox>(form, "branchDirectionComboBox").SelectedIndex = 1;
                Driver.Get<TrackBar>(form, "branchChanceTrackBar").Value = 30;
                Driver.ClickCell(form, 0, 1);
                // This click lands on an empty cell; Single below shows that the branch tool
                // creates no block there.
                Driver.ClickCell(form, 2, 2);
                PlacedBlock placed = Assert.Single(form.getCurrentLayer().Blocks);
                Assert.Equal(1, placed.branchDirection);
                Assert.Equal(30, placed.branchChance);
                PictureBox box = Driver.Get<PictureBox>(form, "drawBox");
                Point centre = Driver.CellCentre(box, 0, 1);
                // The arrow, turned east, crosses the middle in white; a corner shows the red icon.
                AssertColour(Color.White, Driver.ScreenColour(box, centre));
                // 13 pixels right and down of the middle is still inside the same 33-pixel cell
                // step.
                AssertColour(Red, Driver.ScreenColour(box, new Point(centre.X + 13, centre.Y + 13)));
                form.Close();
            });
        }

        [Fact]
        public void LayerBoxAndWheelChangeLayerAndLayerBelowShowsFaded()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Pick(form, "Wool", "Red");
                Driver.ClickCell(form, 1, 0);
                Driver.Get<NumericUpDown>(form, "layerControl").Value = 1;
                Driver.Pick(form, "Grass");
                Driver.ClickCell(form, 2, 0);
                Assert.Equal(1, form.getCurrentLayer().LayerID);
                Assert.NotNull(form.getPlacedBlockByLocation(2, 0, 1));
                // The red wool on layer 0, seen from layer 1, is expected as this faded grey
                // rather than red.
                Color faded = Driver.CellColour(form, 1, 0);
                AssertColour(Color.FromArgb(186, 181, 181), faded);

                PictureBox box = Driver.Get<PictureBox>(form, "drawBox");
                // A wheel delta of -120 moves up one layer, from 1 to 2; two deltas of +120 bring
                // it down to 0, where the wool shows red again.
                Driver.Call(box, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
                Assert.Equal(2, form.getCurrentLayer().LayerID);
                Driver.Call(box, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
                Driver.Call(box, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
                Assert.Equal(0, form.getCurrentLayer().LayerID);
                AssertColour(Red, Driver.CellColour(form, 1, 0));
                form.Close();
            });
        }

        [Fact]
        public void ScrollBarsMoveViewByWholeCellsAndCenterBringsCellZeroBack()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Pick(form, "Grass");
                HScrollBar across = Driver.Get<HScrollBar>(form, "hScrollBar");
                VScrollBar down = Driver.Get<VScrollBar>(form, "vScrollBar");
                across.Value = 3;
                down.Value = -2;
                // Only the horizontal bar gets a scroll event, yet the click at screen (0, 0) must
                // reach model cell (3, -2), so both bar values are expected to take effect.
                Driver.Call(across, "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, 3));
                Driver.ClickCell(form, 0, 0);
                Assert.NotNull(form.getPlacedBlockByLocation(3, -2, 0));
                // Model cell (0, 0) now sits at screen (-3, 2) and is expected to show Beige.
                AssertColour(Color.Beige, Driver.CellColour(form, -3, 2));

                Driver.Click(form, "centerButton");
                Assert.Equal(0, across.Value);
                Assert.Equal(0, down.Value);
                // After centring, the grass painted at model (3, -2) appears at screen (3, -2)
                // again.
                AssertColour(Grass, Driver.CellColour(form, 3, -2));
                form.Close();
            });
        }
    }
}
