/*
 * Entity that wraps a list of base skill records.
 */
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;

namespace ET.Server
{
	public class PlayerSkillInfo : Entity, IAwake
	{
		public List<Struct.PlayerSkillBaseData> Skills { get; set; }
	}
}
