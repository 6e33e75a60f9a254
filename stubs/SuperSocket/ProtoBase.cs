// Stand-in for SuperSocket.ProtoBase (not served): the package interface, the buffer stream that a
// receive filter reads, and a filter for packages with a fixed-size header.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SuperSocket.ProtoBase
{
    public interface IPackageInfo<TKey>
    {
        TKey Key { get; }
    }

    public interface IBufferStream
    {
        byte ReadByte();
        uint ReadUInt32(bool littleEndian);
        IBufferStream Skip(int count);
        string ReadString(int length, Encoding encoding);
        int Read(byte[] buffer, int offset, int count);
    }

    internal sealed class BufferStream : IBufferStream
    {
        private readonly byte[] data;
        private readonly int end;
        private int position;

        public BufferStream(byte[] data, int length)
        {
            this.data = data;
            this.end = length;
        }

        private ReadOnlySpan<byte> Take(int count)
        {
            if (count < 0 || count > this.end - this.position)
            {
                throw new EndOfStreamException();
            }
            ReadOnlySpan<byte> span = this.data.AsSpan(this.position, count);
            this.position += count;
            return span;
        }

        public byte ReadByte()
        {
            return this.Take(1)[0];
        }

        public uint ReadUInt32(bool littleEndian)
        {
            ReadOnlySpan<byte> span = this.Take(4);
            return littleEndian? BinaryPrimitives.ReadUInt32LittleEndian(span) : BinaryPrimitives.ReadUInt32BigEndian(span);
        }

        public IBufferStream Skip(int count)
        {
            this.Take(count);
            return this;
        }

        public string ReadString(int length, Encoding encoding)
        {
            return encoding.GetString(this.Take(length));
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            count = Math.Min(count, this.end - this.position);
            this.Take(count).CopyTo(buffer.AsSpan(offset));
            return count;
        }
    }

    /// <summary>
    /// Collects received bytes. Once headerSize bytes are there it asks GetBodyLengthFromHeader for
    /// the body's length, waits for the whole body, then hands header and body to ResolvePackage.
    /// </summary>
    public abstract class FixedHeaderReceiveFilter<TPackageInfo>
    {
        private readonly int headerSize;
        private byte[] received = new byte[4096];
        private int count;
        private int bodyLength = -1;

        protected FixedHeaderReceiveFilter(int headerSize)
        {
            this.headerSize = headerSize;
        }

        public abstract TPackageInfo ResolvePackage(IBufferStream bufferStream);

        protected abstract int GetBodyLengthFromHeader(IBufferStream bufferStream, int length);

        internal List<TPackageInfo> Filter(byte[] data, int offset, int length)
        {
            if (this.count + length > this.received.Length)
            {
                Array.Resize(ref this.received, Math.Max(this.received.Length * 2, this.count + length));
            }
            Buffer.BlockCopy(data, offset, this.received, this.count, length);
            this.count += length;

            List<TPackageInfo> packages = new();
            while (true)
            {
                if (this.bodyLength < 0)
                {
                    if (this.count < this.headerSize)
                    {
                        break;
                    }
                    this.bodyLength = this.GetBodyLengthFromHeader(new BufferStream(this.received, this.headerSize), this.headerSize);
                }
                int size = this.headerSize + this.bodyLength;
                if (this.count < size)
                {
                    break;
                }
                packages.Add(this.ResolvePackage(new BufferStream(this.received, size)));
                this.count -= size;
                Buffer.BlockCopy(this.received, size, this.received, 0, this.count);
                this.bodyLength = -1;
            }
            return packages;
        }
    }
}
