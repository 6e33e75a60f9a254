/*
 * Player component holding a character config and two tables of integer values keyed by
 * PlayerBtlData.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ET.Server
{
    /// <summary>
    /// 玩家战斗组件
    /// </summary>
    [ComponentOf(typeof(WNPlayer))]
    public class PlayerBtlComponent: Entity, IAwake, IDestroy
    {
        public CharacterConfig CharacterProp { get; set; }
        
        /// <summary>
        /// Each component has its own copy despite the static-field attribute.
        /// </summary>
        [StaticField]
        public int Tenthousand = 10000;
        
        [StaticField]
        public Dictionary<PlayerBtlData, int> Data_Pro_Lv = new Dictionary<PlayerBtlData, int>();
        
        [StaticField]
        public Dictionary<PlayerBtlData, int> AllInflus = new Dictionary<PlayerBtlData, int>();
    }
}
