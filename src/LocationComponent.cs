/*
 * Scene component holding a long-to-long location table and lock records keyed by long.
 */
using System.Collections.Generic;

namespace ET.Server
{
    /// <summary>
    /// Location组件
    /// </summary>
	[ComponentOf(typeof(Scene))]
	public class LocationComponent : Entity, IAwake
	{
		public readonly Dictionary<long, long> locations = new Dictionary<long, long>() ;

		/// <summary>
		/// Values are LockInfo children.
		/// </summary>
		public readonly Dictionary<long, LockInfo> lockInfos = new Dictionary<long, LockInfo>();
        }
}
