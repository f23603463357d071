/*
 * Offline message that hands a purchased product to the receiving user. Receive passes the channel
 * and product id to the user. FillSDMData persists the channel as the unit's Type and the product
 * id as decimal text in Message, tagged as billing.
 */
using System;


namespace Shark
{
	public class FriendMsgBilling : FriendMsg
	{
		public int ChannelType { get; set; }

		public int ProductId { get; set; }

		public override EMsgSource GetSource()
		{
			return EMsgSource.EMS_Billing;
		}

		public FriendMsgBilling(long lSenderGuid, long lRecGuid, long lSendTime, string senderName, bool isForever, int nChannelType, int nProductId)
			: base(lSenderGuid, lRecGuid, lSendTime, senderName, isForever)
		{
			ChannelType = nChannelType;
			ProductId = nProductId;
		}

		public override void Receive(Obj_User vUser)
		{
			base.Receive(vUser);
			vUser.ReceiveBillingProduct(ChannelType, ProductId);
		}

		public override void FillSDMData(SMDFriendOfflineMsgUnit vFriendOfflineMsgUnit)
		{
			base.FillSDMData(vFriendOfflineMsgUnit);

			vFriendOfflineMsgUnit.UnitType = (int)EFriendMsgType.FRIEND_MSG_TYPE_BILLING;
			vFriendOfflineMsgUnit.Type = ChannelType;
			
			vFriendOfflineMsgUnit.Message = ProductId.ToString();
		}
	}
}
