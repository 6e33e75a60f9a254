/*
 * Client scene component that records the network service id it uses.
 */
namespace ET.Client
{
    [ComponentOf(typeof (Scene))]
    public class NetClientComponent: Entity, IAwake<System.Net.Sockets.AddressFamily, NetworkProtocol>, IDestroy
    {
        public int ServiceId;
    }
}
