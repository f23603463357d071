using System;
using CoreLib;

namespace Shark
{
	public class CGCreateCharHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_CreateChar cg_CreateChar = msg as CG_CreateChar;
			if (cg_CreateChar == null)
			{
				return;
			}
			if (DBConfig.WorldId > 1000 && DBConfig.WorldId < 3000 && !vPlayer.GetObjLogin().IsiOS && vPlayer.GetObjLogin().CharCount == 0)
			{
				return;
			}
			if (ChatOperator.HaveShieldStr(cg_CreateChar.CharName))
			{
				vPlayer.GetObjLogin().SendServerTips("#{11304}", ETipsType.TIPS_NULL, -1);
				return;
			}
			if (MyUtility.CanUseName(cg_CreateChar.CharName) != EChangeNameResule.ECRN_Ok)
			{
				return;
			}
			Tab_CreatePlayer createPlayer = DataInstance<Tab_CreatePlayer>.Instance.GetDataById(cg_CreateChar.CreateId);
			if (createPlayer == null)
			{
				LogSystem.Default.Warn("Create Player is null at Index : " + cg_CreateChar.CreateId.ToString());
				return;
			}
			if (ServerConfig.Instance.IsYiDunOpen)
			{
				SendYiDunTask message = new SendYiDunTask
				{
					Message = cg_CreateChar.CharName,
					yiDunGuid = vPlayer.GetAccount(),
					platform_id = (vPlayer.deviceName.ToLower().Contains("ios") ? "ios" : "android"),
					Type = 1,
					vMsg = cg_CreateChar,
					IdPlayer = vPlayer.ID
				};
				ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC_SERVICES, message);
				return;
			}
			vPlayer.GetObjLogin().RequestCreateChar(cg_CreateChar.CharName, createPlayer.MenPai, createPlayer.Sex, cg_CreateChar.platformId, cg_CreateChar.platformName, cg_CreateChar.channelId, cg_CreateChar.channelName, vPlayer.IMEI, vPlayer.deviceName, cg_CreateChar.MacAddress, cg_CreateChar.KneadFaceFinalData, cg_CreateChar.Juhesdkuserid, cg_CreateChar.armType);
		}
	}
}
