/*
 * Checks a character-creation request, then either queues an asynchronous YiDun name check or asks
 * the login object to create the character. The checks run in this order: the world-id gate,
 * shielded words, name rules, and finally the Tab_CreatePlayer row, which supplies MenPai and Sex.
 * A failed check returns early, and only the shielded-word check tells the client why.
 */
using System;
using CoreLib;

namespace Shark
{
	public class CGCreateCharHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_CreateChar request = msg as CG_CreateChar;
			if (request == null)
			{
				return;
			}
			// For world ids 1001 to 2999, a login that is not on iOS and has no characters yet
			// gets no reply and no character.
			if (DBConfig.WorldId > 1000 && DBConfig.WorldId < 3000 && !vPlayer.GetObjLogin().IsiOS && vPlayer.GetObjLogin().CharCount == 0)
			{
				return;
			}
			if (ChatOperator.HaveShieldStr(request.CharName))
			{
				vPlayer.GetObjLogin().SendServerTips("#{11304}", ETipsType.TIPS_NULL, -1);
				return;
			}
			if (MyUtility.CanUseName(request.CharName) != EChangeNameResule.ECRN_Ok)
			{
				return;
			}
			Tab_CreatePlayer createPlayer = DataInstance<Tab_CreatePlayer>.Instance.GetDataById(request.CreateId);
			if (createPlayer == null)
			{
				LogSystem.Default.Warn("Create Player is null at Index : " + request.CreateId.ToString());
				return;
			}
			// With YiDun on, the request is carried in the task as vMsg and nothing is created
			// here; a deviceName containing "ios" in any case gives the platform "ios", and any
			// other gives "android".
			if (ServerConfig.Instance.IsYiDunOpen)
			{
				SendYiDunTask message = new SendYiDunTask
				{
					Message = request.CharName,
					yiDunGuid = vPlayer.GetAccount(),
					platform_id = (vPlayer.deviceName.ToLower().Contains("ios") ? "ios" : "android"),
					Type = 1,
					vMsg = request,
					IdPlayer = vPlayer.ID
				};
				ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC_SERVICES, message);
				return;
			}
			vPlayer.GetObjLogin().RequestCreateChar(request.CharName, createPlayer.MenPai, createPlayer.Sex, request.platformId, request.platformName, request.channelId, request.channelName, vPlayer.IMEI, vPlayer.deviceName, request.MacAddress, request.KneadFaceFinalData, request.Juhesdkuserid, request.armType);
		}
	}
}
