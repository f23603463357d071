namespace Shark
{
    /// <summary>
    /// States that limit what a character may do (move, cast, mount, ...), each set by an impact
    /// while it lasts.
    /// </summary>
    public enum ELimitState : int
    {
        ELimit_MOVE = 0,
        ELimit_STUN,
        ELimit_SIL,
        ELimitState_Root,
        FROZEN,
        SEAL,
        IMMUNE_SEAL,
        CONFINEMENT,
        IS_UNSKILL,
        IS_UNMOVE,
        IS_UNMOUNT,
        ELS_DaZuo,
        ELS_XianDing,
        ELS_ShaoCheng,
        ELS_MiWu,
        ELS_BuLing,
        ELS_Forbid_Skill,
        ELS_Forbid_Jump,
        ELS_Forbid_PosActive,
        ELS_Forbid_TargetActive,
    }
}
