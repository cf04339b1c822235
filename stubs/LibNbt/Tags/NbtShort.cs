// Stand-in for the NBT library's short tag; see NbtFile.cs.
namespace LibNbt.Tags
{
    public class NbtShort : NbtTag
    {
        public short Value { get; set; }

        public NbtShort(string name, short value) : base(name)
        {
            this.Value = value;
        }
    }
}
