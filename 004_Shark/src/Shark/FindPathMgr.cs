using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Checks of positions against the maps of the scene classes.
    /// </summary>
    public class FindPathMgr
    {
        private static readonly FindPathMgr m_Instance = new FindPathMgr();
        public static FindPathMgr Instance
        {
            get { return m_Instance; }
        }

        /// <summary>
        /// True when the position lies on the map of the scene class (OffX..OffX+Width,
        /// OffZ..OffZ+Length); a scene class without a row does not limit it.
        /// </summary>
        public bool PosIsValid(int nSceneClassId, Vector3 vPos)
        {
            Tab_SceneClass tab = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneClassId);
            if (tab == null || tab.Width <= 0 || tab.Length <= 0)
            {
                return true;
            }
            return vPos.x >= tab.OffX && vPos.x < tab.OffX + tab.Width
                && vPos.z >= tab.OffZ && vPos.z < tab.OffZ + tab.Length;
        }
    }
}
