// Stand-in for the NBT library's string tag; see NbtFile.cs.
namespace LibNbt.Tags
{
    public class NbtString : NbtTag
    {
        public string Value { get; set; }

        public NbtString(string name, string value) : base(name)
        {
            this.Value = value;
        }
    }
}
