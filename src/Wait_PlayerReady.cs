/*
 * Wait type carrying an error code for the player-ready wait.
 */
namespace ET.Server
{

    /// <summary>
    /// 等待玩家准备
    /// </summary>
	public struct Wait_PlayerReady : IWaitType
    {
        public int Error { get; set; }
    }
}
