/*
 * Offline message closing a World Cup bet. Receive passes the points to the user's
 * OnWorldCupBetEnd. FillSDMData stores the type, and the points as the result, without setting a
 * unit type.
 */
using System;


namespace Shark
{
	public class FriendMsgWorldCup : FriendMsg
	{
		private int m_Type;
		private int m_Point;

		public FriendMsgWorldCup(long lSenderGuid, long lRecGuid, long lSendTime, string senderName, bool isForever, int nType, int nPoint)
			: base(lSenderGuid, lRecGuid, lSendTime, senderName, isForever)
		{
			m_Type = nType;
			m_Point = nPoint;
		}

		public override void Receive(Obj_User vUser)
		{
			base.Receive(vUser);
			vUser.OnWorldCupBetEnd(m_Point);
		}

		public override void FillSDMData(SMDFriendOfflineMsgUnit vMsg)
		{
			base.FillSDMData(vMsg);

			vMsg.Type = m_Type;
			vMsg.MsgResult = m_Point;
		}
	}
}
