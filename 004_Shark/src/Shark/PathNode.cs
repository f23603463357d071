/*
 * Holds one path segment as start and end positions, plus the serial and broadcast flag that
 * PathCont manages.
 */
using UnityEngine;

namespace Shark
{
    public class PathNode
    {
        public Vector3 m_StartPos = new Vector3();
        public Vector3 m_EndPos = new Vector3();
        public int m_nSerial;
        public bool m_bBroadcast;


        public PathNode()
        {
            m_bBroadcast = false;
            m_nSerial = -1;
        }

        /// <summary>
        /// Only x and z are copied, so y stays at the zero of the new Vector3 whatever the
        /// arguments hold.
        /// </summary>
        public PathNode(Vector3 vStartPos, Vector3 vEndPos)
        {
            m_nSerial = -1;
            m_StartPos.x = vStartPos.x;
            m_StartPos.z = vStartPos.z;
            m_EndPos.x = vEndPos.x;
            m_EndPos.z = vEndPos.z;
            m_bBroadcast = false;
        }

        /// <summary>
        /// Copies the serial, the flag and the x and z coordinates from vNode. The y components of
        /// this node are left unchanged.
        /// </summary>
        public void Init(PathNode vNode)
        {
            m_nSerial = vNode.m_nSerial;
            m_bBroadcast = vNode.m_bBroadcast;
            m_StartPos.x = vNode.m_StartPos.x;
            m_StartPos.z = vNode.m_StartPos.z;
            m_EndPos.x = vNode.m_EndPos.x;
            m_EndPos.z = vNode.m_EndPos.z;
        }
    }
}
