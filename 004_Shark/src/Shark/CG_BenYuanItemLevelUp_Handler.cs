/*
 * Passes a BenYuan level-up request to the user. The item Guid, the message's List and the
 * IsDouble flag go to BenYuanItemLevelUp unchanged, after the type and user checks.
 */
using System;
using System.Collections.Generic;
using CoreLib;


namespace Shark
{
	/// <summary>
	/// 处理n级进阶请求
	/// </summary>
	class CG_BenYuanItemLevelUp_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_BenYuanItemLevelUp message = msg as CG_BenYuanItemLevelUp;
			if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            pUser.BenYuanItemLevelUp(message.Guid, message.List, message.IsDouble);
		}
	}
}
