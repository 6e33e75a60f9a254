// **********************************************************************
//
// Ice version 3.6.4
//
// The rest of the code that slice2cs writes for XmdsManager: the AMD callbacks that the _AMD_
// classes implement, the client callbacks, the proxy interface, and the part of
// XmdsManagerPrxHelper that its private workers serve.
//
// **********************************************************************

#pragma warning disable 1591

namespace BattleIce
{

public interface AMD_XmdsManager_notifyBattleServer : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_getZoneStaticData : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_getZoneRegions : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_getBornPlace : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_getAllUnitInfo : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_getAllNpcInfo : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_getAllPlayerUUID : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_getPlayerData : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_onMonsterDiedDrops : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_helpRevivePlayer : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_revivePlayer : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshSummonMount : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshPlayerBasicData : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshPlayerTeamData : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshPlayerRemainBagCountData : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshPlayerRemainTeamBagCountData : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshPlayerPetBaseInfoChange : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshPlayerPetDataChange : Ice.AMDCallback
{
    void ice_response(int ret__);
}

public interface AMD_XmdsManager_refreshPlayerBattleEffect : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_addPlayerAtt : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshPlayerSkill : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_playerChangeSkill : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshPlayerAvatar : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_getPlayerPKInfoData : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_getPlayerSkillCDTime : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_canTalkWithNpc : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_refreshPlayerPropertyChange : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshPlayerPKMode : Ice.AMDCallback
{
    void ice_response(int ret__);
}

public interface AMD_XmdsManager_refreshPlayerPKValue : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshPlayerPKLevel : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_onFinishPickItem : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshPlayerPetSkillChange : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_canUseItem : Ice.AMDCallback
{
    void ice_response(bool ret__);
}

public interface AMD_XmdsManager_transferToPointPos : Ice.AMDCallback
{
    void ice_response(bool ret__);
}

public interface AMD_XmdsManager_refreshPlayerPetPropertyChange : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_getPlayerPetData : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_triggrBattleFunction : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_addUnits : Ice.AMDCallback
{
    void ice_response(int ret__);
}

public interface AMD_XmdsManager_refreshPlayerPetFollowModeChange : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_playerReady : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_refreshTeamData : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_autoBattle : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_getPlayerStatistic : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_getInstanceStatistic : Ice.AMDCallback
{
    void ice_response(string ret__);
}

public interface AMD_XmdsManager_addUnit : Ice.AMDCallback
{
    void ice_response(int ret__);
}

public interface AMD_XmdsManager_removeUnit : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_removePointUnit : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_transferUnit : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_removeItem : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_changePlayerState : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_playerChuanGong : Ice.AMDCallback
{
    void ice_response();
}

public interface AMD_XmdsManager_mountainKingRefreshNotify : Ice.AMDCallback
{
    void ice_response();
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
public delegate void Callback_XmdsManager_refreshPlayerTeamData();

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
public delegate void Callback_XmdsManager_refreshSummonMount();

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
public delegate void Callback_XmdsManager_refreshTeamData();

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
public delegate void Callback_XmdsManager_removeItem();

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
public delegate void Callback_XmdsManager_removePointUnit();

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
public delegate void Callback_XmdsManager_removeUnit();

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
public delegate void Callback_XmdsManager_revivePlayer();

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
public delegate void Callback_XmdsManager_transferToPointPos(bool ret__);

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
public delegate void Callback_XmdsManager_transferUnit();

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
public delegate void Callback_XmdsManager_triggrBattleFunction();

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.6.4")]
public interface XmdsManagerPrx : Ice.ObjectPrx
{
    Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshPlayerTeamData> begin_refreshPlayerTeamData(string playerId, string uuidList);
    Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshPlayerTeamData> begin_refreshPlayerTeamData(string playerId, string uuidList, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_refreshPlayerTeamData(string playerId, string uuidList, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_refreshPlayerTeamData(string playerId, string uuidList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_refreshPlayerTeamData(Ice.AsyncResult r__);

    Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshSummonMount> begin_refreshSummonMount(string playerId, int time, int isUp);
    Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshSummonMount> begin_refreshSummonMount(string playerId, int time, int isUp, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_refreshSummonMount(string playerId, int time, int isUp, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_refreshSummonMount(string playerId, int time, int isUp, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_refreshSummonMount(Ice.AsyncResult r__);

    Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshTeamData> begin_refreshTeamData(string playerId, string data);
    Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshTeamData> begin_refreshTeamData(string playerId, string data, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_refreshTeamData(string playerId, string data, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_refreshTeamData(string playerId, string data, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_refreshTeamData(Ice.AsyncResult r__);

    Ice.AsyncResult<BattleIce.Callback_XmdsManager_removeItem> begin_removeItem(string instanceId, int itemId);
    Ice.AsyncResult<BattleIce.Callback_XmdsManager_removeItem> begin_removeItem(string instanceId, int itemId, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_removeItem(string instanceId, int itemId, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_removeItem(string instanceId, int itemId, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_removeItem(Ice.AsyncResult r__);

    Ice.AsyncResult<BattleIce.Callback_XmdsManager_removePointUnit> begin_removePointUnit(string instanceId, int unitObjectId);
    Ice.AsyncResult<BattleIce.Callback_XmdsManager_removePointUnit> begin_removePointUnit(string instanceId, int unitObjectId, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_removePointUnit(string instanceId, int unitObjectId, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_removePointUnit(string instanceId, int unitObjectId, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_removePointUnit(Ice.AsyncResult r__);

    Ice.AsyncResult<BattleIce.Callback_XmdsManager_removeUnit> begin_removeUnit(string instanceId, int unitId);
    Ice.AsyncResult<BattleIce.Callback_XmdsManager_removeUnit> begin_removeUnit(string instanceId, int unitId, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_removeUnit(string instanceId, int unitId, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_removeUnit(string instanceId, int unitId, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_removeUnit(Ice.AsyncResult r__);

    Ice.AsyncResult<BattleIce.Callback_XmdsManager_revivePlayer> begin_revivePlayer(string playerId, string data);
    Ice.AsyncResult<BattleIce.Callback_XmdsManager_revivePlayer> begin_revivePlayer(string playerId, string data, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_revivePlayer(string playerId, string data, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_revivePlayer(string playerId, string data, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_revivePlayer(Ice.AsyncResult r__);

    Ice.AsyncResult<BattleIce.Callback_XmdsManager_transferToPointPos> begin_transferToPointPos(string instanceId, string playerId, string point, bool setDirection, float direction);
    Ice.AsyncResult<BattleIce.Callback_XmdsManager_transferToPointPos> begin_transferToPointPos(string instanceId, string playerId, string point, bool setDirection, float direction, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_transferToPointPos(string instanceId, string playerId, string point, bool setDirection, float direction, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_transferToPointPos(string instanceId, string playerId, string point, bool setDirection, float direction, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    bool end_transferToPointPos(Ice.AsyncResult r__);

    Ice.AsyncResult<BattleIce.Callback_XmdsManager_transferUnit> begin_transferUnit(string instanceId, int unitObjectId, float x, float y);
    Ice.AsyncResult<BattleIce.Callback_XmdsManager_transferUnit> begin_transferUnit(string instanceId, int unitObjectId, float x, float y, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_transferUnit(string instanceId, int unitObjectId, float x, float y, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_transferUnit(string instanceId, int unitObjectId, float x, float y, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_transferUnit(Ice.AsyncResult r__);

    Ice.AsyncResult<BattleIce.Callback_XmdsManager_triggrBattleFunction> begin_triggrBattleFunction(string playerId, int eventId, int value1, int valu2, int valu3, int valu4, int value5, int value6);
    Ice.AsyncResult<BattleIce.Callback_XmdsManager_triggrBattleFunction> begin_triggrBattleFunction(string playerId, int eventId, int value1, int valu2, int valu3, int valu4, int value5, int value6, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_triggrBattleFunction(string playerId, int eventId, int value1, int valu2, int valu3, int valu4, int value5, int value6, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_triggrBattleFunction(string playerId, int eventId, int value1, int valu2, int valu3, int valu4, int value5, int value6, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_triggrBattleFunction(Ice.AsyncResult r__);
}

public sealed partial class XmdsManagerPrxHelper
{
    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshPlayerTeamData> begin_refreshPlayerTeamData(string playerId, string uuidList)
    {
        return begin_refreshPlayerTeamData(playerId, uuidList, null, false, false, null, null);
    }

    public Ice.AsyncResult<BattleIce.Callback_XmdsManager_refreshPlayerTeamData> begin_refreshPlayerTeamData(string playerId, string uuidList, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_refreshPlayerTeamData(playerId, uuidList, ctx__, true, false, null, null);
    }

    public Ice.AsyncResult begin_refreshPlayerTeamData(string playerId, string uuidList, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_refreshPlayerTeamData(playerId, uuidList, null, false, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_refreshPlayerTeamData(string playerId, string uuidList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_refreshPlayerTeamData(playerId, uuidList, ctx__, true, false, cb__, cookie__);
    }

    public void end_refreshPlayerTeamData(Ice.AsyncResult r__)
    {
        end__(r__, __refreshPlayerTeamData_name);
    }

    public static string ice_staticId()
    {
        return "::BattleIce::XmdsManager";
    }

    private const string __refreshPlayerTeamData_name = "refreshPlayerTeamData";
    private const string __refreshSummonMount_name = "refreshSummonMount";
    private const string __refreshTeamData_name = "refreshTeamData";
    private const string __removeItem_name = "removeItem";
    private const string __removePointUnit_name = "removePointUnit";
    private const string __removeUnit_name = "removeUnit";
    private const string __revivePlayer_name = "revivePlayer";
    private const string __transferToPointPos_name = "transferToPointPos";
    private const string __transferUnit_name = "transferUnit";
    private const string __triggrBattleFunction_name = "triggrBattleFunction";
}
}
