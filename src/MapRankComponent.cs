/*
 * Map component holding the next push time and the last rank list.
 */
using System.Collections.Generic;

namespace ET.Server
{
    [ComponentOf(typeof(Map))]
    public class MapRankComponent: Entity, IAwake, IDestroy, IUpdate
    {
        public long NextPushTime { get; set; } // 推送时间

        [StaticField]
        public List<RankInfo> LastInfoListProto = new List<RankInfo>();
    }
}
