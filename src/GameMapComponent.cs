/*
 * Scene singleton indexing all maps by a long key and mapping room ids to instance ids.
 */
using System.Collections.Generic;

namespace ET.Server
{
    [ComponentOf(typeof(Scene))]
    public class GameMapComponent : Entity, IAwake, IDestroy
    {
        [StaticField]
        public static GameMapComponent Instance;
        
        // 所有地图
        [StaticField]
        public Dictionary<long, Map> allMaps = new Dictionary<long, Map>();
        
        // roomId, instanceId
        [StaticField]
        public Dictionary<long, long> rooms = new Dictionary<long, long>();
    }
}
