/*
 * Fixed-header decoder for fast stream packages. The 5-byte header holds one byte giving the uid
 * length and a uint32 giving the message length, and the body is the uid text followed by the
 * message bytes. SuperSocket calls GetBodyLengthFromHeader before ResolvePackage, and the lengths
 * pass between them through the two instance fields.
 */
using System;
using System.IO;
using System.Text;
using SuperSocket.ProtoBase;

namespace ET.Server;

[ChildOf(typeof(FastStreamComponent))]
public class FastStreamMessageDecoder: FixedHeaderReceiveFilter<FastStreamBuffer>
{
    public const int LEN_HEAD = 5;
    /// <summary>
    /// Set by GetBodyLengthFromHeader and read by ResolvePackage for the same package, so one
    /// decoder instance must not decode two packages in between those calls.
    /// </summary>
    private int uidLen;
    private int msgLen;
    public FastStreamMessageDecoder(int headerSize): base(headerSize) { }
    public override FastStreamBuffer ResolvePackage(IBufferStream bufferStream)
    {
        // Skips the header bytes that GetBodyLengthFromHeader already read.
        bufferStream.Skip(LEN_HEAD);

        // The uid is UTF-8 text read as base 10; for a uid "42", Key becomes 42UL.
        var str = bufferStream.ReadString(uidLen, Encoding.UTF8);
        var bytes = new byte[msgLen];
        bufferStream.Read(bytes, 0, msgLen);
        
        return new FastStreamBuffer(Convert.ToUInt64(str, 10), ref bytes);
    }

    protected override int GetBodyLengthFromHeader(IBufferStream buffer, int headerSize)
    {
        uidLen = buffer.ReadByte();
        uint bodyLen = buffer.ReadUInt32(true);
        // This bound keeps uidLen + msgLen within int: with uidLen 255, any bodyLen above
        // int.MaxValue - 255 is rejected.
        if (bodyLen > int.MaxValue - uidLen)
        {
            throw new InvalidDataException($"fast stream message length out of range: {bodyLen}");
        }
        msgLen = (int)bodyLen;
        // For a uid length of 3 and a message length of 10, the body is 13 bytes, so the full
        // package is 18 bytes with the header.
        return uidLen + msgLen;
    }
}
