/*
 * Receives the battle server's event notifications through Program's callback adapter and only
 * logs each one.
 */
using BattleIce;

namespace ET.Server
{
    /// <summary>
    /// 战斗服通知游戏服的回调
    /// </summary>
    public class ZoneManagerCallbackI: ZoneManagerCallbackDisp_
    {
        public override void eventNotify(string eventType, string msg, Ice.Current current__)
        {
            Log.Info($"battle event {eventType}: {msg}");
        }
    }
}
