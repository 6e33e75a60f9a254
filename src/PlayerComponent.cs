/*
 * Defines a byte-backed sex enum and the router's two sync modes.
 */
namespace ET.Server
{
	
	public enum SexType:byte
	{
		Man = 0,
		Woman = 1,
	}
	
	public enum RouterStatus
	{
		Sync = 0, // 正常同步自己坐标逻辑
		Msg = 1, // 将客户端发送的其它UnitId坐标消息，透传给其它客户端
	}
}
