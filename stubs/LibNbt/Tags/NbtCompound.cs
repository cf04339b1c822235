// Stand-in for the NBT library's compound tag; see NbtFile.cs.
using System.Collections.Generic;

namespace LibNbt.Tags
{
    public class NbtCompound : NbtTag
    {
        internal List<NbtTag> Tags { get; private set; }

        public NbtCompound(string name, NbtTag[] tags) : base(name)
        {
            this.Tags = new List<NbtTag>(tags);
        }

        /// <summary>
        /// The first child tag with that name, or null.
        /// </summary>
        public NbtTag Get(string name)
        {
            return this.Tags.Find(tag => tag.Name == name);
        }
    }
}
