// Stand-in for the ZeroC Ice 3.6 runtime (not served): the stream that parameters and results are
// written to and read from. Its layout is this stand-in's own: little-endian numbers, one byte for a
// bool, and strings as UTF-8 behind a 7-bit encoded length.
using System.IO;

namespace IceInternal
{
    public sealed class BasicStream
    {
        private readonly MemoryStream buffer;
        private readonly BinaryReader reader;
        private readonly BinaryWriter writer;

        public BasicStream() : this(new MemoryStream())
        {
        }

        public BasicStream(byte[] data) : this(new MemoryStream(data))
        {
        }

        private BasicStream(MemoryStream buffer)
        {
            this.buffer = buffer;
            this.reader = new BinaryReader(buffer);
            this.writer = new BinaryWriter(buffer);
        }

        public byte[] finished()
        {
            return this.buffer.ToArray();
        }

        public void writeByte(byte v)
        {
            this.writer.Write(v);
        }

        public byte readByte()
        {
            return this.reader.ReadByte();
        }

        public void writeBool(bool v)
        {
            this.writer.Write(v);
        }

        public bool readBool()
        {
            return this.reader.ReadBoolean();
        }

        public void writeInt(int v)
        {
            this.writer.Write(v);
        }

        public int readInt()
        {
            return this.reader.ReadInt32();
        }

        public void writeFloat(float v)
        {
            this.writer.Write(v);
        }

        public float readFloat()
        {
            return this.reader.ReadSingle();
        }

        /// <summary>
        /// A null string is written as an empty one, as Ice does.
        /// </summary>
        public void writeString(string v)
        {
            this.writer.Write(v ?? "");
        }

        public string readString()
        {
            return this.reader.ReadString();
        }

        public void writeStringSeq(string[] v)
        {
            this.writeInt(v.Length);
            foreach (string s in v)
            {
                this.writeString(s);
            }
        }

        /// <summary>
        /// Writes bytes as they are; readBlob reads all that is left.
        /// </summary>
        public void writeBlob(byte[] v)
        {
            this.writer.Write(v);
        }

        public byte[] readBlob()
        {
            return this.reader.ReadBytes((int)(this.buffer.Length - this.buffer.Position));
        }

        /// <summary>
        /// A slice holds its type id and then the members; nothing marks its end.
        /// </summary>
        public void startWriteSlice(string typeId, int compactId, bool last)
        {
            this.writeString(typeId);
        }

        public void endWriteSlice()
        {
        }

        public string startReadSlice()
        {
            return this.readString();
        }

        public void endReadSlice()
        {
        }
    }
}
