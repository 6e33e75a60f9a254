namespace ET.Server
{
    /// <summary>
    /// 排行信息
    /// </summary>
    public class RankInfo
    {
    }
}
