namespace Shark
{
    /// <summary>
    /// LingGang XuLing ids are type * 1000 + level (the broadcasts show id % 1000 as the level).
    /// </summary>
    public static class GameDefineLingGang
    {
        public static int GetLingGangXuLingId(int nType, int nLevel)
        {
            return nType * 1000 + nLevel;
        }

        public static int GetLingGangXuLingType(int nXuLingId)
        {
            return nXuLingId / 1000;
        }
    }
}
