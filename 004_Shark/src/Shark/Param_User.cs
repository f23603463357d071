namespace Shark
{
    public static class Param_User
    {
        public static class SMissionData
        {
            /// <summary>Mission slots of a user (SHMMissionData fills 40).</summary>
            public const int MAX_USER_MISSIONS = 40;
            /// <summary>Missions a user may have accepted from the client at once.</summary>
            public const int MAX_USER_MISSIONS_NEED_RESULT = 20;
        }
    }
}
