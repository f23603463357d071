/*
 * Equips the BenYuan item with the message's Guid through EquipBenYuanItem. It returns first if
 * the message has another type or no user object exists.
 */
using System;
using CoreLib;


namespace Shark
{
	/// <summary>
	/// 处理本源穿戴消息
	/// </summary>
	class CG_EquipBenYuan_Handler
	{
        public static void Execute(object msg, Player vPlayer)
		{
			CG_EquipBenYuan message = msg as CG_EquipBenYuan;
			if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            pUser.EquipBenYuanItem(message.Guid);
		}
	}
}
