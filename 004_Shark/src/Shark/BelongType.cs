namespace Shark
{
    /// <summary>
    /// 归属类型
    /// </summary>
    public enum BelongType
    {
        KILLER = 1,                     //击杀者
        MAX_DAMAGE = 2,                 //最大伤害
        FIRST_CAUSE_MIN_DAMAGE = 3,     //首个达到最低伤害
        FIRST_HIT = 4,                  //首次攻击
        EVERYONE_HIT_NEARBY = 5,        //附近所有攻击者
        REACH_MIN_DAMAGE = 6,           //达到最低伤害
        SPECIAL = 7,                    //特殊
        REACH_THREE_PERCENT_DAMAGE = 8, //伤害达到百分之三
        EVERYONE_HIT_TOPTHREE = 9,      //伤害前三
    }
}
