namespace ET.Server
{

    /// <summary>
    /// Numbering starts at 1, so a default zero matches no skill kind.
    /// </summary>
    public enum SkillType
    {
        ACTIVE = 1, // 主动
        PET_GIVE_ACTIVE = 2, // 宠物赠送技能
        NORMAL = 3, // 普通攻击
        PLAYER_PASSIVE = 4, // 玩家被动技能
        PET_GIVE_PASSIVE = 5, // 宠物赠送被动技能
        CARD_SKILL = 6, // 卡片附带技能
    }
}
