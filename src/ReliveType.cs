namespace ET.Server
{
    /// <summary>
    /// No explicit values, so members number from 0 by order; reordering changes their stored
    /// numbers.
    /// </summary>
    public enum ReliveType
    {
        CITY, // 城中
        NOW, // 马上
        BORN, // 出生点
        PLACE, // 就地
        SKILL,  // 使用去死技能
        RANDOM,
    }
}
