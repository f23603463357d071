/*
 * Groups a user's base info (guid and level) with scene info (state and scene id) and copies them
 * field by field from another instance through Init.
 */
namespace Shark
{
    public class UserInfo
    {
        public UserBaseInfo m_UserBaseInfo = new UserBaseInfo();
        public UserSceneInfo m_UserSceneInfo = new UserSceneInfo();

        /// <summary>
        /// Delegates to the sub-objects' Init methods, so this object keeps its own two sub-object
        /// instances. vInfo and both of its parts must be non-null.
        /// </summary>
        public void Init(UserInfo vInfo)
        {
            m_UserBaseInfo.Init(vInfo.m_UserBaseInfo);
            m_UserSceneInfo.Init(vInfo.m_UserSceneInfo);
        }
    }

    public class UserBaseInfo
    {
        public Guid64 m_Guid;
        public int m_nLevel;

        public void Init(UserBaseInfo vInfo)
        {
            m_Guid = vInfo.m_Guid;
            m_nLevel = vInfo.m_nLevel;
        }
    }

    public class UserSceneInfo
    {
        public enum SceneState
        {
            PlayingInScene,
            ChangingScene
        }

        public SceneState m_nState;
        public SceneID m_SceneId;

        public void Init(UserSceneInfo vInfo)
        {
            m_nState = vInfo.m_nState;
            // SceneID is a struct, so this assignment stores a copy, and later changes to vInfo's
            // scene id do not affect it.
            m_SceneId = vInfo.m_SceneId;
        }
    }
}
