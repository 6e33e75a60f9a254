/*
 * A map config row whose Id keys MapConfigCategory and is protobuf field 1.
 */
using ProtoBuf;

namespace ET
{
	[ProtoContract]
	public class MapConfig: ProtoObject, IConfig
	{
		[ProtoMember(1)]
		public int Id { get; set; }
	}
}
