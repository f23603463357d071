namespace Shark
{
    public class GameDefineAchievement
    {
        /// <summary>
        /// What a BonusTypeList entry of the achievement table pays; a negative entry is none.
        /// </summary>
        public enum EBonusType
        {
            EBT_ITEM = 0,                   // 物品
            EBT_BIND_YINLIANG = 1,          // 绑定银两
            EBT_ONLY_BIND_YINLIANG = 2,     // 只能是绑定银两
        }
    }
}
