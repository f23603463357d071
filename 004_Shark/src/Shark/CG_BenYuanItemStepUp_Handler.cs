/*
 * Calls BenYuanItemStepUp with the item Guid from the message. It returns early when the message
 * has another type or the player has no user object.
 */
using System;
using CoreLib;


namespace Shark
{
	/// <summary>
	/// 处理n阶升阶请求
	/// </summary>
	class CG_BenYuanItemStepUp_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_BenYuanItemStepUp message = msg as CG_BenYuanItemStepUp;
			if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            pUser.BenYuanItemStepUp(message.Guid);
		}
	}
}
