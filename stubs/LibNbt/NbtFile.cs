// Stand-in for the NBT library that BBOBForm uses: reads and writes the binary NBT format
// (big-endian, named tags, gzip when compressed). Only the members BBOBForm calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using LibNbt.Tags;

namespace LibNbt
{
    /// <summary>
    /// Reads and writes a root compound of big-endian NBT, through gzip when asked. LoadFile walks
    /// the stream through readPayload, which recurses into compounds and keeps only shorts, byte
    /// arrays, strings and compounds. SaveFile writes RootTag back through writeTag in the same
    /// framing. In this stub, tags of any other type become no object at all, so a load followed by
    /// a save drops them, unlike the full library, which keeps every tag type.
    /// </summary>
    public class NbtFile
    {
        private const byte TagEnd = 0;
        private const byte TagShort = 2;
        private const byte TagByteArray = 7;
        private const byte TagString = 8;
        private const byte TagList = 9;
        private const byte TagCompound = 10;

        public NbtCompound RootTag { get; set; }

        /// <summary>
        /// Reads a whole file whose root is a compound. Tags of the types that have no class here
        /// (bytes, ints, longs, floats, doubles, lists, int and long arrays) are read and dropped,
        /// so files written by other tools load too.
        /// </summary>
        public void LoadFile(Stream stream, bool compressed)
        {
            if (compressed)
            {
                stream = new GZipStream(stream, CompressionMode.Decompress, true);
            }
            BinaryReader reader = new BinaryReader(stream);
            if (reader.ReadByte() != TagCompound)
            {
                throw new InvalidDataException("The root tag of an NBT file must be a compound");
            }
            string name = readString(reader);
            this.RootTag = (NbtCompound)readPayload(reader, TagCompound, name);
        }

        public void SaveFile(Stream stream, bool compressed)
        {
            GZipStream gzip = compressed ? new GZipStream(stream, CompressionMode.Compress, true) : null;
            BinaryWriter writer = new BinaryWriter(gzip ?? stream);
            writeTag(writer, this.RootTag);
            writer.Flush();
            if (gzip != null)
            {
                gzip.Dispose();
            }
        }

        private static NbtTag readPayload(BinaryReader reader, byte type, string name)
        {
            switch (type)
            {
                case 1:
                    readBytes(reader, 1);
                    return null;
                case TagShort:
                    return new NbtShort(name, (short)((reader.ReadByte() << 8) | reader.ReadByte()));
                case 3:
                case 5:
                    readBytes(reader, 4);
                    return null;
                case 4:
                case 6:
                    readBytes(reader, 8);
                    return null;
                case TagByteArray:
                    return new NbtByteArray(name, readBytes(reader, readInt(reader)));
                case TagString:
                    return new NbtString(name, readString(reader));
                case TagList:
                    byte itemType = reader.ReadByte();
                    int count = readInt(reader);
                    for (int i = 0; i < count; i++)
                    {
                        readPayload(reader, itemType, null);
                    }
                    return null;
                case TagCompound:
                    List<NbtTag> tags = new List<NbtTag>();
                    byte tagType;
                    while ((tagType = reader.ReadByte()) != TagEnd)
                    {
                        NbtTag tag = readPayload(reader, tagType, readString(reader));
                        if (tag != null)
                        {
                            tags.Add(tag);
                        }
                    }
                    return new NbtCompound(name, tags.ToArray());
                case 11:
                    readBytes(reader, readInt(reader) * 4);
                    return null;
                case 12:
                    readBytes(reader, readInt(reader) * 8);
                    return null;
                default:
                    throw new InvalidDataException("Unknown NBT tag type " + type);
            }
        }

        private static void writeTag(BinaryWriter writer, NbtTag tag)
        {
            if (tag is NbtShort)
            {
                writeHeader(writer, TagShort, tag.Name);
                short value = ((NbtShort)tag).Value;
                writer.Write(new byte[] { (byte)(value >> 8), (byte)value });
            }
            else if (tag is NbtByteArray)
            {
                writeHeader(writer, TagByteArray, tag.Name);
                byte[] value = ((NbtByteArray)tag).Value;
                writeInt(writer, value.Length);
                writer.Write(value);
            }
            else if (tag is NbtString)
            {
                writeHeader(writer, TagString, tag.Name);
                writeString(writer, ((NbtString)tag).Value);
            }
            else
            {
                writeHeader(writer, TagCompound, tag.Name);
                foreach (NbtTag child in ((NbtCompound)tag).Tags)
                {
                    writeTag(writer, child);
                }
                writer.Write(TagEnd);
            }
        }

        private static void writeHeader(BinaryWriter writer, byte type, string name)
        {
            writer.Write(type);
            writeString(writer, name);
        }

        private static byte[] readBytes(BinaryReader reader, int count)
        {
            byte[] bytes = reader.ReadBytes(count);
            if (bytes.Length != count)
            {
                throw new EndOfStreamException("The NBT data ends inside a tag");
            }
            return bytes;
        }

        private static int readInt(BinaryReader reader)
        {
            byte[] b = readBytes(reader, 4);
            return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
        }

        private static void writeInt(BinaryWriter writer, int value)
        {
            writer.Write(new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
        }

        private static string readString(BinaryReader reader)
        {
            byte[] b = readBytes(reader, 2);
            return Encoding.UTF8.GetString(readBytes(reader, (b[0] << 8) | b[1]));
        }

        private static void writeString(BinaryWriter writer, string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? "");
            writer.Write(new byte[] { (byte)(bytes.Length >> 8), (byte)bytes.Length });
            writer.Write(bytes);
        }
    }
}
