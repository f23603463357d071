namespace Shark
{
    /// <summary>
    /// How ObjProperty.UpdateAttr applies a value: OT_REPLACE sets it, OT_ADD adds it (floored at
    /// 0), OT_MUL scales by hundredths, OT_MAX reads the current value as a percentage of the max.
    /// The other names are the callers' names for these four.
    /// </summary>
    public enum Operate_Type
    {
        OT_REPLACE = 0,
        OT_ADD = 1,
        OT_MUL = 2,
        OT_MAX = 3,

        OT_SET = OT_REPLACE,
        OT_Set = OT_REPLACE,
        OT_ABS = OT_REPLACE,
        O_Absolute = OT_REPLACE,
        OT_Base = OT_REPLACE,
        OT_CLEAR = OT_REPLACE,
        OT_SYNC = OT_REPLACE,
        OT_NUMBER = OT_ADD,
        Default = OT_REPLACE,
        OT_INC = OT_ADD,
        OT_PERCENT = OT_MUL,
    }
}
