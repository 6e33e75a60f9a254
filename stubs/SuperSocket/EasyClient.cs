// Stand-in for SuperSocket.ClientEngine's EasyClient (not served). The socket work is done by
// SuperSocket.ClientEngine.Core's AsyncTcpSession; received bytes go through the receive filter and
// each package it cuts is handed to the handler.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using SuperSocket.ProtoBase;

namespace SuperSocket.ClientEngine
{
    public class EasyClient
    {
        private readonly Session session = new();
        private Action<byte[], int, int> receive;
        private TaskCompletionSource<bool> connecting;

        /// <summary>
        /// Raised when the connection or the filter fails; a filter failure closes the connection.
        /// </summary>
        public event EventHandler<ErrorEventArgs> Error;

        public EasyClient()
        {
            this.session.Connected += (_, _) => this.connecting.TrySetResult(true);
            this.session.Error += (_, e) =>
            {
                this.connecting.TrySetResult(false);
                this.Error?.Invoke(this, e);
            };
            this.session.DataReceived += (_, e) =>
            {
                try
                {
                    this.receive(e.Data, e.Offset, e.Length);
                }
                catch (Exception ex)
                {
                    this.Error?.Invoke(this, new ErrorEventArgs(ex));
                    this.session.Close();
                }
            };
        }

        public void Initialize<TPackageInfo>(FixedHeaderReceiveFilter<TPackageInfo> receiveFilter, Action<TPackageInfo> handler)
        {
            this.receive = (data, offset, length) =>
            {
                foreach (TPackageInfo package in receiveFilter.Filter(data, offset, length))
                {
                    handler(package);
                }
            };
        }

        /// <summary>
        /// Completes with true once connected, or with false after raising Error.
        /// </summary>
        public Task<bool> ConnectAsync(EndPoint remoteEndPoint)
        {
            this.connecting = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            this.session.Connect(remoteEndPoint);
            return this.connecting.Task;
        }

        public void Close()
        {
            this.session.Close();
        }

        /// <summary>
        /// The package's own connect now and then never reports back, so the socket is connected
        /// here and then handed to the session.
        /// </summary>
        private sealed class Session : AsyncTcpSession
        {
            public override void Connect(EndPoint remoteEndPoint)
            {
                Socket socket = new(SocketType.Stream, ProtocolType.Tcp);
                socket.ConnectAsync(remoteEndPoint).ContinueWith(t => this.ProcessConnect(socket, null, new SocketAsyncEventArgs(), t.Exception?.InnerException));
            }
        }
    }
}
