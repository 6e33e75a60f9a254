/*
 * Player component holding runtime map data and a string-keyed table of values for the battle
 * server.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ET.Server
{
    [ComponentOf(typeof (WNPlayer))]
    public class PlayerTempDataComponent: Entity, IAwake, IDestroy
    {
        public PlayerMapInfo MapData { get; set; } // 运行时数据
        public Dictionary<string, object> ToJson4BattleServerTempData { get; set; } // 玩家属性数据
    }
}
