/*
 * Offline message carrying an auction deal record. The constructor builds the record from the deal
 * details, Receive hands it with the sender's guid to the user's SlodItem, and FillSDMData stores
 * the same record object in the unit tagged as a deal.
 */
namespace Shark
{
	public class FriendMsgDeal : FriendMsg
	{
		private SMDAuctionDealRecord m_DealRecord;

		public override EMsgSource GetSource()
		{
			return EMsgSource.EMS_Deal;
		}

		public FriendMsgDeal(long lSenderGuid, long lRecGuid, long lSendTime, string senderName, bool isForever, long lItemGuid, 
			int nItemId, int nPrice, int state, int nCount, EAuctionDealSysMsgType eDealSysMsgType, int nStartCount)
			: base(lSenderGuid, lRecGuid, lSendTime, senderName, isForever)
		{
			m_DealRecord = new SMDAuctionDealRecord();
			m_DealRecord.Price = nPrice;
			m_DealRecord.ItemId = nItemId;
			m_DealRecord.State = state;
			m_DealRecord.ItemGuid = lItemGuid;
			m_DealRecord.BeginTime = lSendTime;
			m_DealRecord.Count = nCount;
			m_DealRecord.DealSysMsgType = (int)eDealSysMsgType;
			// The sender is recorded as the buyer, and the send time as the record's BeginTime.
			m_DealRecord.BuyerGuid = lSenderGuid;
			m_DealRecord.StartCount = nStartCount;
		}

		public override void Receive(Obj_User vUser)
		{
			vUser.SlodItem(SenderGuid,  m_DealRecord);
		}

		public override void FillSDMData(SMDFriendOfflineMsgUnit vFriendOfflineMsgUnit)
		{
			base.FillSDMData(vFriendOfflineMsgUnit);

			vFriendOfflineMsgUnit.UnitType = (int)EFriendMsgType.FRIEND_MSG_TYPE_DEAL;
			vFriendOfflineMsgUnit.DealRecord = m_DealRecord;
		}
	}
}
