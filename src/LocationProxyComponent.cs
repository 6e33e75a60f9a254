/*
 * Scene singleton for the location proxy, with no state of its own.
 */
namespace ET.Server
{
    /// <summary>
    /// Location的Proxy组件
    /// </summary>
	[ComponentOf(typeof(Scene))]
	public class LocationProxyComponent : Entity, IAwake, IDestroy
	{
		[StaticField]
		public static LocationProxyComponent Instance;
		}
}
