/*
 * Nested data classes for skills, areas, monsters, unit players and trigger events. They hold
 * plain values set by constructors or properties, and only AreaData looks anything up.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ET.Server
{
	public class Struct
	{
		/// <summary>
		/// A pair of ints set only through its constructor.
		/// </summary>
		public class IntIntData
		{
			public int value1 { get; set; }
			public int value2 { get; set; }

			public IntIntData(int value1, int value2)
			{
				this.value1 = value1;
				this.value2 = value2;
			}
		}

		/// <summary>
		/// Runtime skill state, with a level and timing per skill.
		/// </summary>
		public class SkillInfo
		{
			public int id { get; set; }
			public int level { get; set; }
			public int type { get; set; }
			public long skillTime { get; set; }
			public int cdTime { get; set; }
			public int flag { get; set; }
			/// <summary>
			/// Three slots, all 0 at creation.
			/// </summary>
			public int[] talentLevel = new int[3] {0, 0, 0};
			[StaticField]
			public bool autoLaunch = false;
		}

		// 初始化玩家技能数据
		public class PlayerSkillBaseData
		{
			/// <summary>
			/// Base record of a skill, storing the skill id passed as skillId in id.
			/// </summary>
			public int id { get; set; }
			public int level { get; set; }
			public bool unlock { get; set; } 
			public long skillTime { get; set; }

			public PlayerSkillBaseData(int skillId, int level, bool unlock, long skillTime)
			{
				this.id = skillId;
				this.level = level;
				this.unlock = unlock;
				this.skillTime = skillTime;
			}
		}
		
		/// <summary>
		/// A nested type separate from ET.Server.AreaData, with the same members and constructors,
		/// so the two cannot be assigned to each other.
		/// </summary>
		public class AreaData
		{
			public MapConfig prop { get; set; }
			public int areaId { get; set; }
			public long instanceId { get; set; }
			public float targetX { get; set; }
			public float targetY { get; set; }
			public int logicServerId { get; set; }
			public ENTER_TYPE enterType;

			public AreaData(int areaId)
			{
				// Looks up the map config by area id, as every int-id constructor here does.
				this.prop = MapConfigCategory.Instance.Get(areaId);
				this.areaId = areaId;
			}

			/// <summary>
			/// Reads the id from prop.Id, so a null prop throws.
			/// </summary>
			public AreaData(MapConfig prop)
			{
				this.areaId = prop.Id;
				this.prop = prop;
			}

			public AreaData(int areaId, long instanceId)
			{
				this.prop = MapConfigCategory.Instance.Get(areaId);
				this.areaId = areaId;
				this.instanceId = instanceId;
			}

			public AreaData(int areaId, float targetX, float targetY)
			{
				this.prop = MapConfigCategory.Instance.Get(areaId);
				this.areaId = areaId;
				this.targetX = targetX;
				this.targetY = targetY;
			}

			public AreaData(int areaId, float targetX, float targetY, ENTER_TYPE enterType)
			{
				this.prop = MapConfigCategory.Instance.Get(areaId);
				this.areaId = areaId;
				this.targetX = targetX;
				this.targetY = targetY;
				this.enterType = enterType;
			}

			public AreaData(int areaId, long instanceId, ENTER_TYPE enterType)
			{
				this.prop = MapConfigCategory.Instance.Get(areaId);
				this.areaId = areaId;
				this.instanceId = instanceId;
				this.enterType = enterType;
			}
		}

		/// <summary>
		/// Monster spawn data, with position, force, flags and hit points.
		/// </summary>
		public class MonsterUnit
		{
			public string name { get; set; }
			public string alias { get; set; }
			public int id { get; set; }
			public int force { get; set; }
			public string flag { get; set; }
			public bool autoGuard { get; set; }
			public float x { get; set; }
			public float y { get; set; }
			public int shareType { get; set; }
			public int level { get; set; }
			public float birthDirection { get; set; }
			public int gsFlag { get; set; }
			public int hp { get; set; }
			public int maxHP { get; set; }
			public string attackPlayer { get; set; }
			public int masterID { get; set; }
			/// <summary>
			/// Defaults to false.
			/// </summary>
			public bool unique = false;

			public MonsterUnit() { }

			/// <summary>
			/// The int coordinates widen to float, so x 12 is stored as 12.0f.
			/// </summary>
			public MonsterUnit(int monsterID, int force, bool unique, int x, int y)
			{
				this.id = monsterID;
				this.force = force;
				this.unique = unique;
				this.x = x;
				this.y = y;
			}

			/// <summary>
			/// Stores refrushEvent in flag and leaves position at 0.
			/// </summary>
			public MonsterUnit(int monsterID, string refrushEvent, bool unique, int force)
			{
				this.id = monsterID;
				this.force = force;
				this.unique = unique;
				this.flag = refrushEvent;
			}

			/// <summary>
			/// Same as the previous constructor but also sets birthDirection.
			/// </summary>
			public MonsterUnit(int monsterID, string refrushEvent, bool unique, int force, float birthDirection)
			{
				this.id = monsterID;
				this.force = force;
				this.unique = unique;
				this.flag = refrushEvent;
				this.birthDirection = birthDirection;
			}
		}
		
		/// <summary>
		/// Live player unit data: identity, display fields, likes, contribution, death and relive
		/// state, position and gift money.
		/// </summary>
		public class UnitPlayerData
		{
			public string OpenId { get; set; }
			public int TemplateId { get; set; }

			public int ObjId { get; set; }

			public string Name { get; set; }
			public string Url { get; set; }
			public long Level { get; set; }
			public long Likes { get; set; }
			public long ContributeValue { get; set; }
			public int DeadState { get; set; }
			public long ReliveTime { get; set; }
			public int x { get; set; }
			public int y { get; set; }
			/// <summary>
			/// Starts at 0.
			/// </summary>
			public int GiftMoney = 0;
			
			/// <summary>
			/// A back-reference to the owning map, set by the constructors that take one.
			/// </summary>
			public Map Map { get; set; }
			public UnitPlayerData()
			{
			}

			public UnitPlayerData(string openId, int objId, Map map)
			{
				this.OpenId = openId;
				this.ObjId = objId;
				this.Map = map;
			}
			
			/// <summary>
			/// The time argument goes into ReliveTime.
			/// </summary>
			public UnitPlayerData(string openId, int templateId, long time, int x, int y, Map map)
			{
				this.OpenId = openId;
				this.TemplateId = templateId;
				this.ReliveTime = time;
				this.x = x;
				this.y = y;
				this.Map = map;
			}
		}

		/// <summary>
		/// Trigger notification pairing a message with its trigger units as a string.
		/// </summary>
		public class TriggerEventNotify
		{
			public string message { get; set; }
			public string TriggerUnits { get; set; }
		}
	}
}
