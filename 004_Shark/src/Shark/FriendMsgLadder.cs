/*
 * Offline message granting an artifact. Receive adds the carried unit to the user, using score 0
 * and rank -1 when the unit doesn't specify them. FillSDMData stores the type and the unit itself;
 * it sets no unit type and keeps the base source.
 */
using System;

namespace Shark
{
	public class FriendMsgLadder : FriendMsg
	{
		public FriendMsgLadder(long lSenderGuid, long lRecGuid, long lSendTime, string senderName, bool isForever, int nType, SMDArtifactUnit vUnit)
			: base(lSenderGuid, lRecGuid, lSendTime, senderName, isForever)
		{
			m_Type = nType;
			m_Unit = vUnit;
		}

		public override void Receive(Obj_User vUser)
		{
			base.Receive(vUser);
			vUser.AddArtifact(m_Unit.Id, m_Unit.Level, m_Unit.ScoreSpecified ? m_Unit.Score : 0, m_Unit.RankSpecified ? m_Unit.Rank : -1);
		}

		public override void FillSDMData(SMDFriendOfflineMsgUnit vMsg)
		{
			base.FillSDMData(vMsg);

			vMsg.Type = m_Type;
			vMsg.ArtifactUnit = m_Unit;
		}

		int m_Type;

		public SMDArtifactUnit Unit { get { return m_Unit; } }
		SMDArtifactUnit m_Unit = null;
	}
}
