/*
 * Decoded package carrying a ulong key and its payload bytes.
 */
using SuperSocket.ProtoBase;

namespace ET.Server;

public class FastStreamBuffer: IPackageInfo<ulong>
{
    public ulong Key { get; private set; }
    public byte[] Data;

    public FastStreamBuffer(ulong key, ref byte[] data)
    {
        // Key is readable outside the class, but only the constructor can set it.
        this.Key = key;
        this.Data = data;
    }
}
