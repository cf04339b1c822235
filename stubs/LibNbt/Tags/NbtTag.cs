// Stand-in for the NBT library's tag classes that BBOBForm uses; see NbtFile.cs.
namespace LibNbt.Tags
{
    public abstract class NbtTag
    {
        public string Name { get; private set; }

        protected NbtTag(string name)
        {
            this.Name = name;
        }
    }
}
