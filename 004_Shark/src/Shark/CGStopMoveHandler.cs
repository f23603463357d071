/*
 * Handles a stop-move message. If the reported stop point is within 2 units of the server
 * position, the owner is snapped there; otherwise the owner is kept in place with a warning. Bound
 * children are then brought to that final point.
 */
using UnityEngine;

namespace Shark
{
    public class CGStopMoveHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_StopMove stopMove = msg as CG_StopMove;
            if (stopMove == null)
            {
                LogSystem.Default.Debug("warning: convert to ping message failed!");
                return;
            }
            Obj_User owner = vPlayer.GetObjUser();
            if (owner == null)
            {
                return;
            }

            if(owner.IsBindParentExist())
                return;

            Vector3 curMovePos = new Vector3(stopMove.posx, 0, stopMove.posz);
            if (MyUtility.GetDistance2D(curMovePos, owner.GetScenePos()) < 2.0f)
            {
                owner.TeleMoveTo(curMovePos);
            }
            else
            {
                owner.TeleMoveTo(owner.GetScenePos().x, owner.GetScenePos().z, 0, 0, false);

                LogSystem.Default.Warn("CGStopMoveHandler, player {2} in illegal pos: {0}, Telemove to {1}", curMovePos, owner.GetScenePos(), owner.UserName);
                // From here on, the server position replaces the client's point, so the children
                // below follow the corrected spot.
                curMovePos = new Vector3(owner.GetScenePos().x, 0, owner.GetScenePos().z);
            }

            for (int idx = 0; idx < owner.BindChildren.Count; ++idx)
            {
                var curBindChild = owner.BindChildren[idx];
                Obj_User child = owner.GetScene().GetObjById(curBindChild.BindObjId) as Obj_User;
                if (child == null)
                    continue;
                // Children within 2 units jump to the point; farther ones are given it as their
                // move end instead.
                if (MyUtility.GetDistance2D(curMovePos, child.GetScenePos()) < 2.0f)
                {
                    child.TeleMoveTo(curMovePos);
                }
                else
                {
                    child.SetEndMovePos(curMovePos);
                }
            }
        }
    }
}
