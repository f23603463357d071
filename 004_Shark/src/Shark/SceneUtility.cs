namespace Shark
{
    public static class SceneUtility
    {
        /// <summary>
        /// Scene class ids the code names; the guild house is scene class 100, as the guild
        /// manager opens it.
        /// </summary>
        public enum ESceneID
        {
            SCENE_ID_GANGHOUSE = 100,
        }
    }
}
