// Stand-in for the ZeroC Ice 3.6 runtime (not served): one TCP connection, either made by a proxy or
// accepted by an object adapter. Each message is a frame: its length (int), its kind (byte), the
// request id (int, 0 for a oneway request) and a body. A request body holds the identity, facet,
// operation, mode, context and parameters; a reply body holds the reply status and the result.
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace IceInternal
{
    internal sealed class Connection
    {
        internal const byte Request = 0;
        internal const byte Reply = 1;

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly Ice.ObjectAdapter adapter;
        private readonly ConcurrentDictionary<int, OutgoingAsync> pending = new();
        private readonly object sendLock = new();
        private int lastRequestId;

        internal bool closed { get; private set; }

        internal Connection(TcpClient client, Ice.ObjectAdapter adapter)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.adapter = adapter;
            new Thread(this.run) { IsBackground = true }.Start();
        }

        internal void send(byte kind, int requestId, byte[] body)
        {
            // This framing belongs to the stub and is not the Ice protocol. Ice messages open with
            // a 14-byte header of magic bytes, protocol and encoding versions, message type,
            // compression status and size, so this connection cannot talk to a real Ice peer.
            byte[] frame = new byte[9 + body.Length];
            BinaryPrimitives.WriteInt32LittleEndian(frame, 5 + body.Length);
            frame[4] = kind;
            BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(5), requestId);
            body.CopyTo(frame, 9);
            try
            {
                lock (this.sendLock)
                {
                    this.stream.Write(frame);
                }
            }
            catch (Exception ex) when (ex is IOException or ObjectDisposedException)
            {
                this.close();
                throw new Ice.ConnectionLostException(ex);
            }
        }

        /// <summary>
        /// A twoway request waits in pending for its reply.
        /// </summary>
        internal void sendRequest(OutgoingAsync outAsync, bool twoway, byte[] body)
        {
            int requestId = 0;
            if (twoway)
            {
                requestId = Interlocked.Increment(ref this.lastRequestId);
                this.pending[requestId] = outAsync;
            }
            try
            {
                this.send(Request, requestId, body);
            }
            catch
            {
                this.pending.TryRemove(requestId, out _);
                throw;
            }
        }

        internal void close()
        {
            this.closed = true;
            this.client.Close();
        }

        private void run()
        {
            try
            {
                BinaryReader reader = new(this.stream);
                while (true)
                {
                    int size = reader.ReadInt32();
                    BasicStream message = new(reader.ReadBytes(size));
                    byte kind = message.readByte();
                    int requestId = message.readInt();
                    if (kind == Request)
                    {
                        this.dispatch(requestId, message);
                    }
                    else if (this.pending.TryRemove(requestId, out OutgoingAsync outAsync))
                    {
                        outAsync.completed((ReplyStatus)message.readByte(), message);
                    }
                }
            }
            catch (Exception ex)
            {
                this.close();
                foreach (int requestId in this.pending.Keys)
                {
                    if (this.pending.TryRemove(requestId, out OutgoingAsync outAsync))
                    {
                        outAsync.abort(new Ice.ConnectionLostException(ex));
                    }
                }
            }
        }

        private void dispatch(int requestId, BasicStream message)
        {
            Ice.Current current = new() { id = Ice.Identity.read__(message, null), facet = message.readString(), operation = message.readString() };
            current.mode = (Ice.OperationMode)message.readByte();
            for (int n = message.readInt(); n > 0; --n)
            {
                current.ctx[message.readString()] = message.readString();
            }
            Incoming inS = new(this, requestId, message);
            try
            {
                Ice.Object servant = this.adapter?.find(current.id) ?? throw new Ice.ObjectNotExistException(current.id, current.facet, current.operation);
                // Any non-empty facet is refused here even when the servant exists, whereas Ice
                // looks up servants by identity and facet together.
                if (current.facet.Length > 0)
                {
                    throw new Ice.FacetNotExistException(current.id, current.facet, current.operation);
                }
                if (servant.dispatch__(inS, current) != Ice.DispatchStatus.DispatchAsync)
                {
                    inS.response();
                }
            }
            catch (Exception ex)
            {
                inS.exception(ex);
            }
        }
    }
}
