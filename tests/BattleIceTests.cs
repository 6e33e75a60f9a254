/*
 * Exercises the battle server's Ice interfaces end to end over loopback TCP. One BattleFixture per
 * test class starts a BattleServer on a free port, collects each call it forwards as a line in
 * Calls, and owns the client Communicator that every proxy here is built from. xUnit makes a new
 * BattleIceTests for each test, but the server and the zones it holds last for the whole class, so
 * each test uses zone names of its own. XmdsManager is reached through its generated proxy, while
 * ZoneManager is called with raw ice_invoke bytes whose parameters are written by hand.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using BattleIce;
using ET.Server;
using Hosts;
using IceInternal;
using Xunit;

namespace Tests
{
    public sealed class BattleFixture : IDisposable
    {
        public readonly ConcurrentQueue<string> Calls = new();
        /// <summary>
        /// Chosen before the server starts and handed to it as the ZoneManagerCallback endpoint.
        /// Only EventNotifyReachesTheCallbackServant opens an adapter on it.
        /// </summary>
        public readonly int CallbackPort = Wait.FreePort();
        public readonly BattleServer Server;
        public readonly Ice.Communicator Communicator = Ice.Util.initialize();
        private readonly int port = Wait.FreePort();

        public BattleFixture()
        {
            // Calls.Enqueue is the recorder: each call the server forwards arrives as one text
            // line, such as "removeItem(z1, 5)".
            this.Server = new BattleServer($"tcp -h 127.0.0.1 -p {this.port}", $"ZoneManagerCallback:tcp -h 127.0.0.1 -p {this.CallbackPort}", this.Calls.Enqueue);
        }

        public Ice.ObjectPrx Proxy(string identity)
        {
            return this.Communicator.stringToProxy($"{identity}:tcp -h 127.0.0.1 -p {this.port}");
        }

        public void Dispose()
        {
            this.Communicator.destroy();
            this.Server.Stop();
        }
    }

    public class BattleIceTests : IClassFixture<BattleFixture>
    {
        private readonly BattleFixture battle;
        private readonly XmdsManagerPrx xmds;

        public BattleIceTests(BattleFixture battle)
        {
            this.battle = battle;
            // checkedCast already sends ice_isA to the server, so building the test class fails if
            // the server cannot be reached.
            this.xmds = XmdsManagerPrxHelper.checkedCast(battle.Proxy("XmdsManager"));
            // Drops lines left by earlier tests, since the fixture and its queue are shared by all
            // of them.
            battle.Calls.Clear();
        }

        /// <summary>
        /// Calls a ZoneManager operation the way a caller without a generated proxy does.
        /// </summary>
        private BasicStream ZoneManager(string operation, Action<BasicStream> write)
        {
            BasicStream os = new();
            write(os);
            // ice_invoke returns false when the reply is a user exception, so only a plain result
            // passes. Other failures are thrown by ice_invoke itself.
            Assert.True(this.battle.Proxy("ZoneManager").ice_invoke(operation, Ice.OperationMode.Normal, os.finished(), out byte[] result));
            return new BasicStream(result);
        }

        private int CreateZone(string instanceId)
        {
            // The reply is one int. A new instanceId gives 0 and one already created gives -1, as
            // ZoneManagerRequestsAreAnsweredThroughTheirAmdCallback shows.
            return this.ZoneManager("createZoneRequest", os =>
            {
                os.writeString("p1");
                os.writeString("game1");
                os.writeInt(10001);
                os.writeString(instanceId);
                os.writeBool(false);
                os.writeString("{}");
            }).readInt();
        }

        [Fact]
        public void TenOperationsReachTheBattleServerWithTheirArguments()
        {
            ManualResetEventSlim removed = new();
            // Each end_ call blocks until its reply, so these run one after another. removeUnit
            // alone finishes in its AsyncCallback, which is why removed is awaited below.
            this.xmds.end_refreshPlayerTeamData(this.xmds.begin_refreshPlayerTeamData("p1", "u1;u2"));
            this.xmds.end_refreshSummonMount(this.xmds.begin_refreshSummonMount("p1", 30, 1));
            this.xmds.end_refreshTeamData(this.xmds.begin_refreshTeamData("p1", "team"));
            this.xmds.end_removeItem(this.xmds.begin_removeItem("z1", 5));
            this.xmds.end_removePointUnit(this.xmds.begin_removePointUnit("z1", 6));
            this.xmds.begin_removeUnit("z1", 7, r =>
            {
                this.xmds.end_removeUnit(r);
                removed.Set();
            }, null);
            this.xmds.end_revivePlayer(this.xmds.begin_revivePlayer("p2", "data"));
            this.xmds.end_transferToPointPos(this.xmds.begin_transferToPointPos("z1", "p1", "gate", true, 1.5f));
            this.xmds.end_transferUnit(this.xmds.begin_transferUnit("z1", 8, 2.5f, -3f));
            this.xmds.end_triggrBattleFunction(this.xmds.begin_triggrBattleFunction("p1", 9, 1, 2, 3, 4, 5, 6));

            Assert.True(removed.Wait(5000));
            // Waits for all ten lines, including removeUnit's, before the order is compared.
            Wait.Until(() => this.battle.Calls.Count == 10, "ten calls");
            // The floats are interpolated with the current culture, so 1.5f gives "1,5" under a
            // decimal-comma culture and the expectation follows whatever culture the run uses. -3f
            // prints as "-3".
            Assert.Equal(new[]
            {
                "refreshPlayerTeamData(p1, u1;u2)",
                "refreshSummonMount(p1, 30, 1)",
                "refreshTeamData(p1, team)",
                "removeItem(z1, 5)",
                "removePointUnit(z1, 6)",
                "removeUnit(z1, 7)",
                "revivePlayer(p2, data)",
                $"transferToPointPos(z1, p1, gate, True, {1.5f})",
                $"transferUnit(z1, 8, {2.5f}, -3)",
                "triggrBattleFunction(p1, 9, 1, 2, 3, 4, 5, 6)",
            }, this.battle.Calls);
        }

        [Fact]
        public void TransferToPointPosAnswersWhetherTheZoneWasCreated()
        {
            Assert.Equal(0, this.CreateZone("zoneA"));

            bool? answer = null;
            // An exception given to excb is rethrown inside the callback, where OutgoingAsync.run
            // catches and prints it. A failure therefore shows up as Wait.Until timing out.
            this.xmds.begin_transferToPointPos("zoneA", "p1", "gate", false, 0f).whenCompleted(ok => answer = ok, ex => throw ex);
            Wait.Until(() => answer != null, "the answer");

            Assert.True(answer);
            // zoneB is never created in this class, so the answer is false.
            Assert.False(this.xmds.end_transferToPointPos(this.xmds.begin_transferToPointPos("zoneB", "p1", "gate", false, 0f)));
        }

        [Fact]
        public void ZoneManagerRequestsAreAnsweredThroughTheirAmdCallback()
        {
            Assert.Equal(0, this.CreateZone("zoneC"));
            Assert.Equal(-1, this.CreateZone("zoneC"));
            this.ZoneManager("playerEnterRequest", os =>
            {
                os.writeString("p9");
                os.writeString("zoneC");
                os.writeString("{}");
            });

            // No other test enters a player, so p9 is the only one counted.
            Assert.Equal(1, this.ZoneManager("getAllPlayerCountRequest", _ => { }).readInt());
            // The servant's failure is neither an Ice.LocalException nor an Ice.UserException.
            // Incoming.exception therefore sends it as UnknownException with "type: message" text,
            // and OutgoingAsync rebuilds Ice.UnknownException from that text. Assert.Throws needs
            // this exact type.
            Ice.UnknownException refused = Assert.Throws<Ice.UnknownException>(() => this.ZoneManager("getUnitHP", os =>
            {
                os.writeString("zoneZ");
                os.writeInt(1);
            }));
            Assert.Contains("no zone zoneZ", refused.Message);
        }

        [Fact]
        public void RequestsThatCannotBeServedRaiseTheirException()
        {
            // ObjectImpl.dispatch__ throws OperationNotExistException for the unknown name.
            // Incoming.exception sends identity, facet and operation under that status, and the
            // client rebuilds the same exception type from them.
            Assert.Throws<Ice.OperationNotExistException>(() => this.battle.Proxy("XmdsManager").ice_invoke("noSuchOperation", Ice.OperationMode.Normal, Array.Empty<byte>(), out _));
            Assert.Throws<Ice.ObjectNotExistException>(() => XmdsManagerPrxHelper.checkedCast(this.battle.Proxy("Nobody")));
            // A fresh free port has no listener, so the connect itself fails.
            Assert.Throws<Ice.ConnectFailedException>(() => XmdsManagerPrxHelper.checkedCast(this.battle.Communicator.stringToProxy($"XmdsManager:tcp -h 127.0.0.1 -p {Wait.FreePort()}")));
        }

        [Fact]
        public void CheckedCastAcceptsOnlyItsOwnInterface()
        {
            Assert.NotNull(ZoneManagerPrxHelper.checkedCast(this.battle.Proxy("ZoneManager")));
            // checkedCast gives null, rather than throwing, when ice_isA answers false for the
            // interface's type id.
            Assert.Null(ZoneManagerPrxHelper.checkedCast(this.battle.Proxy("XmdsManager")));
            Assert.Null(XmdsManagerPrxHelper.checkedCast(this.battle.Proxy("ZoneManager")));
            // With a facet that the object lacks, checkedCast also gives null.
            Assert.Null(XmdsManagerPrxHelper.checkedCast(this.battle.Proxy("XmdsManager"), "admin"));
        }

        [Fact]
        public void EventNotifyReachesTheCallbackServant()
        {
            // Listens on the port and identity that the fixture put into the server's
            // ZoneManagerCallback proxy text, so the server's notification lands on this servant.
            Ice.ObjectAdapter adapter = this.battle.Communicator.createObjectAdapterWithEndpoints("ZoneManagerCallback", $"tcp -h 127.0.0.1 -p {this.battle.CallbackPort}");
            adapter.add(new ZoneManagerCallbackI(), Ice.Util.stringToIdentity("ZoneManagerCallback"));
            adapter.activate();
            using ConsoleCapture console = new();

            this.battle.Server.Event("battleEnd", "zone 7 is over");

            // The asserted text is the line the servant writes to the console for the event, which
            // ConsoleCapture collects.
            Assert.Contains("INFO battle event battleEnd: zone 7 is over", console.Text);
        }
    }
}
