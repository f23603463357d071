/*
 * Offline gift message carrying item ids, item counts, a text and a type. Receive passes them with
 * the sender details to the user's ReceiveFriendItem. FillSDMData copies them into the offline
 * unit tagged as a gift.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
	public class FriendMsgGift : FriendMsg
	{
		private List<int> m_ItemList;

		public List<int> ItemList
		{
			get { return m_ItemList; }
		}

		private List<int> m_ItemCount;

		public List<int> ItemCount
		{
			get { return m_ItemCount; }
		}

		private string m_Message;

		public string Message
		{
			get { return m_Message; }
		}

		private int m_nType;

		public int Type
		{
			get { return m_nType; }
		}

		public override EMsgSource GetSource()
		{
			return EMsgSource.EMS_Offline;
		}

		public FriendMsgGift(long lSenderGuid, long lRecGuid, long lSendTime, string senderName, bool isForever, int nType, List<int> itemList, List<int> itemCount, string messge)
			: base(lSenderGuid, lRecGuid, lSendTime, senderName, isForever)
		{
			m_nType = nType;
			// The lists are kept by reference, so later changes made by the caller show up in this
			// message.
			m_ItemList = itemList;
			m_ItemCount = itemCount;
			m_Message = messge;
		}

		public override void Receive(Obj_User vUser)
		{
			base.Receive(vUser);
			vUser.ReceiveFriendItem(SenderGuid, SendTime, SenderName, Type, ItemList, ItemCount, Message);
		}

		public override void FillSDMData(SMDFriendOfflineMsgUnit vFriendOfflineMsgUnit)
		{
			base.FillSDMData(vFriendOfflineMsgUnit);

			vFriendOfflineMsgUnit.UnitType = (int)EFriendMsgType.FRIEND_MSG_TYPE_GIFT;
			// Each list is appended, in its own order and length, onto whatever the unit's list
			// already holds.
			for (int i = 0; i < m_ItemList.Count; i++)
			{
				vFriendOfflineMsgUnit.ItemIdList.Add(m_ItemList[i]);
			}
			for (int i = 0; i < m_ItemCount.Count; i++)
			{
				vFriendOfflineMsgUnit.ItemCountList.Add(m_ItemCount[i]);
			}
			vFriendOfflineMsgUnit.Message = m_Message;
			vFriendOfflineMsgUnit.Type = m_nType;
		}

	}
}
