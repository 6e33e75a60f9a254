/*
 * Scene singleton holding proxies to the battle server's zone and Xmds managers plus a version
 * string.
 */
using BattleIce;

namespace ET.Server
{
    [ComponentOf(typeof(Scene))]
    public class BattleIceAgentComponent: Entity, IAwake, IDestroy
    {
        [StaticField]
        public static BattleIceAgentComponent Instance = null;

        public ZoneManagerPrx IceZoneManager { get; set; }
        public XmdsManagerPrx IceXmdsManager { get; set; }
        public string StrBattleServerVersion;
    }
}
