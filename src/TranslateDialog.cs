using System;
using System.Windows.Forms;

namespace BBOB
{
    public partial class TranslateDialog : Form
    {
        BBOBForm parent;

        public TranslateDialog(BBOBForm parent)
        {
            InitializeComponent();
            this.parent = parent;
        }

        /// <summary>
        /// Sets the amounts back to 0 before each showing.
        /// </summary>
        public void Reset()
        {
            xUpDown.Value = 0;
            zUpDown.Value = 0;
            layerUpDown.Value = 0;
        }

        /// <summary>
        /// Moves every block by the amounts. All layer ids shift by the same amount, so no two
        /// layers come to share an id; the layer shown is made again when it moved away, because
        /// paintBlock adds to it without a check.
        /// </summary>
        private void okayButton_Click(object sender, EventArgs e)
        {
            int shownId = parent.getCurrentLayer().LayerID;
            int x = (int)xUpDown.Value;
            int z = (int)zUpDown.Value;
            int layers = (int)layerUpDown.Value;
            foreach (Layer layer in parent.Layers)
            {
                layer.LayerID += layers;
                foreach (PlacedBlock block in layer.Blocks)
                {
                    block.X += x;
                    block.Y += z;
                }
            }
            if (parent.getLayerById(shownId) == null)
            {
                parent.Layers.Add(new Layer(shownId));
            }
        }
    }
}
