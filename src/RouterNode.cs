/*
 * Router child tracking one connection between an outer and an inner endpoint. It keeps connection
 * ids, last receive times per side and rate-limit counters.
 */
using System.Net;

namespace ET.Server
{
    [ChildOf(typeof(RouterComponent))]
    public class RouterNode: Entity, IDestroy, IAwake
    {
        public uint ConnectId;
        
        public string InnerAddress;
        public IPEndPoint InnerIpEndPoint; 
        public IPEndPoint OuterIpEndPoint; 
        public IPEndPoint SyncIpEndPoint; 

        /// <summary>
        /// The outer and inner ids are kept apart, one for each side.
        /// </summary>
        public uint OuterConn;
        public uint InnerConn;
        
        /// <summary>
        /// One receive time per side lets each side be checked on its own.
        /// </summary>
        public long LastRecvOuterTime;
        public long LastRecvInnerTime;
        
        public int RouterSyncCount; // router端需要接收到的广播数量
        /// <summary>
        /// With LimitCountPerSecond at 100, a 101st send after LastCheckTime in the same second
        /// exceeds the cap.
        /// </summary>
        public int SyncCount; // 每秒已发送数量
        public long LastCheckTime; // 限流计数开始时间
        public int LimitCountPerSecond; // 每秒数量不能超过该数量
        
        public RouterStatus Status;
    }
}
