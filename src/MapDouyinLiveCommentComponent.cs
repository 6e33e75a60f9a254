/*
 * Map component for live comments that tracks a task id, a log id and a status starting at 0.
 */
namespace ET.Server
{
    [ComponentOf(typeof(Map))]
    public class MapDouyinLiveCommentComponent: Entity, IAwake, IDestroy, IUpdate
    {
        public long TaskId { get; set; }
        public long LogId { get; set; }
        public int Status { get; set; } = 0;
    }
}
