namespace Shark
{
    /// <summary>
    /// Scene server constants named by the team copy-scene and PVP code.
    /// </summary>
    public static class SceneServer
    {
        public static class Params
        {
            public const int NMAXTEAMMEMNUM = 3;                    //队伍成员上限
            public const int PVP_KILL_PVP_MATCH_TYPE_SIGNEL = 1;    //单人PVP匹配类型
        }
    }
}
