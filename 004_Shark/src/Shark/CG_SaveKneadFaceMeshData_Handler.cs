/*
 * Saves a changed face when the user spends one item 103003258, then sends the partner the updated
 * face and appearance if the user has a partner guid above zero.
 */
namespace Shark
{
	public class CG_SaveKneadFaceMeshData_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_SaveKneadFaceMeshData message = msg as CG_SaveKneadFaceMeshData;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// When IsChange is false, nothing is saved or spent.
			if (message.IsChange)
			{
				int itemCountById = objUser.GetItemBag().GetItemCountById(103003258);
				// The face is saved only after the deletion reports success, so a failed deletion
				// keeps the old face.
				if (itemCountById > 0 && ItemOperator.DeleteItemById(objUser, 103003258, EItemDel.ProcessType_KNEADFACE, 1, true, true, 0))
				{
					objUser.SaveKneadFaceFinalData(message.KneadFaceFinalData, false);
					if (objUser.GetPartnerGuid() > 0L)
					{
						// MenPai / 10 * 10 drops the last digit using integer division, so 23
						// becomes 20.
						objUser.GetOnlineUserTask(EFriendOptType.UpdataPartenMenPai, objUser.GetPartnerGuid(), new object[]
						{
							new MarryMsgOpt(objUser.GetGuid().m_lGuid, objUser.GetPartnerGuid(), ServerHelper.GetServerTime(), objUser.GetName(), true, 3, objUser.MenPai / 10 * 10, objUser.GetKneadFaceFinalData(), objUser.GetAvatarHairModelId(), null, -1, -1, -1, false, -1L)
						});
					}
				}
			}
		}
	}
}
