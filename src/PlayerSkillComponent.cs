/*
 * Player component holding skill data and the skill list sent to the battle server.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ET.Server
{
    [ComponentOf(typeof(WNPlayer))]
    public class PlayerSkillComponent: Entity, IAwake, IDestroy
    {
        public PlayerSkillInfo Data { get; set; }
        public List<Struct.SkillInfo> ToJson4BattleServerSkills { get; set; }
    }
}
