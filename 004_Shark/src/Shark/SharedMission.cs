namespace Shark
{
    /// <summary>
    /// Sizes shared by the mission records of the systems.
    /// </summary>
    public static class SharedMission
    {
        /// <summary>
        /// Missions of a ladder record (match, win, win streak), as CleanLadderData1v1 clears.
        /// </summary>
        public const int LADDER_MISSION_COUNT = 3;
    }
}
