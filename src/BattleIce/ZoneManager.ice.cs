// **********************************************************************
//
// Ice version 3.6.4
//
// The rest of the code that slice2cs writes for ZoneManager and ZoneManagerCallback: the
// interfaces that the skeletons in BattleICE.cs implement, the AMD callbacks, and the proxy.
//
// **********************************************************************

#pragma warning disable 1591

namespace BattleIce
{
    /// <summary>
    /// Program.cs registers a ZoneManagerCallbackI under this type's operations. The battle server
    /// calls it to push events to this process.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    public interface ZoneManagerCallback : global::Ice.Object, ZoneManagerCallbackOperations_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    public interface ZoneManagerCallbackOperations_
    {
        /// <summary>
        /// The current__ argument carries the incoming request's identity, operation and context.
        /// </summary>
        void eventNotify(string eventType, string msg, global::Ice.Current current__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    public interface ZoneManager : global::Ice.Object, ZoneManagerOperations_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    public interface ZoneManagerOperations_
    {
        /// <summary>
        /// setCallback is the only operation here without an AMD callback: the servant returns the
        /// int directly on the dispatch thread.
        /// </summary>
        int setCallback(global::Ice.Identity ident, string srvUUID, global::Ice.Current current__);

        /// <summary>
        /// In the _async form, the dispatch can return before the result is ready. The servant must
        /// complete the request once through cb__, either with ice_response or with the
        /// AMDCallback's ice_exception.
        /// </summary>
        void createZoneRequest_async(AMD_ZoneManager_createZoneRequest cb__, string playerId, string gameServerId, int mapTemplateId, string instanceId, bool force, string data, global::Ice.Current current__);

        void destroyZoneRequest_async(AMD_ZoneManager_destroyZoneRequest cb__, string instanceId, global::Ice.Current current__);

        void clearAllPlayersRequest_async(AMD_ZoneManager_clearAllPlayersRequest cb__, global::Ice.Current current__);

        void getAllPlayerCountRequest_async(AMD_ZoneManager_getAllPlayerCountRequest cb__, global::Ice.Current current__);

        void playerEnterRequest_async(AMD_ZoneManager_playerEnterRequest cb__, string playerId, string instanceId, string data, global::Ice.Current current__);

        void playerLeaveRequest_async(AMD_ZoneManager_playerLeaveRequest cb__, string playerId, string instanceId, bool keepObject, global::Ice.Current current__);

        void playerNetStateChanged_async(AMD_ZoneManager_playerNetStateChanged cb__, string playerId, string state, global::Ice.Current current__);

        void getServerState_async(AMD_ZoneManager_getServerState cb__, string serverId, global::Ice.Current current__);

        void registerGameServer_async(AMD_ZoneManager_registerGameServer cb__, int serverid, int crossid, global::Ice.Current current__);

        void getUnitHP_async(AMD_ZoneManager_getUnitHP cb__, string instanceId, int objectId, global::Ice.Current current__);
    }

    /// <summary>
    /// The int passed to ice_response becomes the reply value of createZoneRequest.
    /// </summary>
    public interface AMD_ZoneManager_createZoneRequest : global::Ice.AMDCallback
    {
        void ice_response(int ret__);
    }

    public interface AMD_ZoneManager_destroyZoneRequest : global::Ice.AMDCallback
    {
        /// <summary>
        /// Calling ice_response with no argument completes a request whose operation returns
        /// nothing.
        /// </summary>
        void ice_response();
    }

    public interface AMD_ZoneManager_clearAllPlayersRequest : global::Ice.AMDCallback
    {
        void ice_response();
    }

    public interface AMD_ZoneManager_getAllPlayerCountRequest : global::Ice.AMDCallback
    {
        void ice_response(int ret__);
    }

    public interface AMD_ZoneManager_playerEnterRequest : global::Ice.AMDCallback
    {
        void ice_response();
    }

    public interface AMD_ZoneManager_playerLeaveRequest : global::Ice.AMDCallback
    {
        void ice_response();
    }

    public interface AMD_ZoneManager_playerNetStateChanged : global::Ice.AMDCallback
    {
        void ice_response();
    }

    public interface AMD_ZoneManager_getServerState : global::Ice.AMDCallback
    {
        /// <summary>
        /// The string passed to ice_response becomes the reply value of getServerState.
        /// </summary>
        void ice_response(string ret__);
    }

    public interface AMD_ZoneManager_registerGameServer : global::Ice.AMDCallback
    {
        void ice_response(string ret__);
    }

    public interface AMD_ZoneManager_getUnitHP : global::Ice.AMDCallback
    {
        void ice_response(int ret__);
    }

    /// <summary>
    /// Program.cs stores this typed proxy in BattleIceAgentComponent.IceZoneManager. It adds no
    /// members of its own to Ice.ObjectPrx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    public interface ZoneManagerPrx : global::Ice.ObjectPrx
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    public sealed class ZoneManagerPrxHelper : global::Ice.ObjectPrxHelperBase, ZoneManagerPrx
    {
        /// <summary>
        /// Null for a null proxy and for a remote object that is not a ZoneManager.
        /// </summary>
        public static ZoneManagerPrx checkedCast(global::Ice.ObjectPrx b)
        {
            // A null proxy gives null without any remote call.
            if(b == null)
            {
                return null;
            }
            // A proxy that is already typed, such as one from an earlier checkedCast, is returned
            // as it is, with no round trip.
            ZoneManagerPrx d = b as ZoneManagerPrx;
            // An untyped proxy, such as the one stringToProxy gives in Program.cs, falls through
            // to ice_isA. That call is a remote request and throws an Ice exception if the server
            // cannot be reached.
            if((d == null) && b.ice_isA(ice_staticId()))
            {
                ZoneManagerPrxHelper h = new ZoneManagerPrxHelper();
                // copyFrom__ gives the new helper the same object reference as b, so it addresses
                // the same remote object.
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static string ice_staticId()
        {
            // The first entry of ZoneManagerDisp_.ids__ is the type id that checkedCast asks the
            // remote object about through ice_isA.
            return ZoneManagerDisp_.ids__[0];
        }
    }
}
