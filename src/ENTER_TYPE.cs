namespace ET.Server
{
    /// <summary>
    /// 进入地图的方式
    /// </summary>
    public enum ENTER_TYPE
    {
    }
}
