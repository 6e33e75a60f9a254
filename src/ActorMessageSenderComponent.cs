/*
 * Scene singleton that holds pending actor requests keyed by rpc id, the counter for those ids, a
 * timeout-check timer handle and a scratch list for ids found timed out.
 */
using System.Collections.Generic;

namespace ET.Server
{
    /// <summary>
    /// Actor发送组件
    /// </summary>
    [ComponentOf(typeof(Scene))]
    public class ActorMessageSenderComponent: Entity, IAwake, IDestroy
    {
        public static ActorMessageSenderComponent Instance { get; set; }

        public const long TIMEOUT_TIME = 40 * 1000;
        
        public int RpcId;
        
        public long TimeoutCheckTimer;
        
        /// <summary>
        /// A SortedDictionary keeps pending requests in ascending rpc id order.
        /// </summary>
        public readonly SortedDictionary<int, ActorMessageSender> requestCallback = new();
        
        public List<int> TimeoutActorMessageSenders = new();
    }
}
