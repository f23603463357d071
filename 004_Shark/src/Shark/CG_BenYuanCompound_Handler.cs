/*
 * Forwards a BenYuan compound request, with its TargetId and item Guid, to
 * Obj_User.BenYuanCompound. This happens only once the message type and the user object are
 * confirmed.
 */
using System;
using CoreLib;


namespace Shark
{
    /// <summary>
    /// 处理本源合成消息
    /// </summary>
    class CG_BenYuanCompound_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_BenYuanCompound message = msg as CG_BenYuanCompound;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            pUser.BenYuanCompound(message.TargetId, message.Guid);
        }
    }
}
