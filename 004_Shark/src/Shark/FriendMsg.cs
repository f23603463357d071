/*
 * Base for messages queued between users, holding the sender, receiver, send time, sender name and
 * a keep-forever flag. Subclasses override Receive to apply the message to a user, FillSDMData to
 * persist it into an offline unit, and GetSource to tag where it came from.
 */
namespace Shark
{
	public class FriendMsg
	{
		private long m_lSenderGuid;

		public long SenderGuid
		{
			get { return m_lSenderGuid; }
			set { m_lSenderGuid = value; }
		}

		private long m_lRecGuid;

		public long RecGuid
		{
			get { return m_lRecGuid; }
			set { m_lRecGuid = value; }
		}

		private long m_lSendTime;

		public long SendTime
		{
			get { return m_lSendTime; }
		}

		private string m_SenderName;

		public string SenderName
		{
			get { return m_SenderName; }
		}

		private bool m_bIsForever;

		public bool IsForever
		{
			get { return m_bIsForever; }
		}


		public virtual EMsgSource GetSource()
		{
			// Subclasses that don't override this report the enum's default value.
			return default(EMsgSource);
		}

		public FriendMsg(long lSenderGuid, long lRecGuid, long lSendTime, string senderName, bool isForever)
		{
			m_lSenderGuid = lSenderGuid;
			m_lRecGuid = lRecGuid;
			m_SenderName = senderName;
			m_lSendTime = lSendTime;
			m_bIsForever = isForever;
		}

		public virtual void Receive(Obj_User vUser) { }

		public virtual void FillSDMData(SMDFriendOfflineMsgUnit vFriendOfflineMsgUnit)
		{
			vFriendOfflineMsgUnit.SenderGuid = m_lSenderGuid;
			vFriendOfflineMsgUnit.RecGuid = m_lRecGuid;
			vFriendOfflineMsgUnit.SenderName = m_SenderName;
			vFriendOfflineMsgUnit.SendTime = m_lSendTime;
			// IsForever is written only when true, so a false flag leaves the unit's field as it
			// was.
			if (m_bIsForever)
			{
				vFriendOfflineMsgUnit.IsForever = m_bIsForever;
			}
		}
	}
}
