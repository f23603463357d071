namespace Shark
{
    /// <summary>
    /// 幻境操作: the Type of CG_Dreamland_Ask and of the GC_Dreamland*_Ret answers.
    /// </summary>
    public enum DreamLandOpt
    {
        E_Unlock = 0,
        ActiveMember = 1,
        LevelUpMember = 2,
        SkillUpMember = 3,
        FetterUpMember = 4,
        ActiveEquip = 5,
        LevelUpEquip = 6,
        PutOnEquip = 7,
        TakeOffEquip = 8,
        AddUnlockCount = 9,
        SetSeeAnimation = 10,
    }
}
