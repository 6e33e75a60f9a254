namespace ET.Server
{
    /// <summary>
    /// 玩家
    /// </summary>
    public class WNPlayer: Entity
    {
    }
}
