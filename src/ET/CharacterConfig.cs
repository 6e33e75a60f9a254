/*
 * Holds one character row of a config table, read from protobuf fields 1 to 12, and after loading
 * converts the text columns InitSkill and InitSpeed into InitSkillList and _InitSpeed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using static ET.Server.Struct;
using ProtoBuf;

namespace ET
{
	[ProtoContract]
	public class CharacterConfig: ProtoObject, IConfig
	{
		/// <summary>
		/// Example: InitSkill '1001:1|1002:2' yields the pairs (1001,1) and (1002,2); an empty
		/// segment, as in '1001:1||1002:2', is logged and skipped.
		/// </summary>
		public override void AfterEndInit()
		{
			// 自动添加的代码 判断配置表中字段是否正确
			if (string.IsNullOrEmpty(this.InitSkill))
			{
				Log.Warning($"配置表 CharacterConfig 字段 InitSkill 为空...Id={this.Id}, initSkill={this.InitSkill}");
			}
			else
			{
				var InitSkill_Str = this.InitSkill.Split("|", StringSplitOptions.None);
				if (InitSkill_Str.Length == 0)
				{
					Log.Error($"配置表 CharacterConfig 字段 InitSkill 格式错误...Id={this.Id}, initSkill={this.InitSkill}");
				}
				else
				{
					foreach (var data_Str in InitSkill_Str)
					{
						if (string.IsNullOrEmpty(data_Str))
						{
							Log.Error($"配置表 CharacterConfig 字段 InitSkill 格式错误...Id={this.Id}, initSkill={this.InitSkill}");
							continue;
						}

						var data = data_Str.Split(":", StringSplitOptions.None);
						// Segments without exactly one colon are dropped without a log;
						// non-numeric parts make int.Parse throw.
						if (data.Length == 2)
						{
							this.InitSkillList.Add(new IntIntData(int.Parse(data[0]), int.Parse(data[1])));
						}
					}
				}
			}

			// Invariant culture reads '1.5' the same under any locale; the parsed value replaces
			// the 5f default.
			this._InitSpeed = float.Parse(this.InitSpeed, CultureInfo.InvariantCulture);
		}
		[ProtoMember(1)]
		public int Id { get; set; }
		[ProtoMember(2)]
		public string ProName { get; set; }
		[ProtoMember(3)]
		public int Pro { get; set; }
		[ProtoMember(4)]
		public int TemplateId { get; set; }
		[ProtoMember(5)]
		public int FinalLevel { get; set; }
		[ProtoMember(6)]
		public int InitLevel { get; set; }
		[ProtoMember(7)]
		public int InitMaxHP { get; set; }
		[ProtoMember(8)]
		public int InitAttack { get; set; }
		[ProtoMember(9)]
		public int BaseAtkSpeed { get; set; }
		[ProtoMember(10)]
		public int BaseMoveSpeed { get; set; }
		[ProtoMember(11)]
		public string InitSpeed { get; set; }
		[ProtoMember(12)]
		public string InitSkill { get; set; }
		/// <summary>
		/// Has no ProtoMember, so deserialization leaves it empty and only AfterEndInit fills it.
		/// </summary>
		public List<IntIntData> InitSkillList = new List<IntIntData>();

		public float _InitSpeed = 5f;
	}
}
