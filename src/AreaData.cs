/*
 * Describes a destination area: its id, its map config, and optionally a target instance, target
 * coordinates, a logic server id and an enter type. Each constructor sets only its own subset, and
 * unset members keep their defaults of 0, null or the enum's zero value.
 */
namespace ET.Server
{
	/// <summary>
    /// 传送到区域
    /// </summary>
	public class AreaData
	{
		public MapConfig prop { get; set; }
		public int areaId { get; set; }
		public long instanceId { get; set; }
		public float targetX { get; set; }
		public float targetY { get; set; }
		public int logicServerId { get; set; }
		/// <summary>
		/// A field rather than a property, unlike the other members.
		/// </summary>
		public ENTER_TYPE enterType;

		public AreaData(int areaId)
		{
			// All constructors taking an int area id fetch the map config with
			// MapConfigCategory.Instance.Get(areaId), so the id and config agree.
			this.prop = MapConfigCategory.Instance.Get(areaId);
			this.areaId = areaId;
		}

		/// <summary>
		/// Takes the area id from prop.Id, so passing a null prop throws a NullReferenceException
		/// before prop is stored.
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
}
