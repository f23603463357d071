namespace Shark
{
    /// <summary>
    /// Mission-data slots of the user that EMissionDataId does not name; they sit above its ids
    /// and below SHMMissionData.c_nMaxMissionDataCount.
    /// </summary>
    public static class UserConstant
    {
        public const int USER_MD_XUESHIBAO_SD = 10100;          // XueShiBao mop-ups: day * 100 + count
        public const int USER_MD_CHALLENGE_DAY_COUNT_BUY = 10101; // challenge copy bought today
    }
}
