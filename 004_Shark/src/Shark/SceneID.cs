/*
 * Identifies a scene by a class id and an instance id, in a value type.
 */
namespace Shark
{
    /// <summary>
    /// Being a struct, it is copied on assignment. A default instance holds 0 for both ids.
    /// </summary>
    public struct SceneID
    {
        private int m_nSceneClassId;
        private int m_nSceneInstId;

        public SceneID(int nClassId, int nInstId)
        {
            m_nSceneClassId = nClassId;
            m_nSceneInstId = nInstId;
        }

        public int SceneClassId
        {
            get
            {
                return m_nSceneClassId;
            }
        }

        public int SceneInstId
        {
            get
            {
                return m_nSceneInstId;
            }
        }

        /// <summary>
        /// This mutates the struct in place, so calling it on a copy, such as a value read through
        /// a property, leaves the original unchanged.
        /// </summary>
        public void SetSceneId(int nClassId, int nInstId)
        {
            m_nSceneClassId = nClassId;
            m_nSceneInstId = nInstId;
        }
    }
}
