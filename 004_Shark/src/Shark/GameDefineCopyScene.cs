namespace Shark
{
    public static class GameDefineCopyScene
    {
        /// <summary>A scene where a world boss lives (a Tab_WorldBoss row names it).</summary>
        public static bool IsBossSceneClassId(int nSceneClassId)
        {
            foreach (var pair in DataInstance<Tab_WorldBoss>.Instance.GetData())
            {
                if (pair.Value.SceneID == nSceneClassId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The boss home: the world boss scenes, which a user leaves for his last scene when he
        /// dies or is moved out.
        /// </summary>
        public static bool IsBossHomeScene(int nSceneClassId)
        {
            return IsBossSceneClassId(nSceneClassId);
        }
    }
}
