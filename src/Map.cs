/*
 * Map entity created under the game map component from a JObject and an owning player. It keeps
 * room and config ids, a battle index, battle and logic server ids, per-unit player data keyed by
 * string, like totals and lists of dead units.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace ET.Server
{
    /// <summary>
    /// 记录每个地图Entity
    /// </summary>
    [ChildOf(typeof(GameMapComponent))]
    public class Map: Entity, IAwake<JObject, WNPlayer>, IDestroy
    {
        public long RoomId { get; set; } 
        public int MapId { get; set; }
        public MapConfig Prop { get; set; }
        
        /// <summary>
        /// Marked as a static field but declared per instance, so each map has its own flag.
        /// </summary>
        [StaticField]
        public bool IsGameOver = false;
        public int CurBattleIndex = 0;

        public string BattleServerId { get; set; } // 战斗线程
        public int LogicServerId { get; set; }
        public int Type { get; set; } // 0=动态地图，1=静态地图 2=动态原始地图，副本实列的母版
        public long createTime { get; set; }

        /// <summary>
        /// Values are Struct.UnitPlayerData, and each value can hold a Map reference back to its
        /// map.
        /// </summary>
        public Dictionary<string, Struct.UnitPlayerData> UnitPlayers { get; set; }
        public WNPlayer Player { get; set; }

        // 记录总点赞数
        public long TotalLikeNum { get; set; } = 0;
        public long ConfigNum { get; set; } = 0;
        /// <summary>
        /// Neither list is initialized here, so both stay null until assigned.
        /// </summary>
        public List<int> DeadUnits { get; set; }
        public List<int> DeadUnitPlayer { get; set; }
    }
}
