/*
 * Starts the built Server.dll as its own dotnet process and checks its console log end to end.
 * ServerProcess collects redirected standard output under a lock, because lines arrive on a
 * background thread while tests read Log, and WaitFor polls that log for a line. The first test
 * stands up a BattleServer and a FastStreamServer on free ports, points the server at them through
 * command-line options, pushes one frame and one battle event, and expects a clean exit on SIGINT.
 * The second points the server at ports where nothing listens and expects error lines.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using Hosts;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        /// <summary>
        /// The built server, run as a user runs it, with its log collected.
        /// </summary>
        private sealed class ServerProcess : IDisposable
        {
            private readonly Process process;
            private readonly StringBuilder log = new();

            public ServerProcess(params string[] args)
            {
                // Only standard output is redirected; the log assertions read nothing else.
                ProcessStartInfo start = new("dotnet") { RedirectStandardOutput = true };
                // Server.dll is expected beside the test assembly.
                start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Server.dll"));
                foreach (string arg in args)
                {
                    start.ArgumentList.Add(arg);
                }
                this.process = Process.Start(start);
                this.process.OutputDataReceived += (_, e) =>
                {
                    lock (this.log)
                    {
                        this.log.AppendLine(e.Data);
                    }
                };
                // Reading begins after the handler is attached, so early lines still reach the
                // log.
                this.process.BeginOutputReadLine();
            }

            public string Log
            {
                get
                {
                    lock (this.log)
                    {
                        return this.log.ToString();
                    }
                }
            }

            public void WaitFor(string line)
            {
                Wait.Until(() => this.Log.Contains(line), line);
            }

            /// <summary>
            /// Ctrl+C: true when the server stops by itself.
            /// </summary>
            public bool Interrupt()
            {
                // Sends SIGINT through the kill command, as Ctrl+C would, then gives the server
                // ten seconds to exit with code 0.
                Process.Start("kill", $"-INT {this.process.Id}").WaitForExit();
                return this.process.WaitForExit(10000) && this.process.ExitCode == 0;
            }

            public void Dispose()
            {
                // Kill ends a server still running after a failed test.
                this.process.Kill();
                this.process.Dispose();
            }
        }

        [Fact]
        public void ServerLogsPushedPackagesAndBattleEventsUntilCtrlC()
        {
            int battlePort = Wait.FreePort();
            int callbackPort = Wait.FreePort();
            IPEndPoint fastStreamEndpoint = new(IPAddress.Loopback, Wait.FreePort());
            // The battle server listens on battlePort and is given the callback endpoint; the last
            // argument ignores what it is handed.
            BattleServer battle = new($"tcp -h 127.0.0.1 -p {battlePort}", $"ZoneManagerCallback:tcp -h 127.0.0.1 -p {callbackPort}", _ => { });
            FastStreamServer fastStream = new(fastStreamEndpoint);
            try
            {
                using ServerProcess server = new(
                    $"--ZoneManager=ZoneManager:tcp -h 127.0.0.1 -p {battlePort}",
                    $"--XmdsManager=XmdsManager:tcp -h 127.0.0.1 -p {battlePort}",
                    $"--Callback=tcp -h 127.0.0.1 -p {callbackPort}",
                    $"--FastStream={fastStreamEndpoint}");
                server.WaitFor("server started");
                // Connection to the battle server is expected to be logged by the time the started
                // line appears.
                Assert.Contains("INFO battle server connected", server.Log);

                // Retries until the server process has connected to the fast stream server.
                Wait.Until(() => fastStream.Send(FastStreamServer.Frame("42", "hello world")) > 0, "the server to connect");
                battle.Event("battleEnd", "zone 7 is over");

                // size=11 is the byte length of "hello world".
                server.WaitFor("INFO fast stream package uid=42 size=11");
                server.WaitFor("INFO battle event battleEnd: zone 7 is over");
                Assert.DoesNotContain("ERROR", server.Log);
                Assert.True(server.Interrupt());
            }
            finally
            {
                // Stopped in finally so both listeners are released even when an assertion fails.
                fastStream.Stop();
                battle.Stop();
            }
        }

        [Fact]
        public void UnreachableHostsAreLoggedAsErrors()
        {
            using ServerProcess server = new(
                $"--ZoneManager=ZoneManager:tcp -h 127.0.0.1 -p {Wait.FreePort()}",
                $"--Callback=tcp -h 127.0.0.1 -p {Wait.FreePort()}",
                $"--FastStream=127.0.0.1:{Wait.FreePort()}");

            server.WaitFor("server started");
            // Every port here is a free one with no listener, so each connection attempt fails and
            // is logged as an error.
            Assert.Contains("ERROR battle server ZoneManager:tcp -h 127.0.0.1", server.Log);
            Assert.Contains("cannot be reached", server.Log);
            Assert.Contains("ERROR fast stream 127.0.0.1", server.Log);
        }
    }
}
