namespace Shark
{
    public static class MissionReport
    {
        /// <summary>
        /// Carnival counters (SetCarnivalRewardMD ids) beside CarnivalType: 16 counts the
        /// treasure hunts.
        /// </summary>
        public enum CarnivalActivityType
        {
            CAT_TREASURE = 16,
        }
    }
}
