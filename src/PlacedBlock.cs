namespace BBOB
{
    /// <summary>
    /// A block standing in one cell of a layer, with its data value and branch settings.
    /// </summary>
    public class PlacedBlock
    {
        public Block Block { get; set; }

        public BlockOption Option { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        /// <summary>
        /// 0 to 3: North, East, South, West, as in the branch direction combo.
        /// </summary>
        public int branchDirection { get; set; }

        /// <summary>
        /// Percent chance of a branch; 0 means no branch.
        /// </summary>
        public int branchChance { get; set; }

        public PlacedBlock(Block block, BlockOption option, int x, int y)
        {
            this.Block = block;
            this.Option = option;
            this.X = x;
            this.Y = y;
        }

        public void setBranch(int direction, int chance)
        {
            this.branchDirection = direction;
            this.branchChance = chance;
        }
    }
}
