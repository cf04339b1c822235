// Stand-in for the NBT library's byte array tag; see NbtFile.cs.
namespace LibNbt.Tags
{
    public class NbtByteArray : NbtTag
    {
        public byte[] Value { get; set; }

        public NbtByteArray(string name, byte[] value) : base(name)
        {
            this.Value = value;
        }
    }
}
