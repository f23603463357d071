/*
 * Unequips the BenYuan item named by the message's Guid through UnEquipBenYuanItem. It does this
 * only once the message type and the user object are confirmed.
 */
using System;
using CoreLib;


namespace Shark
{
	/// <summary>
	/// 处理本源卸载消息
	/// </summary>
	class CG_UnEquipBenYuan_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_UnEquipBenYuan message = msg as CG_UnEquipBenYuan;
			if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            pUser.UnEquipBenYuanItem(message.Guid);
		}
	}
}
