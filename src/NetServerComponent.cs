/*
 * Holds NetServerComponentOnRead, a reusable carrier for a session and a message, and
 * NetServerComponent, a scene component that records its network service id.
 */
using System.Net;

namespace ET.Server
{
    public class NetServerComponentOnRead
    {
        public static NetServerComponentOnRead Static = new();
        
        public Session Session;
        public object Message;

        /// <summary>
        /// Writes into and returns the single Static instance, so every caller gets the same
        /// object, and a second call replaces the session and message seen by the first.
        /// </summary>
        public static NetServerComponentOnRead Clone(Session session, object message)
        {
            Static.Session = session;
            Static.Message = message;
            return Static;
        }
    }

    /// <summary>
    /// Server网络组件
    /// </summary>
    [ComponentOf(typeof(Scene))]
    public class NetServerComponent: Entity, IAwake<System.Net.IPEndPoint, NetworkProtocol>, IDestroy
    {
        /// <summary>
        /// 服务类型
        /// </summary>
        public int ServiceId;
    }
}
