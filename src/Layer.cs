using System.Collections.Generic;
using System.Linq;

namespace BBOB
{
    /// <summary>
    /// One height of the object: the blocks placed at that layer number.
    /// </summary>
    public class Layer
    {
        public int LayerID { get; set; }

        private List<PlacedBlock> blocks = new List<PlacedBlock>();
        public List<PlacedBlock> Blocks
        {
            get { return this.blocks; }
        }

        public Layer(int id)
        {
            this.LayerID = id;
        }

        /// <summary>
        /// The block placed at (x, y), or null.
        /// </summary>
        public PlacedBlock this[int x, int y]
        {
            get { return this.blocks.Find(block => block.X == x && block.Y == y); }
        }

        /// <summary>
        /// The least X among the layer's blocks; 0 for an empty layer, as for the other extents.
        /// </summary>
        public int WidthMin
        {
            get { return this.blocks.Count == 0 ? 0 : this.blocks.Min(block => block.X); }
        }

        public int WidthMax
        {
            get { return this.blocks.Count == 0 ? 0 : this.blocks.Max(block => block.X); }
        }

        public int DepthMin
        {
            get { return this.blocks.Count == 0 ? 0 : this.blocks.Min(block => block.Y); }
        }

        public int DepthMax
        {
            get { return this.blocks.Count == 0 ? 0 : this.blocks.Max(block => block.Y); }
        }
    }
}
