namespace ET.Server
{
    /// <summary>
    /// 玩家战斗数据的键
    /// </summary>
    public enum PlayerBtlData
    {
    }
}
