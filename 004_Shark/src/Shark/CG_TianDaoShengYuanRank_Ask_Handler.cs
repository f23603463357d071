using System.Collections.Generic;

namespace Shark
{
	public class CG_TianDaoShengYuanRank_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_OpenTianDaoShengYuanRank netMessage = msg as CG_OpenTianDaoShengYuanRank;
			if (null == netMessage)
			{
				return;
			}

			GC_TianDaoShengYuanRank rankmsg = new GC_TianDaoShengYuanRank();
			rankmsg.OpenType = netMessage.OpenType;
			// Copies the shared rank list into the reply. OpenType is echoed back unchanged.
			rankmsg.vRank.AddRange(GlobalDataService.TianDaoShengYuanRank);
			vPlayer.SendMessage(rankmsg);
		}
	}
}
