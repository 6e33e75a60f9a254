using System.Net;

namespace ET.Server
{
    /// <summary>
    /// 服务端内部网络组件
    /// </summary>
    [ComponentOf(typeof(Scene))]
    public class NetInnerComponent: Entity, IAwake<NetworkProtocol>, IAwake<System.Net.IPEndPoint, NetworkProtocol>, IDestroy
    {
        /// <summary>
        /// 服务类型
        /// </summary>
        public int ServiceId;
        
        /// <summary>
        /// 实例id
        /// </summary>
        [StaticField]
        public static NetInnerComponent Instance;
        
        /// <summary>
        /// 内网协议类型
        /// </summary>
        public NetworkProtocol InnerProtocol = NetworkProtocol.UDP;
    }
}
