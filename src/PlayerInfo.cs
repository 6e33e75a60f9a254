using MongoDB.Bson.Serialization.Attributes;
namespace ET.Server
{
	/// <summary>
	/// 玩家属性
	/// </summary>
	public class PlayerInfo : Entity, IAwake
	{
		/// <summary>
		/// The times here are longs with units chosen by the code that writes them. A new object
		/// starts with everything at 0 or null.
		/// </summary>
		public long RoomId { get; set; }         // 所属房间Id
        public bool TokenIsNull { get; set; }         //token是否为null
		public int LogicServerId { get; set; }         //当前逻辑服务
		public long CreatTime { get; set; }  //创建时间
		public long LoginTime { get; set; }  //上次登陆时间
		public long LogoutTime { get; set; }  //上次登出时间
        public int PlayerType { get; set; }  // 玩家类型 1=普通玩家, 2=主播

        public string AnchorOpenId { get; set; }   //主播openId
		
		/// 角色信息
		public string AvatarUrl { get; set; }  	// 头像URL
		public string Name { get; set; }  	// 角色名称
		public int Sex { get; set; } 		//玩家性别 1:男 2:女
		public int Pro { get; set; }   //职业
		public long Exp { get; set; }	//经验
		public int Level { get; set; }  //等级
		public long Gold { get; set; }                           //财富
    }
}
