/*
 * Client-side proxy calls for the BattleIce XmdsManager interface, built on the Ice runtime's
 * asynchronous begin_/end_ pattern. Each remote operation has public begin_ overloads that fill in
 * defaults and forward to one private begin_ overload. That overload creates the outgoing request,
 * attaches any callback, writes the arguments in a fixed order and sends the request. The matching
 * private *_completed__ method turns completion into a call on the caller's typed callback.
 * transferToPointPos is the only operation here that waits for a reply and reads a bool result;
 * the others are oneway. The static checkedCast overloads turn a general Ice.ObjectPrx into an
 * XmdsManagerPrx, asking the remote object when needed.
 */
using System;

namespace BattleIce
{
public sealed partial class XmdsManagerPrxHelper : Ice.ObjectPrxHelperBase, XmdsManagerPrx
{
    #region Asynchronous operations

    /// <summary>
    /// Core of refreshPlayerTeamData. The same steps are repeated for every oneway operation in
    /// this class: create the request, attach the caller's AsyncCallback, prepare with the context
    /// flags, write the arguments, invoke. The AsyncResult is returned in every case, including
    /// when sending failed, so the caller learns of the failure from the result and not from this
    /// method.
    /// </summary>
    private Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshPlayerTeamData> begin_refreshPlayerTeamData(string playerId, string uuidList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, bool synchronous__, Ice.AsyncCallback cb__, object cookie__)
    {
        // The ProxyOnewayCallback wraps refreshPlayerTeamData_completed__, so a typed callback
        // registered on the returned result is called through that method. The cookie travels with
        // the result for the caller to read back.
        IceInternal.OnewayOutgoingAsync<Callback_XmdsManager_refreshPlayerTeamData> result__ =
            getOnewayOutgoingAsync<Callback_XmdsManager_refreshPlayerTeamData>(__refreshPlayerTeamData_name,
                      new IceInternal.ProxyOnewayCallback<Callback_XmdsManager_refreshPlayerTeamData>(
                      this.refreshPlayerTeamData_completed__), cookie__);
        // A null callback is allowed; the caller can instead wait on the result or call the end_
        // method.
        if(cb__ != null)
        {
            // The callback is attached before the request is sent.
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // The operation name must be the same constant used at creation. OperationMode.Normal
            // tells the runtime the call is not marked idempotent. explicitContext__ selects
            // whether ctx__ replaces the proxy's own context.
            result__.prepare(__refreshPlayerTeamData_name, Ice.OperationMode.Normal, ctx__, explicitContext__, synchronous__);
            IceInternal.BasicStream os__ = result__.startWriteParams(Ice.FormatType.DefaultFormat);
            // Arguments are marshalled strictly in this order, playerId then uuidList; the
            // receiving side reads them in the same order, so reordering or changing a type breaks
            // the wire format.
            os__.writeString(playerId);
            os__.writeString(uuidList);
            result__.endWriteParams();
            result__.invoke();
        }
        catch(Ice.Exception ex__)
        {
            // An Ice.Exception thrown while preparing, writing or sending is stored on the result
            // instead of escaping, and it surfaces later through the end_ call or the callback.
            // Exceptions that are not Ice.Exception are not caught here.
            result__.abort(ex__);
        }
        return result__;
    }
    /// <summary>
    /// For a oneway call there is no reply to decode, so completion only means the caller's
    /// parameterless callback is run, if one was given.
    /// </summary>
    private void refreshPlayerTeamData_completed__(Callback_XmdsManager_refreshPlayerTeamData cb__)
    {
        if(cb__ != null)
        {
            cb__.Invoke();
        }
    }

    /// <summary>
    /// Overload with no context or callback. It passes null ctx with explicitContext false, so the
    /// proxy's own context is used. synchronous__ is false in every forwarding overload in this
    /// class.
    /// </summary>
    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshSummonMount>
    begin_refreshSummonMount(string playerId, int time, int isUp)
    {
        return begin_refreshSummonMount(playerId, time, isUp, null, false, false, null, null);
    }

    /// <summary>
    /// Choosing this overload sets explicitContext to true, so ctx__ is sent in place of the
    /// proxy's default context.
    /// </summary>
    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshSummonMount>
    begin_refreshSummonMount(string playerId, int time, int isUp, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_refreshSummonMount(playerId, time, isUp, ctx__, true, false, null, null);
    }

    /// <summary>
    /// Returns the non-generic Ice.AsyncResult. Completion is reported through cb__, and cookie__
    /// is handed back with the result.
    /// </summary>
    public Ice.AsyncResult begin_refreshSummonMount(string playerId, int time, int isUp, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_refreshSummonMount(playerId, time, isUp, null, false, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_refreshSummonMount(string playerId, int time, int isUp, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_refreshSummonMount(playerId, time, isUp, ctx__, true, false, cb__, cookie__);
    }

    /// <summary>
    /// end__ checks that r__ belongs to this proxy and operation and completes the oneway call; an
    /// exception stored by abort is raised from here.
    /// </summary>
    public void end_refreshSummonMount(Ice.AsyncResult r__)
    {
        end__(r__, __refreshSummonMount_name);
    }

    /// <summary>
    /// Same steps as the other oneway operations; the wire order is playerId, time, isUp.
    /// </summary>
    private Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshSummonMount> begin_refreshSummonMount(string playerId, int time, int isUp, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, bool synchronous__, Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_XmdsManager_refreshSummonMount> result__ =
            getOnewayOutgoingAsync<Callback_XmdsManager_refreshSummonMount>(__refreshSummonMount_name,
                      new IceInternal.ProxyOnewayCallback<Callback_XmdsManager_refreshSummonMount>(
                      this.refreshSummonMount_completed__), cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare(__refreshSummonMount_name, Ice.OperationMode.Normal, ctx__, explicitContext__, synchronous__);
            IceInternal.BasicStream os__ = result__.startWriteParams(Ice.FormatType.DefaultFormat);
            os__.writeString(playerId);
            // time and isUp go out as 32-bit ints. isUp is an int rather than a bool, and any int
            // value is passed through unchanged.
            os__.writeInt(time);
            os__.writeInt(isUp);
            result__.endWriteParams();
            result__.invoke();
        }
        catch(Ice.Exception ex__)
        {
            result__.abort(ex__);
        }
        return result__;
    }
    private void refreshSummonMount_completed__(Callback_XmdsManager_refreshSummonMount cb__)
    {
        if(cb__ != null)
        {
            cb__.Invoke();
        }
    }

    /// <summary>
    /// Public entry points for refreshTeamData. Like the other operations, the only difference
    /// between overloads is the context and callback defaults they forward.
    /// </summary>
    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshTeamData>
    begin_refreshTeamData(string playerId, string data)
    {
        return begin_refreshTeamData(playerId, data, null, false, false, null, null);
    }

    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshTeamData>
    begin_refreshTeamData(string playerId, string data, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_refreshTeamData(playerId, data, ctx__, true, false, null, null);
    }

    public Ice.AsyncResult begin_refreshTeamData(string playerId, string data, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_refreshTeamData(playerId, data, null, false, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_refreshTeamData(string playerId, string data, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_refreshTeamData(playerId, data, ctx__, true, false, cb__, cookie__);
    }

    public void end_refreshTeamData(Ice.AsyncResult r__)
    {
        end__(r__, __refreshTeamData_name);
    }

    /// <summary>
    /// Oneway request whose wire order is playerId then data, both strings.
    /// </summary>
    private Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshTeamData> begin_refreshTeamData(string playerId, string data, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, bool synchronous__, Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_XmdsManager_refreshTeamData> result__ =
            getOnewayOutgoingAsync<Callback_XmdsManager_refreshTeamData>(__refreshTeamData_name,
                      new IceInternal.ProxyOnewayCallback<Callback_XmdsManager_refreshTeamData>(
                      this.refreshTeamData_completed__), cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare(__refreshTeamData_name, Ice.OperationMode.Normal, ctx__, explicitContext__, synchronous__);
            IceInternal.BasicStream os__ = result__.startWriteParams(Ice.FormatType.DefaultFormat);
            os__.writeString(playerId);
            os__.writeString(data);
            result__.endWriteParams();
            result__.invoke();
        }
        catch(Ice.Exception ex__)
        {
            result__.abort(ex__);
        }
        return result__;
    }
    private void refreshTeamData_completed__(Callback_XmdsManager_refreshTeamData cb__)
    {
        if(cb__ != null)
        {
            cb__.Invoke();
        }
    }

    /// <summary>
    /// Example: begin_removeItem("i1", 7) forwards ("i1", 7, null, false, false, null, null). With
    /// no context and no callback, the request uses the proxy's own context and is sent oneway.
    /// </summary>
    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_removeItem>
    begin_removeItem(string instanceId, int itemId)
    {
        return begin_removeItem(instanceId, itemId, null, false, false, null, null);
    }

    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_removeItem>
    begin_removeItem(string instanceId, int itemId, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_removeItem(instanceId, itemId, ctx__, true, false, null, null);
    }

    public Ice.AsyncResult begin_removeItem(string instanceId, int itemId, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_removeItem(instanceId, itemId, null, false, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_removeItem(string instanceId, int itemId, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_removeItem(instanceId, itemId, ctx__, true, false, cb__, cookie__);
    }

    public void end_removeItem(Ice.AsyncResult r__)
    {
        end__(r__, __removeItem_name);
    }

    /// <summary>
    /// Wire order is instanceId (string) followed by itemId (int).
    /// </summary>
    private Ice.AsyncResult<BattleIce.Callback_XmdsManager_removeItem> begin_removeItem(string instanceId, int itemId, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, bool synchronous__, Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_XmdsManager_removeItem> result__ =
            getOnewayOutgoingAsync<Callback_XmdsManager_removeItem>(__removeItem_name,
                      new IceInternal.ProxyOnewayCallback<Callback_XmdsManager_removeItem>(
                      this.removeItem_completed__), cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare(__removeItem_name, Ice.OperationMode.Normal, ctx__, explicitContext__, synchronous__);
            IceInternal.BasicStream os__ = result__.startWriteParams(Ice.FormatType.DefaultFormat);
            os__.writeString(instanceId);
            os__.writeInt(itemId);
            result__.endWriteParams();
            result__.invoke();
        }
        catch(Ice.Exception ex__)
        {
            result__.abort(ex__);
        }
        return result__;
    }
    private void removeItem_completed__(Callback_XmdsManager_removeItem cb__)
    {
        if(cb__ != null)
        {
            cb__.Invoke();
        }
    }

    /// <summary>
    /// removePointUnit takes an instance identifier and a unit object id.
    /// </summary>
    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_removePointUnit>
    begin_removePointUnit(string instanceId, int unitObjectId)
    {
        return begin_removePointUnit(instanceId, unitObjectId, null, false, false, null, null);
    }

    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_removePointUnit>
    begin_removePointUnit(string instanceId, int unitObjectId, 
        System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_removePointUnit(instanceId, unitObjectId, ctx__, true, false, null, null);
    }

    public Ice.AsyncResult begin_removePointUnit(string instanceId, 
                                                 int unitObjectId, 
                                                 Ice.AsyncCallback cb__, 
                                                 object cookie__)
    {
        return begin_removePointUnit(instanceId, unitObjectId, null, false, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_removePointUnit(string instanceId, 
                                                 int unitObjectId, 
                                                 System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                 Ice.AsyncCallback cb__, 
                                                 object cookie__)
    {
        return begin_removePointUnit(instanceId, unitObjectId, ctx__, true, false, cb__, cookie__);
    }

    public void end_removePointUnit(Ice.AsyncResult r__)
    {
        end__(r__, __removePointUnit_name);
    }

    /// <summary>
    /// Writes instanceId then unitObjectId. The receiving side reads them in that order.
    /// </summary>
    private Ice.AsyncResult<BattleIce.Callback_XmdsManager_removePointUnit> begin_removePointUnit(string instanceId, int unitObjectId, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, bool synchronous__, Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_XmdsManager_removePointUnit> result__ =
            getOnewayOutgoingAsync<Callback_XmdsManager_removePointUnit>(__removePointUnit_name,
                      new IceInternal.ProxyOnewayCallback<Callback_XmdsManager_removePointUnit>(
                      this.removePointUnit_completed__), cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare(__removePointUnit_name, Ice.OperationMode.Normal, ctx__, explicitContext__, synchronous__);
            IceInternal.BasicStream os__ = result__.startWriteParams(Ice.FormatType.DefaultFormat);
            os__.writeString(instanceId);
            os__.writeInt(unitObjectId);
            result__.endWriteParams();
            result__.invoke();
        }
        catch(Ice.Exception ex__)
        {
            result__.abort(ex__);
        }
        return result__;
    }
    private void removePointUnit_completed__(Callback_XmdsManager_removePointUnit cb__)
    {
        if(cb__ != null)
        {
            cb__.Invoke();
        }
    }

    /// <summary>
    /// removeUnit has the same wire shape as removePointUnit, a string then an int, but a different
    /// operation name. Mixing up the two proxies would still marshal correctly and would go to the
    /// other operation.
    /// </summary>
    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_removeUnit>
    begin_removeUnit(string instanceId, int unitId)
    {
        return begin_removeUnit(instanceId, unitId, null, false, false, null, null);
    }

    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_removeUnit>
    begin_removeUnit(string instanceId, int unitId, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_removeUnit(instanceId, unitId, ctx__, true, false, null, null);
    }

    public Ice.AsyncResult begin_removeUnit(string instanceId, int unitId, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_removeUnit(instanceId, unitId, null, false, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_removeUnit(string instanceId, int unitId, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_removeUnit(instanceId, unitId, ctx__, true, false, cb__, cookie__);
    }

    public void end_removeUnit(Ice.AsyncResult r__)
    {
        end__(r__, __removeUnit_name);
    }

    /// <summary>
    /// Oneway request; the operation name constant decides which remote method receives the same
    /// string and int payload.
    /// </summary>
    private Ice.AsyncResult<BattleIce.Callback_XmdsManager_removeUnit> begin_removeUnit(string instanceId, int unitId, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, bool synchronous__, Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_XmdsManager_removeUnit> result__ =
            getOnewayOutgoingAsync<Callback_XmdsManager_removeUnit>(__removeUnit_name,
                      new IceInternal.ProxyOnewayCallback<Callback_XmdsManager_removeUnit>(
                      this.removeUnit_completed__), cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare(__removeUnit_name, Ice.OperationMode.Normal, ctx__, explicitContext__, synchronous__);
            IceInternal.BasicStream os__ = result__.startWriteParams(Ice.FormatType.DefaultFormat);
            os__.writeString(instanceId);
            os__.writeInt(unitId);
            result__.endWriteParams();
            result__.invoke();
        }
        catch(Ice.Exception ex__)
        {
            result__.abort(ex__);
        }
        return result__;
    }
    private void removeUnit_completed__(Callback_XmdsManager_removeUnit cb__)
    {
        if(cb__ != null)
        {
            cb__.Invoke();
        }
    }

    /// <summary>
    /// revivePlayer sends a player id and a data string; the proxy passes data through without
    /// interpreting it.
    /// </summary>
    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_revivePlayer>
    begin_revivePlayer(string playerId, string data)
    {
        return begin_revivePlayer(playerId, data, null, false, false, null, null);
    }

    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_revivePlayer>
    begin_revivePlayer(string playerId, string data, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_revivePlayer(playerId, data, ctx__, true, false, null, null);
    }

    public Ice.AsyncResult begin_revivePlayer(string playerId, string data, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_revivePlayer(playerId, data, null, false, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_revivePlayer(string playerId, string data, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_revivePlayer(playerId, data, ctx__, true, false, cb__, cookie__);
    }

    public void end_revivePlayer(Ice.AsyncResult r__)
    {
        end__(r__, __revivePlayer_name);
    }

    /// <summary>
    /// Wire order is playerId then data.
    /// </summary>
    private Ice.AsyncResult<BattleIce.Callback_XmdsManager_revivePlayer> begin_revivePlayer(string playerId, string data, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, bool synchronous__, Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_XmdsManager_revivePlayer> result__ =
            getOnewayOutgoingAsync<Callback_XmdsManager_revivePlayer>(__revivePlayer_name,
                      new IceInternal.ProxyOnewayCallback<Callback_XmdsManager_revivePlayer>(
                      this.revivePlayer_completed__), cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare(__revivePlayer_name, Ice.OperationMode.Normal, ctx__, explicitContext__, synchronous__);
            IceInternal.BasicStream os__ = result__.startWriteParams(Ice.FormatType.DefaultFormat);
            os__.writeString(playerId);
            os__.writeString(data);
            result__.endWriteParams();
            result__.invoke();
        }
        catch(Ice.Exception ex__)
        {
            result__.abort(ex__);
        }
        return result__;
    }
    private void revivePlayer_completed__(Callback_XmdsManager_revivePlayer cb__)
    {
        if(cb__ != null)
        {
            cb__.Invoke();
        }
    }

    /// <summary>
    /// transferToPointPos is the one operation here with a result. It returns a bool that is read
    /// back by end_transferToPointPos.
    /// </summary>
    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_transferToPointPos>
    begin_transferToPointPos(string instanceId, string playerId, string point, bool setDirection, float direction)
    {
        return begin_transferToPointPos(instanceId, playerId, point, setDirection, direction, null, false, false, null, null);
    }

    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_transferToPointPos>
    begin_transferToPointPos(string instanceId, string playerId, string point, bool setDirection, float direction, 
        System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_transferToPointPos(instanceId, playerId, point, setDirection, direction, ctx__, true, false, null, null);
    }

    public Ice.AsyncResult begin_transferToPointPos(string instanceId, string playerId, string point, bool setDirection, float direction, 
                                                    Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_transferToPointPos(instanceId, playerId, point, setDirection, direction, null, false, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_transferToPointPos(string instanceId, string playerId, string point, bool setDirection, float direction, 
                                                    System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                    Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_transferToPointPos(instanceId, playerId, point, setDirection, direction, ctx__, true, false, cb__, cookie__);
    }

    /// <summary>
    /// Blocks until the reply arrives, then decodes the bool. Call it once per
    /// begin_transferToPointPos result; check fails if r__ came from another proxy or operation.
    /// </summary>
    public bool end_transferToPointPos(Ice.AsyncResult r__)
    {
        // check confirms that r__ was produced for this proxy and this operation name before it is
        // used as an OutgoingAsync.
        IceInternal.OutgoingAsync outAsync__ = IceInternal.OutgoingAsync.check(r__, this, __transferToPointPos_name);
        try
        {
            // wait returning false means the reply carries a user exception instead of a result,
            // so it is rethrown before any parameters are read.
            if(!outAsync__.wait())
            {
                try
                {
                    outAsync__.throwUserException();
                }
                catch(Ice.UserException ex__)
                {
                    // Any user exception is rethrown as Ice.UnknownUserException, carrying its Ice
                    // name and the original as inner exception, so callers only ever see Ice local
                    // exceptions from this method.
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            // A successful reply holds exactly one bool. It must be read between startReadParams
            // and endReadParams.
            IceInternal.BasicStream is__ = outAsync__.startReadParams();
            bool ret__;
            ret__ = is__.readBool();
            outAsync__.endReadParams();
            return ret__;
        }
        finally
        {
            // Runs on both return and throw, so message buffers are handed back for reuse
            // whichever way the call ends.
            outAsync__.cacheMessageBuffers();
        }
    }

    /// <summary>
    /// Two-way version of the request pattern. It uses TwowayOutgoingAsync and a
    /// ProxyTwowayCallback because a reply must be read.
    /// </summary>
    private Ice.AsyncResult<BattleIce.Callback_XmdsManager_transferToPointPos> begin_transferToPointPos(string instanceId, string playerId, string point, bool setDirection, float direction, 
                                                                                                        System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                                                                        bool explicitContext__, bool synchronous__, 
                                                                                                        Ice.AsyncCallback cb__, object cookie__)
    {
        // Rejects use through a proxy that cannot carry a twoway call before anything is built,
        // since this operation needs a reply to return its bool.
        checkAsyncTwowayOnly__(__transferToPointPos_name);
        IceInternal.TwowayOutgoingAsync<Callback_XmdsManager_transferToPointPos> result__ =
            getTwowayOutgoingAsync<Callback_XmdsManager_transferToPointPos>(__transferToPointPos_name,
                      new IceInternal.ProxyTwowayCallback<Callback_XmdsManager_transferToPointPos>(
                      this.transferToPointPos_completed__), cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare(__transferToPointPos_name, Ice.OperationMode.Normal, ctx__, explicitContext__, synchronous__);
            IceInternal.BasicStream os__ = result__.startWriteParams(Ice.FormatType.DefaultFormat);
            // Wire order is instanceId, playerId, point, setDirection, direction. direction is
            // sent even when setDirection is false; the proxy leaves its meaning to the receiving
            // side.
            os__.writeString(instanceId);
            os__.writeString(playerId);
            os__.writeString(point);
            os__.writeBool(setDirection);
            os__.writeFloat(direction);
            result__.endWriteParams();
            result__.invoke();
        }
        catch(Ice.Exception ex__)
        {
            result__.abort(ex__);
        }
        return result__;
    }
    /// <summary>
    /// Runs on completion. It decodes the result via end_transferToPointPos and sends either the
    /// bool to cb__ or the exception to excb__.
    /// </summary>
    private void transferToPointPos_completed__(Ice.AsyncResult r__, Callback_XmdsManager_transferToPointPos cb__, Ice.ExceptionCallback excb__)
    {
        bool ret__;
        try
        {
            // Any failure, including a stored send error or a rethrown user exception, surfaces
            // here as an Ice.Exception.
            ret__ = end_transferToPointPos(r__);
        }
        catch(Ice.Exception ex__)
        {
            // With no exception callback, a failure is silently dropped at this point.
            if(excb__ != null)
            {
                excb__(ex__);
            }
            // Returning here makes sure cb__ is never called after a failure.
            return;
        }
        if(cb__ != null)
        {
            // Example: a reply of true reaches cb__ as cb__(true).
            cb__(ret__);
        }
    }

    /// <summary>
    /// transferUnit moves a unit by object id to x, y. It is oneway, so unlike transferToPointPos
    /// no success flag comes back.
    /// </summary>
    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_transferUnit>
    begin_transferUnit(string instanceId, int unitObjectId, float x, float y)
    {
        return begin_transferUnit(instanceId, unitObjectId, x, y, null, false, false, null, null);
    }

    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_transferUnit>
    begin_transferUnit(string instanceId, int unitObjectId, float x, float y, 
        System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_transferUnit(instanceId, unitObjectId, x, y, ctx__, true, false, null, null);
    }

    public Ice.AsyncResult begin_transferUnit(string instanceId, int unitObjectId, float x, float y, 
                                              Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_transferUnit(instanceId, unitObjectId, x, y, null, false, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_transferUnit(string instanceId, int unitObjectId, float x, float y, 
                                              System.Collections.Generic.Dictionary<string, string> ctx__, 
                                              Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_transferUnit(instanceId, unitObjectId, x, y, ctx__, true, false, cb__, cookie__);
    }

    public void end_transferUnit(Ice.AsyncResult r__)
    {
        end__(r__, __transferUnit_name);
    }

    /// <summary>
    /// Wire order is instanceId (string), unitObjectId (int), x and y (both float).
    /// </summary>
    private Ice.AsyncResult<BattleIce.Callback_XmdsManager_transferUnit> begin_transferUnit(string instanceId, int unitObjectId, float x, float y, 
                                                                                            System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                                                            bool explicitContext__, bool synchronous__, 
                                                                                            Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_XmdsManager_transferUnit> result__ =
            getOnewayOutgoingAsync<Callback_XmdsManager_transferUnit>(__transferUnit_name,
                      new IceInternal.ProxyOnewayCallback<Callback_XmdsManager_transferUnit>(
                      this.transferUnit_completed__), cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare(__transferUnit_name, Ice.OperationMode.Normal, ctx__, explicitContext__, synchronous__);
            IceInternal.BasicStream os__ = result__.startWriteParams(Ice.FormatType.DefaultFormat);
            os__.writeString(instanceId);
            os__.writeInt(unitObjectId);
            // Coordinates are written as single-precision floats, so any double value is narrowed
            // by the caller before reaching here.
            os__.writeFloat(x);
            os__.writeFloat(y);
            result__.endWriteParams();
            result__.invoke();
        }
        catch(Ice.Exception ex__)
        {
            result__.abort(ex__);
        }
        return result__;
    }
    private void transferUnit_completed__(Callback_XmdsManager_transferUnit cb__)
    {
        if(cb__ != null)
        {
            cb__.Invoke();
        }
    }

    /// <summary>
    /// triggrBattleFunction carries a player id, an event id and six int values. Their meaning is
    /// not interpreted here.
    /// </summary>
    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_triggrBattleFunction>
    begin_triggrBattleFunction(string playerId, int eventId, int value1, int valu2, int valu3, int valu4, int value5, int value6)
    {
        return begin_triggrBattleFunction(playerId, eventId, value1, valu2, valu3, valu4, value5, value6, null, false, false, null, null);
    }

    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_triggrBattleFunction>
    begin_triggrBattleFunction(string playerId, int eventId, int value1, int valu2, int valu3, int valu4, int value5, int value6, 
        System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_triggrBattleFunction(playerId, eventId, value1, valu2, valu3, valu4, value5, value6, ctx__, true, false, null, null);
    }

    public Ice.AsyncResult begin_triggrBattleFunction(string playerId, int eventId, int value1, int valu2, int valu3, int valu4, int value5, int value6, 
                                                      Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_triggrBattleFunction(playerId, eventId, value1, valu2, valu3, valu4, value5, value6, null, false, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_triggrBattleFunction(string playerId, int eventId, int value1, int valu2, int valu3, int valu4, int value5, int value6, 
                                                      System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                      Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_triggrBattleFunction(playerId, eventId, value1, valu2, valu3, valu4, value5, value6, ctx__, true, false, cb__, cookie__);
    }

    public void end_triggrBattleFunction(Ice.AsyncResult r__)
    {
        end__(r__, __triggrBattleFunction_name);
    }

    /// <summary>
    /// Oneway request with eight fields after the context arguments.
    /// </summary>
    private Ice.AsyncResult<BattleIce.Callback_XmdsManager_triggrBattleFunction> begin_triggrBattleFunction(string playerId, int eventId, int value1, int valu2, int valu3, int valu4, int value5, int value6, 
                                                                                                            System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                                                                            bool explicitContext__, bool synchronous__, 
                                                                                                            Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_XmdsManager_triggrBattleFunction> result__ =
            getOnewayOutgoingAsync<Callback_XmdsManager_triggrBattleFunction>(__triggrBattleFunction_name,
                      new IceInternal.ProxyOnewayCallback<Callback_XmdsManager_triggrBattleFunction>(
                      this.triggrBattleFunction_completed__), cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare(__triggrBattleFunction_name, Ice.OperationMode.Normal, ctx__, explicitContext__, synchronous__);
            IceInternal.BasicStream os__ = result__.startWriteParams(Ice.FormatType.DefaultFormat);
            // Fixed wire order: playerId, eventId, then value1, valu2, valu3, valu4, value5,
            // value6. Swapping any two ints would compile and still send, but the receiver would
            // read the values in the wrong slots.
            os__.writeString(playerId);
            os__.writeInt(eventId);
            os__.writeInt(value1);
            os__.writeInt(valu2);
            os__.writeInt(valu3);
            os__.writeInt(valu4);
            os__.writeInt(value5);
            os__.writeInt(value6);
            result__.endWriteParams();
            result__.invoke();
        }
        catch(Ice.Exception ex__)
        {
            result__.abort(ex__);
        }
        return result__;
    }
    /// <summary>
    /// Oneway completion; there is no data to pass, so only the parameterless callback is run.
    /// </summary>
    private void triggrBattleFunction_completed__(Callback_XmdsManager_triggrBattleFunction cb__)
    {
        if(cb__ != null)
        {
            cb__.Invoke();
        }
    }

    #endregion

    /// <summary>
    /// Returns null for a null proxy. If b already implements XmdsManagerPrx, it is returned as is
    /// without a remote call. Otherwise the remote object is asked through ice_isA whether it
    /// supports this interface, which is a blocking remote call that can throw.
    /// </summary>
    public static XmdsManagerPrx checkedCast(Ice.ObjectPrx b)
    {
        if(b == null)
        {
            return null;
        }
        // Fast path: a proxy that is already typed needs no check.
        XmdsManagerPrx d = b as XmdsManagerPrx;
        // ice_isA is only called when the local cast failed. A false answer leaves d null, and
        // null is returned.
        if((d == null) && b.ice_isA(ice_staticId()))
        {
            XmdsManagerPrxHelper h = new XmdsManagerPrxHelper();
            // The new helper takes its identity, endpoints and settings from b, so the result
            // talks to the same object with the typed interface.
            h.copyFrom__(b);
            d = h;
        }
        return d;
    }

    /// <summary>
    /// Same as the single-argument checkedCast, except that ctx is sent with the ice_isA request.
    /// </summary>
    public static XmdsManagerPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
    {
        if(b == null)
        {
            return null;
        }
        XmdsManagerPrx d = b as XmdsManagerPrx;
        if((d == null) && b.ice_isA(ice_staticId(), ctx))
        {
            XmdsManagerPrxHelper h = new XmdsManagerPrxHelper();
            h.copyFrom__(b);
            d = h;
        }
        return d;
    }

    /// <summary>
    /// Checks the facet named f instead of b itself. It always makes the remote ice_isA call, even
    /// when b is already typed, because the facet proxy is a different target.
    /// </summary>
    public static XmdsManagerPrx checkedCast(Ice.ObjectPrx b, string f)
    {
        if(b == null)
        {
            return null;
        }
        // ice_facet returns a proxy for facet f of the same object, and that proxy is the one
        // tested and copied.
        Ice.ObjectPrx bb = b.ice_facet(f);
        try
        {
            // On a true answer the returned proxy targets the facet, not the original b.
            if(bb.ice_isA(ice_staticId()))
            {
                XmdsManagerPrxHelper h = new XmdsManagerPrxHelper();
                h.copyFrom__(bb);
                return h;
            }
        }
        catch(Ice.FacetNotExistException)
        {
        }
        // Reached when the facet does not support the interface or does not exist;
        // FacetNotExistException is swallowed, while other Ice exceptions from ice_isA propagate.
        return null;
    }
}
}
