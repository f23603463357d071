/*
 * Offline friend-list operation. Receive applies either an add-friend request, with the sender
 * name, guid and member data, or a removal by sender guid to the receiving user. FillSDMData
 * stores the operation type and member in the unit tagged as an operation.
 */
using System;


namespace Shark
{
	public class FriendMsgOpt : FriendMsg
	{
		private int m_nOptType;

		public int OptType
		{
			get { return m_nOptType; }
		}

		private SMDFriendMember m_FriendMember;

		public SMDFriendMember FriendMember
		{
			get { return m_FriendMember; }
		}

		public override EMsgSource GetSource()
		{
			return EMsgSource.EMS_Offline;
		}

		public FriendMsgOpt(long lSenderGuid, long lRecGuid, long lSendTime, string senderName, bool isForever, int nOptType, SMDFriendMember vMember)
			: base(lSenderGuid, lRecGuid, lSendTime, senderName, isForever)
		{
			m_nOptType = nOptType;
			m_FriendMember = vMember;
		}

		public override void Receive(Obj_User vUser)
		{
			base.Receive(vUser);
			// Operation values other than add and delete are ignored.
			switch ((EOfflineMsgOptType)m_nOptType)
			{
				case EOfflineMsgOptType.EOD_AddFriend:
					{
						vUser.GetOtherAddFriend(SenderName, SenderGuid, FriendMember);
					} break;
				case EOfflineMsgOptType.EOD_DelFriend:
					{
						vUser.GetOtherDelFriend(SenderGuid);
					} break;
			}
		}

		public override void FillSDMData(SMDFriendOfflineMsgUnit vFriendOfflineMsgUnit)
		{
			base.FillSDMData(vFriendOfflineMsgUnit);

			vFriendOfflineMsgUnit.UnitType = (int)EFriendMsgType.FRIEND_MSG_TYPE_OPT;
			vFriendOfflineMsgUnit.Type = m_nOptType;
			vFriendOfflineMsgUnit.FriendMember = m_FriendMember;
		}
	}
}
