/*
 * Server-side Ice skeletons for two remote interfaces: a callback that receives event
 * notifications and a zone manager that handles zone, player and game-server requests. For each
 * incoming request the Ice runtime calls dispatch__, which binary-searches a sorted table of
 * operation names and jumps to a static helper for that operation. The helper unmarshals the
 * arguments in wire order and calls an abstract method that a concrete servant overrides.
 * eventNotify and setCallback run synchronously and write their reply before returning DispatchOK.
 * Every other ZoneManager operation is dispatched asynchronously: the servant receives an _AMD_
 * callback object whose ice_response later marshals the result and sends the reply. The type-id
 * members let clients check and narrow proxies to these interfaces.
 */
namespace BattleIce
{
    using global::System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Servant base for the event-notification callback; a subclass implements the three-argument
    /// eventNotify, and requests reach it through dispatch__.
    /// </summary>
    [ComVisible(false), global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    public abstract class ZoneManagerCallbackDisp_ : global::Ice.ObjectImpl, ZoneManagerCallback
    {
        /// <summary>
        /// Implemented by the concrete servant; current__ carries the request's identity, facet,
        /// operation name and mode.
        /// </summary>
        public abstract void eventNotify(string eventType, string msg, global::Ice.Current current__);
        /// <summary>
        /// Overload for in-process calls that have no request context; it forwards the shared
        /// default Current so the abstract method still receives a Current argument.
        /// </summary>
        public void eventNotify(string eventType, string msg)
        {
            eventNotify(eventType, msg, global::Ice.ObjectImpl.defaultCurrent);
        }

        #region Slice type-related members

        /// <summary>
        /// Binary search only works while ids__ stays sorted in ordinal order:
        /// '::BattleIce::ZoneManagerCallback' precedes '::Ice::Object' because 'B' sorts before
        /// 'I'. Both ids are therefore found, and any other string gives a negative index and
        /// false.
        /// </summary>
        public override bool ice_isA(string s)
        {
            return global::System.Array.BinarySearch<string>(ids__, s, global::IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        /// <summary>
        /// Same membership check for remote ice_isA requests; the Current is not consulted.
        /// </summary>
        public override bool ice_isA(string s, global::Ice.Current current__)
        {
            return global::System.Array.BinarySearch<string>(ids__, s, global::IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        /// <summary>
        /// Returns the static id list, with this interface's own id first and the root Ice::Object
        /// id after it.
        /// </summary>
        public override string[] ice_ids()
        {
            return ids__;
        }

        public override string[] ice_ids(global::Ice.Current current__)
        {
            return ids__;
        }

        /// <summary>
        /// Element 0 is the interface's own id, which is why ids__ keeps this type ahead of
        /// '::Ice::Object'.
        /// </summary>
        public override string ice_id()
        {
            return ids__[0];
        }

        public override string ice_id(global::Ice.Current current__)
        {
            return ids__[0];
        }

        /// <summary>
        /// Static, so the type id is available without an instance; writeImpl__ also uses it to
        /// label the marshaled slice. The new modifier hides the base class's static of the same
        /// name.
        /// </summary>
        public static new string ice_staticId()
        {
            return ids__[0];
        }

        /// <summary>
        /// Two members depend on this ordering: ice_isA binary-searches the array and ice_id reads
        /// element 0. The array must therefore stay ordinally sorted, with this interface's id at
        /// index 0.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::BattleIce::ZoneManagerCallback",
            "::Ice::Object"
        };
        #endregion

        /// <summary>
        /// Unmarshals the two strings in the order the client wrote them, runs the servant
        /// synchronously, then replies with no data. Reading them in another order would swap
        /// eventType and msg.
        /// </summary>
        public static global::Ice.DispatchStatus eventNotify___(ZoneManagerCallback obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            // Compares the operation's declared mode, Normal, with the mode the caller sent in
            // current__.mode, before any argument is read.
            checkMode__(global::Ice.OperationMode.Normal, current__.mode);
            global::IceInternal.BasicStream is__ = inS__.startReadParams();
            string eventType;
            eventType = is__.readString();
            string msg;
            msg = is__.readString();
            // Closes the argument block; it must come after the last read and before the servant
            // runs.
            inS__.endReadParams();
            ((ZoneManagerCallbackOperations_)obj__).eventNotify(eventType, msg, current__);
            // The operation returns nothing, so the reply carries an empty parameter block.
            inS__.writeEmptyParams__();
            // DispatchOK tells the runtime the reply has already been written during this call.
            return global::Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Operation names this servant answers, in ordinal order. dispatch__ uses a name's index
        /// here directly as its switch case, so adding an operation means inserting it at its
        /// sorted position and renumbering every case after it.
        /// </summary>
        private static string[] all__ =
        {
            "eventNotify",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };

        /// <summary>
        /// Example: operation 'ice_ids' is found at index 2 and routed to ice_ids___. An unknown
        /// name such as 'notify' gives a negative index, and the caller receives
        /// OperationNotExistException carrying the target identity, facet and operation name.
        /// </summary>
        public override global::Ice.DispatchStatus dispatch__(global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            int pos = global::System.Array.BinarySearch<string>(all__, current__.operation, global::IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos)
            {
                case 0:
                {
                    return eventNotify___(this, inS__, current__);
                }
                case 1:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 2:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 3:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 4:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }

            // Reached only if all__ holds an entry with no matching case; the assert flags this in
            // debug builds, and the throw keeps release builds from falling through without a
            // reply.
            System.Diagnostics.Debug.Assert(false);
            throw new global::Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        /// <summary>
        /// Marshals the servant by value as one empty slice labeled with its static type id; the
        /// interface declares no data members, so there are no fields to write.
        /// </summary>
        protected override void writeImpl__(global::IceInternal.BasicStream os__)
        {
            os__.startWriteSlice(ice_staticId(), -1, true);
            os__.endWriteSlice();
        }

        /// <summary>
        /// Mirror of writeImpl__: consumes the single empty slice and reads no fields.
        /// </summary>
        protected override void readImpl__(global::IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            is__.endReadSlice();
        }
    }

    /// <summary>
    /// Servant base for the zone manager. setCallback is dispatched synchronously and returns an
    /// int. The other ten operations are asynchronous: each receives an _AMD_ callback that the
    /// servant must complete to answer the client.
    /// </summary>
    [ComVisible(false), global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    public abstract class ZoneManagerDisp_ : global::Ice.ObjectImpl, ZoneManager
    {
        /// <summary>
        /// Synchronous: setCallback___ writes the int this returns straight into the reply.
        /// </summary>
        public abstract int setCallback(global::Ice.Identity ident, string srvUUID, global::Ice.Current current__);
        /// <summary>
        /// Overload for in-process calls; forwards the shared default Current.
        /// </summary>
        public int setCallback(global::Ice.Identity ident, string srvUUID)
        {
            return setCallback(ident, srvUUID, global::Ice.ObjectImpl.defaultCurrent);
        }

        /// <summary>
        /// Asynchronous: the servant answers by calling cb__.ice_response with an int, or
        /// cb__.ice_exception on failure. It may do so after this method has returned.
        /// </summary>
        public abstract void createZoneRequest_async(AMD_ZoneManager_createZoneRequest cb__, string playerId, string gameServerId, int mapTemplateId, string instanceId, bool force, string data, global::Ice.Current current__);
        public void createZoneRequest_async(AMD_ZoneManager_createZoneRequest cb__, string playerId, string gameServerId, int mapTemplateId, string instanceId, bool force, string data)
        {
            createZoneRequest_async(cb__, playerId, gameServerId, mapTemplateId, instanceId, force, data, global::Ice.ObjectImpl.defaultCurrent);
        }

        /// <summary>
        /// Completed by a parameterless ice_response, which sends an empty reply.
        /// </summary>
        public abstract void destroyZoneRequest_async(AMD_ZoneManager_destroyZoneRequest cb__, string instanceId, global::Ice.Current current__);
        public void destroyZoneRequest_async(AMD_ZoneManager_destroyZoneRequest cb__, string instanceId)
        {
            destroyZoneRequest_async(cb__, instanceId, global::Ice.ObjectImpl.defaultCurrent);
        }

        /// <summary>
        /// Takes no arguments besides the callback; completion sends an empty reply.
        /// </summary>
        public abstract void clearAllPlayersRequest_async(AMD_ZoneManager_clearAllPlayersRequest cb__, global::Ice.Current current__);
        public void clearAllPlayersRequest_async(AMD_ZoneManager_clearAllPlayersRequest cb__)
        {
            clearAllPlayersRequest_async(cb__, global::Ice.ObjectImpl.defaultCurrent);
        }

        /// <summary>
        /// The result is an int passed to cb__.ice_response.
        /// </summary>
        public abstract void getAllPlayerCountRequest_async(AMD_ZoneManager_getAllPlayerCountRequest cb__, global::Ice.Current current__);
        public void getAllPlayerCountRequest_async(AMD_ZoneManager_getAllPlayerCountRequest cb__)
        {
            getAllPlayerCountRequest_async(cb__, global::Ice.ObjectImpl.defaultCurrent);
        }

        /// <summary>
        /// Completed without a result; data is passed through as a single string.
        /// </summary>
        public abstract void playerEnterRequest_async(AMD_ZoneManager_playerEnterRequest cb__, string playerId, string instanceId, string data, global::Ice.Current current__);
        public void playerEnterRequest_async(AMD_ZoneManager_playerEnterRequest cb__, string playerId, string instanceId, string data)
        {
            playerEnterRequest_async(cb__, playerId, instanceId, data, global::Ice.ObjectImpl.defaultCurrent);
        }

        /// <summary>
        /// keepObject arrives as a bool after the two string ids; the reply carries no data.
        /// </summary>
        public abstract void playerLeaveRequest_async(AMD_ZoneManager_playerLeaveRequest cb__, string playerId, string instanceId, bool keepObject, global::Ice.Current current__);
        public void playerLeaveRequest_async(AMD_ZoneManager_playerLeaveRequest cb__, string playerId, string instanceId, bool keepObject)
        {
            playerLeaveRequest_async(cb__, playerId, instanceId, keepObject, global::Ice.ObjectImpl.defaultCurrent);
        }

        /// <summary>
        /// Completed without a result; state arrives as a string.
        /// </summary>
        public abstract void playerNetStateChanged_async(AMD_ZoneManager_playerNetStateChanged cb__, string playerId, string state, global::Ice.Current current__);
        public void playerNetStateChanged_async(AMD_ZoneManager_playerNetStateChanged cb__, string playerId, string state)
        {
            playerNetStateChanged_async(cb__, playerId, state, global::Ice.ObjectImpl.defaultCurrent);
        }

        /// <summary>
        /// The result is a string passed to cb__.ice_response.
        /// </summary>
        public abstract void getServerState_async(AMD_ZoneManager_getServerState cb__, string serverId, global::Ice.Current current__);
        public void getServerState_async(AMD_ZoneManager_getServerState cb__, string serverId)
        {
            getServerState_async(cb__, serverId, global::Ice.ObjectImpl.defaultCurrent);
        }

        /// <summary>
        /// Takes two int ids but is completed with a string, not an int.
        /// </summary>
        public abstract void registerGameServer_async(AMD_ZoneManager_registerGameServer cb__, int serverid, int crossid, global::Ice.Current current__);
        public void registerGameServer_async(AMD_ZoneManager_registerGameServer cb__, int serverid, int crossid)
        {
            registerGameServer_async(cb__, serverid, crossid, global::Ice.ObjectImpl.defaultCurrent);
        }

        /// <summary>
        /// Completed with an int result.
        /// </summary>
        public abstract void getUnitHP_async(AMD_ZoneManager_getUnitHP cb__, string instanceId, int objectId, global::Ice.Current current__);
        public void getUnitHP_async(AMD_ZoneManager_getUnitHP cb__, string instanceId, int objectId)
        {
            getUnitHP_async(cb__, instanceId, objectId, global::Ice.ObjectImpl.defaultCurrent);
        }

        #region Slice type-related members

        /// <summary>
        /// ids__ must remain ordinally sorted for this search; '::BattleIce::ZoneManager' sorts
        /// before '::Ice::Object'.
        /// </summary>
        public override bool ice_isA(string s)
        {
            return global::System.Array.BinarySearch<string>(ids__, s, global::IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override bool ice_isA(string s, global::Ice.Current current__)
        {
            return global::System.Array.BinarySearch<string>(ids__, s, global::IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        /// <summary>
        /// Returns the static id list, with this interface's id first.
        /// </summary>
        public override string[] ice_ids()
        {
            return ids__;
        }

        public override string[] ice_ids(global::Ice.Current current__)
        {
            return ids__;
        }

        /// <summary>
        /// Element 0 is this interface's own id.
        /// </summary>
        public override string ice_id()
        {
            return ids__[0];
        }

        public override string ice_id(global::Ice.Current current__)
        {
            return ids__[0];
        }

        /// <summary>
        /// Static so the id is available without an instance; writeImpl__ labels the slice with it.
        /// </summary>
        public static new string ice_staticId()
        {
            return ids__[0];
        }

        /// <summary>
        /// Must stay ordinally sorted, with this interface's id at index 0, for both ice_isA and
        /// ice_id to work.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::BattleIce::ZoneManager",
            "::Ice::Object"
        };
        #endregion

        /// <summary>
        /// Reads the Identity struct and then the string, calls the servant inline and marshals its
        /// int result. endWriteParams__(true) marks the reply as a normal result rather than a user
        /// exception.
        /// </summary>
        public static global::Ice.DispatchStatus setCallback___(ZoneManager obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            checkMode__(global::Ice.OperationMode.Normal, current__.mode);
            global::IceInternal.BasicStream is__ = inS__.startReadParams();
            // Starting from null makes Identity.read__ return a newly read Identity.
            global::Ice.Identity ident = null;
            ident = global::Ice.Identity.read__(is__, ident);
            string srvUUID;
            srvUUID = is__.readString();
            inS__.endReadParams();
            int ret__ = ((ZoneManagerOperations_)obj__).setCallback(ident, srvUUID, current__);
            // The reply's parameter block is opened only after the servant has returned, so an
            // exception from setCallback leaves nothing half-written here.
            global::IceInternal.BasicStream os__ = inS__.startWriteParams__(global::Ice.FormatType.DefaultFormat);
            os__.writeInt(ret__);
            inS__.endWriteParams__(true);
            return global::Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Reads six arguments in declaration order: string, string, int, string, bool, string. It
        /// then hands the servant a callback bound to this request instead of waiting for a result.
        /// </summary>
        public static global::Ice.DispatchStatus createZoneRequest___(ZoneManager obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            checkMode__(global::Ice.OperationMode.Normal, current__.mode);
            global::IceInternal.BasicStream is__ = inS__.startReadParams();
            string playerId;
            playerId = is__.readString();
            string gameServerId;
            gameServerId = is__.readString();
            int mapTemplateId;
            mapTemplateId = is__.readInt();
            string instanceId;
            instanceId = is__.readString();
            bool force;
            force = is__.readBool();
            string data;
            data = is__.readString();
            inS__.endReadParams();
            // The callback keeps inS__, so the reply can be sent after this method has returned;
            // from here on, the servant is responsible for completing it once.
            AMD_ZoneManager_createZoneRequest cb__ = new _AMD_ZoneManager_createZoneRequest(inS__);
            try
            {
                ((ZoneManagerOperations_)obj__).createZoneRequest_async(cb__, playerId, gameServerId, mapTemplateId, instanceId, force, data, current__);
            }
            catch(global::System.Exception ex)
            {
                // A synchronous throw from the servant is routed into an error reply through the
                // same callback, so the client is still answered.
                cb__.ice_exception(ex);
            }
            // Returned whether or not the servant has already answered; the reply is always sent
            // through the callback, never by this method.
            return global::Ice.DispatchStatus.DispatchAsync;
        }

        /// <summary>
        /// Same asynchronous pattern with a single instanceId argument.
        /// </summary>
        public static global::Ice.DispatchStatus destroyZoneRequest___(ZoneManager obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            checkMode__(global::Ice.OperationMode.Normal, current__.mode);
            global::IceInternal.BasicStream is__ = inS__.startReadParams();
            string instanceId;
            instanceId = is__.readString();
            inS__.endReadParams();
            AMD_ZoneManager_destroyZoneRequest cb__ = new _AMD_ZoneManager_destroyZoneRequest(inS__);
            try
            {
                ((ZoneManagerOperations_)obj__).destroyZoneRequest_async(cb__, instanceId, current__);
            }
            catch(global::System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            // The void result is sent later by _AMD_ZoneManager_destroyZoneRequest.ice_response.
            return global::Ice.DispatchStatus.DispatchAsync;
        }

        /// <summary>
        /// No arguments: readEmptyParams still consumes the empty parameter block before the
        /// servant runs.
        /// </summary>
        public static global::Ice.DispatchStatus clearAllPlayersRequest___(ZoneManager obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            checkMode__(global::Ice.OperationMode.Normal, current__.mode);
            inS__.readEmptyParams();
            AMD_ZoneManager_clearAllPlayersRequest cb__ = new _AMD_ZoneManager_clearAllPlayersRequest(inS__);
            try
            {
                ((ZoneManagerOperations_)obj__).clearAllPlayersRequest_async(cb__, current__);
            }
            catch(global::System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return global::Ice.DispatchStatus.DispatchAsync;
        }

        /// <summary>
        /// No arguments; the int count comes back through
        /// _AMD_ZoneManager_getAllPlayerCountRequest.
        /// </summary>
        public static global::Ice.DispatchStatus getAllPlayerCountRequest___(ZoneManager obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            checkMode__(global::Ice.OperationMode.Normal, current__.mode);
            inS__.readEmptyParams();
            AMD_ZoneManager_getAllPlayerCountRequest cb__ = new _AMD_ZoneManager_getAllPlayerCountRequest(inS__);
            try
            {
                ((ZoneManagerOperations_)obj__).getAllPlayerCountRequest_async(cb__, current__);
            }
            catch(global::System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return global::Ice.DispatchStatus.DispatchAsync;
        }

        /// <summary>
        /// Argument order on the wire is playerId, instanceId, data; all three are strings, so a
        /// misordered read would not fail, only mix up the values.
        /// </summary>
        public static global::Ice.DispatchStatus playerEnterRequest___(ZoneManager obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            checkMode__(global::Ice.OperationMode.Normal, current__.mode);
            global::IceInternal.BasicStream is__ = inS__.startReadParams();
            string playerId;
            playerId = is__.readString();
            string instanceId;
            instanceId = is__.readString();
            string data;
            data = is__.readString();
            inS__.endReadParams();
            AMD_ZoneManager_playerEnterRequest cb__ = new _AMD_ZoneManager_playerEnterRequest(inS__);
            try
            {
                ((ZoneManagerOperations_)obj__).playerEnterRequest_async(cb__, playerId, instanceId, data, current__);
            }
            catch(global::System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return global::Ice.DispatchStatus.DispatchAsync;
        }

        /// <summary>
        /// keepObject is read last, after playerId and instanceId.
        /// </summary>
        public static global::Ice.DispatchStatus playerLeaveRequest___(ZoneManager obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            checkMode__(global::Ice.OperationMode.Normal, current__.mode);
            global::IceInternal.BasicStream is__ = inS__.startReadParams();
            string playerId;
            playerId = is__.readString();
            string instanceId;
            instanceId = is__.readString();
            bool keepObject;
            keepObject = is__.readBool();
            inS__.endReadParams();
            AMD_ZoneManager_playerLeaveRequest cb__ = new _AMD_ZoneManager_playerLeaveRequest(inS__);
            try
            {
                ((ZoneManagerOperations_)obj__).playerLeaveRequest_async(cb__, playerId, instanceId, keepObject, current__);
            }
            catch(global::System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return global::Ice.DispatchStatus.DispatchAsync;
        }

        /// <summary>
        /// Reads playerId then state; the reply carries no data.
        /// </summary>
        public static global::Ice.DispatchStatus playerNetStateChanged___(ZoneManager obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            checkMode__(global::Ice.OperationMode.Normal, current__.mode);
            global::IceInternal.BasicStream is__ = inS__.startReadParams();
            string playerId;
            playerId = is__.readString();
            string state;
            state = is__.readString();
            inS__.endReadParams();
            AMD_ZoneManager_playerNetStateChanged cb__ = new _AMD_ZoneManager_playerNetStateChanged(inS__);
            try
            {
                ((ZoneManagerOperations_)obj__).playerNetStateChanged_async(cb__, playerId, state, current__);
            }
            catch(global::System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return global::Ice.DispatchStatus.DispatchAsync;
        }

        /// <summary>
        /// Reads one serverId string; the string result returns through
        /// _AMD_ZoneManager_getServerState.
        /// </summary>
        public static global::Ice.DispatchStatus getServerState___(ZoneManager obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            checkMode__(global::Ice.OperationMode.Normal, current__.mode);
            global::IceInternal.BasicStream is__ = inS__.startReadParams();
            string serverId;
            serverId = is__.readString();
            inS__.endReadParams();
            AMD_ZoneManager_getServerState cb__ = new _AMD_ZoneManager_getServerState(inS__);
            try
            {
                ((ZoneManagerOperations_)obj__).getServerState_async(cb__, serverId, current__);
            }
            catch(global::System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return global::Ice.DispatchStatus.DispatchAsync;
        }

        /// <summary>
        /// Both ids are ints on the wire, while the reply is a string sent by
        /// _AMD_ZoneManager_registerGameServer.
        /// </summary>
        public static global::Ice.DispatchStatus registerGameServer___(ZoneManager obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            checkMode__(global::Ice.OperationMode.Normal, current__.mode);
            global::IceInternal.BasicStream is__ = inS__.startReadParams();
            int serverid;
            serverid = is__.readInt();
            int crossid;
            crossid = is__.readInt();
            inS__.endReadParams();
            AMD_ZoneManager_registerGameServer cb__ = new _AMD_ZoneManager_registerGameServer(inS__);
            try
            {
                ((ZoneManagerOperations_)obj__).registerGameServer_async(cb__, serverid, crossid, current__);
            }
            catch(global::System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return global::Ice.DispatchStatus.DispatchAsync;
        }

        /// <summary>
        /// Reads instanceId then objectId; the int result returns through
        /// _AMD_ZoneManager_getUnitHP.
        /// </summary>
        public static global::Ice.DispatchStatus getUnitHP___(ZoneManager obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            checkMode__(global::Ice.OperationMode.Normal, current__.mode);
            global::IceInternal.BasicStream is__ = inS__.startReadParams();
            string instanceId;
            instanceId = is__.readString();
            int objectId;
            objectId = is__.readInt();
            inS__.endReadParams();
            AMD_ZoneManager_getUnitHP cb__ = new _AMD_ZoneManager_getUnitHP(inS__);
            try
            {
                ((ZoneManagerOperations_)obj__).getUnitHP_async(cb__, instanceId, objectId, current__);
            }
            catch(global::System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return global::Ice.DispatchStatus.DispatchAsync;
        }

        /// <summary>
        /// Kept in ordinal order, so a prefix such as 'ice_id' sorts before 'ice_ids', and
        /// uppercase letters sort before lowercase ones. Each entry's index equals its case label
        /// in dispatch__.
        /// </summary>
        private static string[] all__ =
        {
            "clearAllPlayersRequest",
            "createZoneRequest",
            "destroyZoneRequest",
            "getAllPlayerCountRequest",
            "getServerState",
            "getUnitHP",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping",
            "playerEnterRequest",
            "playerLeaveRequest",
            "playerNetStateChanged",
            "registerGameServer",
            "setCallback"
        };

        /// <summary>
        /// Example: 'playerLeaveRequest' is found at index 11 and routed to playerLeaveRequest___.
        /// The comparer is ordinal and case-sensitive, so 'SetCallback' is not found and raises
        /// OperationNotExistException.
        /// </summary>
        public override global::Ice.DispatchStatus dispatch__(global::IceInternal.Incoming inS__, global::Ice.Current current__)
        {
            int pos = global::System.Array.BinarySearch<string>(all__, current__.operation, global::IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos)
            {
                case 0:
                {
                    return clearAllPlayersRequest___(this, inS__, current__);
                }
                case 1:
                {
                    return createZoneRequest___(this, inS__, current__);
                }
                case 2:
                {
                    return destroyZoneRequest___(this, inS__, current__);
                }
                case 3:
                {
                    return getAllPlayerCountRequest___(this, inS__, current__);
                }
                case 4:
                {
                    return getServerState___(this, inS__, current__);
                }
                case 5:
                {
                    return getUnitHP___(this, inS__, current__);
                }
                case 6:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 7:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 8:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 9:
                {
                    return ice_ping___(this, inS__, current__);
                }
                case 10:
                {
                    return playerEnterRequest___(this, inS__, current__);
                }
                case 11:
                {
                    return playerLeaveRequest___(this, inS__, current__);
                }
                case 12:
                {
                    return playerNetStateChanged___(this, inS__, current__);
                }
                case 13:
                {
                    return registerGameServer___(this, inS__, current__);
                }
                case 14:
                {
                    return setCallback___(this, inS__, current__);
                }
            }

            // Reached only if all__ and the case labels disagree; the assert flags this in debug
            // builds and the throw still rejects the request in release builds.
            System.Diagnostics.Debug.Assert(false);
            throw new global::Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        /// <summary>
        /// Marshals by value as one empty slice labeled with this type's static id; there are no
        /// data members.
        /// </summary>
        protected override void writeImpl__(global::IceInternal.BasicStream os__)
        {
            os__.startWriteSlice(ice_staticId(), -1, true);
            os__.endWriteSlice();
        }

        /// <summary>
        /// Consumes the single empty slice written by writeImpl__.
        /// </summary>
        protected override void readImpl__(global::IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            is__.endReadSlice();
        }
    }

    /// <summary>
    /// Reply callback for createZoneRequest: createZoneRequest___ creates one per request, and the
    /// servant completes it with the int result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    class _AMD_ZoneManager_createZoneRequest : global::IceInternal.IncomingAsync, AMD_ZoneManager_createZoneRequest
    {
        public _AMD_ZoneManager_createZoneRequest(global::IceInternal.Incoming inc) :
            base(inc)
        {
        }

        /// <summary>
        /// Sends the reply only if validateResponse__ accepts it. A local failure while marshaling
        /// is reported through exception__, and the normal response__ is skipped.
        /// </summary>
        public void ice_response(int ret__)
        {
            if(validateResponse__(true))
            {
                try
                {
                    global::IceInternal.BasicStream os__ = startWriteParams__(global::Ice.FormatType.DefaultFormat);
                    os__.writeInt(ret__);
                    endWriteParams__(true);
                }
                catch(global::Ice.LocalException ex__)
                {
                    // Returning here keeps response__ from also running after exception__ has
                    // handled the request.
                    exception__(ex__);
                    return;
                }
                response__();
            }
        }
    }

    /// <summary>
    /// Completion for destroyZoneRequest: there is no result, so ice_response writes an empty
    /// parameter block before sending.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    class _AMD_ZoneManager_destroyZoneRequest : global::IceInternal.IncomingAsync, AMD_ZoneManager_destroyZoneRequest
    {
        public _AMD_ZoneManager_destroyZoneRequest(global::IceInternal.Incoming inc) :
            base(inc)
        {
        }

        public void ice_response()
        {
            if(validateResponse__(true))
            {
                writeEmptyParams__();
                response__();
            }
        }
    }

    /// <summary>
    /// Completion for clearAllPlayersRequest; its reply carries no data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    class _AMD_ZoneManager_clearAllPlayersRequest : global::IceInternal.IncomingAsync, AMD_ZoneManager_clearAllPlayersRequest
    {
        public _AMD_ZoneManager_clearAllPlayersRequest(global::IceInternal.Incoming inc) :
            base(inc)
        {
        }

        public void ice_response()
        {
            if(validateResponse__(true))
            {
                writeEmptyParams__();
                response__();
            }
        }
    }

    /// <summary>
    /// Completion for getAllPlayerCountRequest; it sends an int using the same guarded
    /// marshal-then-send sequence as createZoneRequest.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    class _AMD_ZoneManager_getAllPlayerCountRequest : global::IceInternal.IncomingAsync, AMD_ZoneManager_getAllPlayerCountRequest
    {
        public _AMD_ZoneManager_getAllPlayerCountRequest(global::IceInternal.Incoming inc) :
            base(inc)
        {
        }

        /// <summary>
        /// An exception while writing the int goes to exception__ instead of a normal reply.
        /// </summary>
        public void ice_response(int ret__)
        {
            if(validateResponse__(true))
            {
                try
                {
                    global::IceInternal.BasicStream os__ = startWriteParams__(global::Ice.FormatType.DefaultFormat);
                    os__.writeInt(ret__);
                    endWriteParams__(true);
                }
                catch(global::Ice.LocalException ex__)
                {
                    exception__(ex__);
                    return;
                }
                response__();
            }
        }
    }

    /// <summary>
    /// Completion for playerEnterRequest; its reply carries no data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    class _AMD_ZoneManager_playerEnterRequest : global::IceInternal.IncomingAsync, AMD_ZoneManager_playerEnterRequest
    {
        public _AMD_ZoneManager_playerEnterRequest(global::IceInternal.Incoming inc) :
            base(inc)
        {
        }

        public void ice_response()
        {
            if(validateResponse__(true))
            {
                writeEmptyParams__();
                response__();
            }
        }
    }

    /// <summary>
    /// Completion for playerLeaveRequest; its reply carries no data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    class _AMD_ZoneManager_playerLeaveRequest : global::IceInternal.IncomingAsync, AMD_ZoneManager_playerLeaveRequest
    {
        public _AMD_ZoneManager_playerLeaveRequest(global::IceInternal.Incoming inc) :
            base(inc)
        {
        }

        public void ice_response()
        {
            if(validateResponse__(true))
            {
                writeEmptyParams__();
                response__();
            }
        }
    }

    /// <summary>
    /// Completion for playerNetStateChanged; its reply carries no data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    class _AMD_ZoneManager_playerNetStateChanged : global::IceInternal.IncomingAsync, AMD_ZoneManager_playerNetStateChanged
    {
        public _AMD_ZoneManager_playerNetStateChanged(global::IceInternal.Incoming inc) :
            base(inc)
        {
        }

        public void ice_response()
        {
            if(validateResponse__(true))
            {
                writeEmptyParams__();
                response__();
            }
        }
    }

    /// <summary>
    /// Completion for getServerState, whose reply is a string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    class _AMD_ZoneManager_getServerState : global::IceInternal.IncomingAsync, AMD_ZoneManager_getServerState
    {
        public _AMD_ZoneManager_getServerState(global::IceInternal.Incoming inc) :
            base(inc)
        {
        }

        /// <summary>
        /// Marshals the string inside the try, so a local marshaling failure becomes an error reply
        /// instead of a response.
        /// </summary>
        public void ice_response(string ret__)
        {
            if(validateResponse__(true))
            {
                try
                {
                    global::IceInternal.BasicStream os__ = startWriteParams__(global::Ice.FormatType.DefaultFormat);
                    os__.writeString(ret__);
                    endWriteParams__(true);
                }
                catch(global::Ice.LocalException ex__)
                {
                    exception__(ex__);
                    return;
                }
                response__();
            }
        }
    }

    /// <summary>
    /// Completion for registerGameServer, whose reply is a string even though the request carried
    /// two ints.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    class _AMD_ZoneManager_registerGameServer : global::IceInternal.IncomingAsync, AMD_ZoneManager_registerGameServer
    {
        public _AMD_ZoneManager_registerGameServer(global::IceInternal.Incoming inc) :
            base(inc)
        {
        }

        /// <summary>
        /// Same guarded sequence: write the string, and on a local exception report it through
        /// exception__ and skip response__.
        /// </summary>
        public void ice_response(string ret__)
        {
            if(validateResponse__(true))
            {
                try
                {
                    global::IceInternal.BasicStream os__ = startWriteParams__(global::Ice.FormatType.DefaultFormat);
                    os__.writeString(ret__);
                    endWriteParams__(true);
                }
                catch(global::Ice.LocalException ex__)
                {
                    exception__(ex__);
                    return;
                }
                response__();
            }
        }
    }

    /// <summary>
    /// Completion for getUnitHP, whose reply is an int.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
    class _AMD_ZoneManager_getUnitHP : global::IceInternal.IncomingAsync, AMD_ZoneManager_getUnitHP
    {
        public _AMD_ZoneManager_getUnitHP(global::IceInternal.Incoming inc) :
            base(inc)
        {
        }

        /// <summary>
        /// Same guarded int reply as createZoneRequest and getAllPlayerCountRequest.
        /// </summary>
        public void ice_response(int ret__)
        {
            if(validateResponse__(true))
            {
                try
                {
                    global::IceInternal.BasicStream os__ = startWriteParams__(global::Ice.FormatType.DefaultFormat);
                    os__.writeInt(ret__);
                    endWriteParams__(true);
                }
                catch(global::Ice.LocalException ex__)
                {
                    exception__(ex__);
                    return;
                }
                response__();
            }
        }
    }
}
