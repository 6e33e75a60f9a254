/*
 * Runs a FastStreamServer on a free loopback port and connects an EasyClient whose
 * FastStreamMessageDecoder cuts the byte stream into FastStreamBuffer packages. Decoded packages
 * and client errors are gathered in concurrent queues, because the client's callbacks run off the
 * test thread, and tests poll those queues with Wait.Until. Dispose closes the client before
 * stopping the server.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using ET.Server;
using Hosts;
using SuperSocket.ClientEngine;
using Xunit;

namespace Tests
{
    public sealed class FastStreamTests : IDisposable
    {
        private readonly FastStreamServer server;
        private readonly EasyClient client = new();
        private readonly ConcurrentQueue<FastStreamBuffer> packages = new();
        private readonly ConcurrentQueue<Exception> errors = new();

        public FastStreamTests()
        {
            IPEndPoint endpoint = new(IPAddress.Loopback, Wait.FreePort());
            this.server = new FastStreamServer(endpoint);
            // LEN_HEAD is passed as the decoder's header size; every decoded frame is queued in
            // packages.
            this.client.Initialize(new FastStreamMessageDecoder(FastStreamMessageDecoder.LEN_HEAD), (FastStreamBuffer package) => this.packages.Enqueue(package));
            this.client.Error += (_, e) => this.errors.Enqueue(e.Exception);
            // Blocking on the connect keeps a test from sending before the socket exists.
            Assert.True(this.client.ConnectAsync(endpoint).Result);
        }

        public void Dispose()
        {
            this.client.Close();
            this.server.Stop();
        }

        private void Send(byte[] bytes)
        {
            // The server's Send result is at least one only once the client is accepted, so the
            // bytes are retried until someone can receive them.
            Wait.Until(() => this.server.Send(bytes) > 0, "the client to be accepted");
        }

        private (ulong, string)[] Received()
        {
            return this.packages.Select(p => (p.Key, Encoding.UTF8.GetString(p.Data))).ToArray();
        }

        [Fact]
        public void TwoFramesInOneWriteArriveAsTwoPackages()
        {
            // The largest ulong uid and an empty body check the key's full range and a zero-length
            // payload in a single write.
            this.Send(FastStreamServer.Frame("42", "hello").Concat(FastStreamServer.Frame("18446744073709551615", "")).ToArray());

            Wait.Until(() => this.packages.Count == 2, "two packages");
            Assert.Equal(new[] { (42UL, "hello"), (ulong.MaxValue, "") }, this.Received());
        }

        [Fact]
        public void FrameSplitAcrossWritesArrivesWhole()
        {
            byte[] frame = FastStreamServer.Frame("7", "split body");
            // The frame is split into three reads; the pauses keep them apart, and nothing may be
            // decoded before the last piece.
            this.Send(frame[..3]);
            Thread.Sleep(100);
            this.Send(frame[3..9]);
            Thread.Sleep(100);
            Assert.Empty(this.packages);
            this.Send(frame[9..]);

            Wait.Until(() => this.packages.Count == 1, "the package");
            Assert.Equal(new[] { (7UL, "split body") }, this.Received());
        }

        [Fact]
        public void UidThatIsNotDigitsEndsInFormatException()
        {
            // The uid must be digits; "abc" surfaces as a FormatException through the client's
            // Error event and yields no package.
            this.Send(FastStreamServer.Frame("abc", "body"));

            Wait.Until(() => !this.errors.IsEmpty, "an error");
            Assert.IsType<FormatException>(this.errors.Single());
            Assert.Empty(this.packages);
        }

        [Fact]
        public void BodyLengthPastTheBoundEndsInInvalidDataException()
        {
            // Hand-built frame whose body length exceeds what the decoder accepts.
            this.Send(new byte[] { 2, 0xFE, 0xFF, 0xFF, 0x7F, (byte)'1', (byte)'2' });

            Wait.Until(() => !this.errors.IsEmpty, "an error");
            Assert.IsType<InvalidDataException>(this.errors.Single());
        }
    }
}
