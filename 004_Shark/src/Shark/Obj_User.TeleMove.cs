using UnityEngine;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        // 瞬移到坐标点, keeping the current facing
        public void TeleMoveTo(Vector3 vPos)
        {
            TeleMoveTo(vPos.x, vPos.z, vPos.y, FaceDir);
        }
    }
}
