namespace Shark
{
    /// <summary>
    /// Camp of a character; the Camp column of RoleBaseAttr and the Lua scripts give it as a
    /// number. Characters of different camps are enemies, Peace fights no one, KillAll everyone.
    /// </summary>
    public enum CampIdEnum : int
    {
        CampID_None = -1,
        CIE_None = -1,
        NoCamp = -1,
        CI_NO = -1,
        Monster = 0,
        PlayerCamp = 1,
        Friend = 2,
        Monster_Friend = 3,
        Peace = 4,
        KillAll = 5,
        MineCamp = 6,
        Red = 7,
        Blue = 8,
        CIE_Red = 9,
        CIE_Blue = 10,
        CIE_Yellow = 11,
        CampIdEnum_GuildRed = 12,
        CampIdEnum_GuildBlue = 13,
        BattleFieldSelfCamp = 14,
        BattleFieldEnemyCamp = 15,
        Boss5v5CampA = 16,
        CI_CamIdChickLittleEagle = 17,
        CI_CamIdChickLittleChicken = 18,
        CI_Number = 19,
    }
}
