/*
 * ConsoleCapture redirects Console.Out into a StringWriter until disposed, and Wait polls a
 * condition or finds a free loopback port.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// Console output is captured by tests, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Collects what is written to the console while it lives.
    /// </summary>
    public sealed class ConsoleCapture : IDisposable
    {
        /// <summary>
        /// Saved at construction so Dispose can put back whatever writer was active before.
        /// </summary>
        private readonly TextWriter original = Console.Out;
        private readonly StringWriter writer = new();

        public ConsoleCapture()
        {
            // Synchronized because code under test may write from other threads.
            Console.SetOut(TextWriter.Synchronized(this.writer));
        }

        public string Text => this.writer.ToString();

        public void Dispose()
        {
            Console.SetOut(this.original);
        }
    }

    public static class Wait
    {
        public static void Until(Func<bool> condition, string what)
        {
            bool met = condition();
            // One check plus up to 100 more spaced 50 ms apart gives a condition roughly five
            // seconds.
            for (int i = 0; i < 100 && !met; ++i)
            {
                Thread.Sleep(50);
                met = condition();
            }
            Assert.True(met, $"timed out waiting for {what}");
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free port, which is read back before the listener is
            // stopped.
            TcpListener listener = new(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
