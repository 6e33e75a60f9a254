// Stand-in for the fast-stream data server (an outside server, not rebuilt here): it accepts
// clients and sends each of them the frames it is given.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Hosts
{
    public sealed class FastStreamServer
    {
        private readonly TcpListener listener;
        private readonly List<TcpClient> clients = new();

        public FastStreamServer(IPEndPoint endpoint)
        {
            this.listener = new TcpListener(endpoint);
            this.listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = this.listener.AcceptTcpClient();
                        lock (this.clients)
                        {
                            this.clients.Add(client);
                        }
                    }
                }
                catch (SocketException)
                {
                    // The server was stopped.
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// One frame: 1 byte uid length, 4-byte little-endian body length, the uid, the body.
        /// </summary>
        public static byte[] Frame(string uid, string text)
        {
            byte[] uidBytes = Encoding.UTF8.GetBytes(uid);
            byte[] body = Encoding.UTF8.GetBytes(text);
            byte[] frame = new byte[5 + uidBytes.Length + body.Length];
            frame[0] = (byte)uidBytes.Length;
            BinaryPrimitives.WriteUInt32LittleEndian(frame.AsSpan(1), (uint)body.Length);
            uidBytes.CopyTo(frame, 5);
            body.CopyTo(frame, 5 + uidBytes.Length);
            return frame;
        }

        /// <summary>
        /// Sends the bytes to every client and gives how many it reached; a client that is gone is
        /// dropped.
        /// </summary>
        public int Send(byte[] bytes)
        {
            lock (this.clients)
            {
                this.clients.RemoveAll(client =>
                {
                    try
                    {
                        client.GetStream().Write(bytes);
                        return false;
                    }
                    catch (Exception ex) when (ex is System.IO.IOException or InvalidOperationException)
                    {
                        client.Dispose();
                        return true;
                    }
                });
                return this.clients.Count;
            }
        }

        public void Stop()
        {
            this.listener.Stop();
            lock (this.clients)
            {
                this.clients.ForEach(client => client.Dispose());
            }
        }
    }
}
