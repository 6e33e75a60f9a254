using MongoDB.Bson.Serialization.Attributes;

namespace ET.Server
{
	/// <summary>
    /// 存放通用场景中玩家的数据
    /// </summary>
	public class PlayerMapInfo : Entity, IAwake
	{
		/// <summary>
		/// Three separate positions are kept: history, born and current. Each one pairs a map id
		/// and instance id with x and y, and they are not linked to each other.
		/// </summary>
		public bool ready { get; set; }			//客户端是否准备好

		public bool leave { get; set; }		//玩家是否离开

		public bool alive { get; set; }		//是否存活

		public int historyMapId { get; set; }        //历史地图Id	
		public long historyMapInstanceId { get; set; }   //历史地图实列Id
		public float historyX { get; set; }     //历史坐标
		public float historyY { get; set; }     //历史坐标
		public float historyDirection { get; set; } //历史朝向
		public int bornMapId { get; set; }		//出生地图Id
		public long bornMapInstanceId { get; set; }	//出生地图实例Id
		public float bornX { get; set; }     //指定坐标
		public float bornY { get; set; }     //指定坐标
		public int mapId { get; set; }        //地图Id	
		public long mapInstanceId { get; set; }        //地图实例Id
		public float x { get; set; }     //坐标
		public float y { get; set; }     //坐标
		public float direction { get; set; } //朝向
		public int hp { get; set; } // 当前生命
		public int mp { get; set; } //当前魔法
		public int recMaxHP { get; set; }  //显示生命值
    }
}
