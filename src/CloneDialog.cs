using System;
using System.Windows.Forms;

namespace BBOB
{
    public partial class CloneDialog : Form
    {
        BBOBForm parent;

        public CloneDialog(BBOBForm parent)
        {
            InitializeComponent();
            this.parent = parent;
        }

        /// <summary>
        /// Takes the layer shown as the source and the one above it as the target.
        /// </summary>
        public void Reset()
        {
            int shownId = parent.getCurrentLayer().LayerID;
            sourceUpDown.Value = shownId;
            fromUpDown.Value = toUpDown.Value = Math.Min(shownId + 1, fromUpDown.Maximum);
        }

        /// <summary>
        /// Copies every block of the source layer, with its data value and branch, onto each
        /// target layer, making the layers that don't exist yet. A copy replaces the block that
        /// stands in the same cell, so each cell keeps at most one block, as paintBlock keeps it.
        /// The source itself is skipped when it lies in the range.
        /// </summary>
        private void okayButton_Click(object sender, EventArgs e)
        {
            Layer source = parent.getLayerById((int)sourceUpDown.Value);
            if (source == null)
            {
                return;
            }
            int from = (int)Math.Min(fromUpDown.Value, toUpDown.Value);
            int to = (int)Math.Max(fromUpDown.Value, toUpDown.Value);
            for (int id = from; id <= to; id++)
            {
                if (id == source.LayerID)
                {
                    continue;
                }
                Layer target = parent.getLayerById(id);
                if (target == null)
                {
                    target = new Layer(id);
                    parent.Layers.Add(target);
                }
                foreach (PlacedBlock block in source.Blocks)
                {
                    target.Blocks.RemoveAll(placed => placed.X == block.X && placed.Y == block.Y);
                    PlacedBlock copy = new PlacedBlock(block.Block, block.Option, block.X, block.Y);
                    copy.setBranch(block.branchDirection, block.branchChance);
                    target.Blocks.Add(copy);
                }
            }
        }
    }
}
