// Stand-in for the battle server (a game server of its own, not rebuilt here): it serves
// "ZoneManager" and "XmdsManager" over the Ice stand-in, keeps a record of the zones created and the
// players in them, answers from that record, and prints every call it receives.
using System;
using System.Collections.Generic;
using System.Linq;
using BattleIce;
using Ice;
using IceInternal;

namespace Hosts
{
    public sealed class BattleServer
    {
        private readonly Communicator communicator = Util.initialize();
        private readonly ObjectPrx callback;

        /// <summary>
        /// endpoints: where the battle server listens; callback: the game server's callback proxy.
        /// </summary>
        public BattleServer(string endpoints, string callback, Action<string> print)
        {
            this.callback = this.communicator.stringToProxy(callback);
            ZoneManagerI zoneManager = new(print);
            ObjectAdapter adapter = this.communicator.createObjectAdapterWithEndpoints("Battle", endpoints);
            adapter.add(zoneManager, Util.stringToIdentity("ZoneManager"));
            adapter.add(new XmdsManagerI(zoneManager, print), Util.stringToIdentity("XmdsManager"));
            adapter.activate();
        }

        /// <summary>
        /// Calls eventNotify on the game server's callback.
        /// </summary>
        public void Event(string eventType, string msg)
        {
            BasicStream os = new();
            os.writeString(eventType);
            os.writeString(msg);
            this.callback.ice_invoke("eventNotify", OperationMode.Normal, os.finished(), out _);
        }

        public void Stop()
        {
            this.communicator.destroy();
        }
    }

    public sealed class ZoneManagerI : ZoneManagerDisp_
    {
        private readonly Dictionary<string, HashSet<string>> zones = new();
        private readonly Action<string> print;

        public ZoneManagerI(Action<string> print)
        {
            this.print = print;
        }

        public bool IsZone(string instanceId)
        {
            lock (this.zones)
            {
                return this.zones.ContainsKey(instanceId);
            }
        }

        private HashSet<string> Zone(string instanceId)
        {
            return this.zones.TryGetValue(instanceId, out HashSet<string> players)? players : throw new ArgumentException($"no zone {instanceId}");
        }

        private void Answer(string call, Action answer)
        {
            this.print(call);
            lock (this.zones)
            {
                answer();
            }
        }

        public override int setCallback(Identity ident, string srvUUID, Current current__)
        {
            this.print($"setCallback({ident.name}, {srvUUID})");
            return 0;
        }

        /// <summary>
        /// Answers 0 when the zone is made, -1 when it exists and force is false.
        /// </summary>
        public override void createZoneRequest_async(AMD_ZoneManager_createZoneRequest cb__, string playerId, string gameServerId, int mapTemplateId, string instanceId, bool force, string data, Current current__)
        {
            this.Answer($"createZoneRequest({playerId}, {gameServerId}, {mapTemplateId}, {instanceId}, {force}, {data})", () =>
            {
                bool made = force || !this.zones.ContainsKey(instanceId);
                if (made)
                {
                    this.zones[instanceId] = new HashSet<string>();
                }
                cb__.ice_response(made? 0 : -1);
            });
        }

        public override void destroyZoneRequest_async(AMD_ZoneManager_destroyZoneRequest cb__, string instanceId, Current current__)
        {
            this.Answer($"destroyZoneRequest({instanceId})", () =>
            {
                this.zones.Remove(instanceId);
                cb__.ice_response();
            });
        }

        public override void clearAllPlayersRequest_async(AMD_ZoneManager_clearAllPlayersRequest cb__, Current current__)
        {
            this.Answer("clearAllPlayersRequest()", () =>
            {
                foreach (HashSet<string> players in this.zones.Values)
                {
                    players.Clear();
                }
                cb__.ice_response();
            });
        }

        public override void getAllPlayerCountRequest_async(AMD_ZoneManager_getAllPlayerCountRequest cb__, Current current__)
        {
            this.Answer("getAllPlayerCountRequest()", () => cb__.ice_response(this.zones.Values.Sum(players => players.Count)));
        }

        public override void playerEnterRequest_async(AMD_ZoneManager_playerEnterRequest cb__, string playerId, string instanceId, string data, Current current__)
        {
            this.Answer($"playerEnterRequest({playerId}, {instanceId}, {data})", () =>
            {
                this.Zone(instanceId).Add(playerId);
                cb__.ice_response();
            });
        }

        public override void playerLeaveRequest_async(AMD_ZoneManager_playerLeaveRequest cb__, string playerId, string instanceId, bool keepObject, Current current__)
        {
            this.Answer($"playerLeaveRequest({playerId}, {instanceId}, {keepObject})", () =>
            {
                this.Zone(instanceId).Remove(playerId);
                cb__.ice_response();
            });
        }

        public override void playerNetStateChanged_async(AMD_ZoneManager_playerNetStateChanged cb__, string playerId, string state, Current current__)
        {
            this.Answer($"playerNetStateChanged({playerId}, {state})", () => cb__.ice_response());
        }

        public override void getServerState_async(AMD_ZoneManager_getServerState cb__, string serverId, Current current__)
        {
            this.Answer($"getServerState({serverId})", () => cb__.ice_response($"zones={this.zones.Count}"));
        }

        public override void registerGameServer_async(AMD_ZoneManager_registerGameServer cb__, int serverid, int crossid, Current current__)
        {
            this.Answer($"registerGameServer({serverid}, {crossid})", () => cb__.ice_response("battle server stand-in"));
        }

        /// <summary>
        /// Units are not simulated: a unit in a known zone has 0 hp.
        /// </summary>
        public override void getUnitHP_async(AMD_ZoneManager_getUnitHP cb__, string instanceId, int objectId, Current current__)
        {
            this.Answer($"getUnitHP({instanceId}, {objectId})", () =>
            {
                this.Zone(instanceId);
                cb__.ice_response(0);
            });
        }
    }

    /// <summary>
    /// Reads the parameters of the ten operations that XmdsManagerPrxHelper sends, in its order
    /// (s string, i int, b bool, f float), prints the call and answers through the _AMD_ class.
    /// </summary>
    public sealed class XmdsManagerI : ObjectImpl
    {
        private static readonly string[] ids = { "::BattleIce::XmdsManager", "::Ice::Object" };
        private readonly Dictionary<string, (string, Action<Incoming, object[]>)> operations;
        private readonly Action<string> print;

        public XmdsManagerI(ZoneManagerI zoneManager, Action<string> print)
        {
            this.print = print;
            this.operations = new()
            {
                ["refreshPlayerTeamData"] = ("ss", (inS, _) => new _AMD_XmdsManager_refreshPlayerTeamData(inS).ice_response()),
                ["refreshSummonMount"] = ("sii", (inS, _) => new _AMD_XmdsManager_refreshSummonMount(inS).ice_response()),
                ["refreshTeamData"] = ("ss", (inS, _) => new _AMD_XmdsManager_refreshTeamData(inS).ice_response()),
                ["removeItem"] = ("si", (inS, _) => new _AMD_XmdsManager_removeItem(inS).ice_response()),
                ["removePointUnit"] = ("si", (inS, _) => new _AMD_XmdsManager_removePointUnit(inS).ice_response()),
                ["removeUnit"] = ("si", (inS, _) => new _AMD_XmdsManager_removeUnit(inS).ice_response()),
                ["revivePlayer"] = ("ss", (inS, _) => new _AMD_XmdsManager_revivePlayer(inS).ice_response()),
                ["transferToPointPos"] = ("sssbf", (inS, args) => new _AMD_XmdsManager_transferToPointPos(inS).ice_response(zoneManager.IsZone((string)args[0]))),
                ["transferUnit"] = ("siff", (inS, _) => new _AMD_XmdsManager_transferUnit(inS).ice_response()),
                ["triggrBattleFunction"] = ("siiiiiii", (inS, _) => new _AMD_XmdsManager_triggrBattleFunction(inS).ice_response()),
            };
        }

        public override string[] ice_ids(Current current)
        {
            return ids;
        }

        public override string ice_id(Current current)
        {
            return ids[0];
        }

        public override DispatchStatus dispatch__(Incoming inS__, Current current__)
        {
            if (!this.operations.TryGetValue(current__.operation, out (string types, Action<Incoming, object[]> answer) operation))
            {
                return base.dispatch__(inS__, current__);
            }
            BasicStream is__ = inS__.startReadParams();
            object[] args = operation.types.Select(type => type switch
            {
                's' => is__.readString(),
                'i' => is__.readInt(),
                'b' => is__.readBool(),
                _ => (object)is__.readFloat(),
            }).ToArray();
            inS__.endReadParams();
            this.print($"{current__.operation}({string.Join(", ", args)})");
            operation.answer(inS__, args);
            return DispatchStatus.DispatchAsync;
        }
    }
}
