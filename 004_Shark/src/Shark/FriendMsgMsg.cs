/*
 * Offline chat message with text, links, optional voice data and the sender's profile details. It
 * is built either from raw fields or from a GC_ChatGetMsg packet. On Receive it is rebuilt into a
 * fresh GC_ChatGetMsg and sent to the receiver's player; on FillSDMData it is copied into an
 * offline unit tagged as a chat message. Level and YuanShenLevel are set only by the packet
 * constructor and aren't written to the offline unit.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
	public class FriendMsgMsg : FriendMsg
	{
		private string m_Message;
		private int m_nMsgType;
		private int m_nResult;

		private int m_nLevel;
		private int m_nMenPai;
		private byte[] m_SoundData;

		private ulong m_lSoundDataGuid;
		private float m_fSoundDataLength;

		private int m_nVipLvl;
		private int m_HeadPeiShiId;
		private int m_ChatPeiShiId;
		private int m_EmotionId;
		private int m_nSex;
		private int m_yuanShenLevel;

		public int HeadPeiShiId
		{
			get { return m_HeadPeiShiId; }
		}
		public int YuanShenLevel
		{
			get { return m_yuanShenLevel; }
		}

		public int ChatPeiShiId {
			get { return m_ChatPeiShiId; }
		}
		public int VipLvl
		{
			get { return m_nVipLvl; }
		}

		/// <summary>
		/// This accessor is private, unlike the others; Receive uses it to copy the voice length.
		/// </summary>
		float SoundDataLength
		{
			get { return m_fSoundDataLength; }
		}

		public ulong SoundDataGuid
		{
			get { return m_lSoundDataGuid; }
		}

		public byte[] SoundData
		{
			get { return m_SoundData; }
		}

		public int MenPai
		{
			get { return m_nMenPai; }
		}

		public int Sex
		{
			get { return m_nSex; }
		}

		public int Level
		{
			get { return m_nLevel; }
		}

		public string Message
		{
			get { return m_Message; }
		}

		public int MsgType
		{
			get { return m_nMsgType; }
		}

		public int Result
		{
			get { return m_nResult; }
		}

		/// <summary>
		/// Always non-null, because both constructors copy entries into it rather than keeping the
		/// caller's list.
		/// </summary>
		private List<UrlData> m_UrlData = new List<UrlData>();

		public List<UrlData> UrlData
		{
			get { return m_UrlData; }
		}

		public override EMsgSource GetSource()
		{
			return EMsgSource.EMS_Offline;
		}

		public FriendMsgMsg(long lSenderGuid, long lRecGuid, long lSendTime, string senderName, bool isForever, int nMsgType,
			 int nResult, string message, List<UrlData> urlData, ulong lSoundDataGuid, byte[] vSoundData, float fSoundDataLength, int nMenPai, int nVipLvl, int nHeadId, int nChatId, int nEmotionId, int nSex)
			: base(lSenderGuid, lRecGuid, lSendTime, senderName, isForever)
		{
			m_nMsgType = nMsgType;
			m_nResult = nResult;
			// A null link list leaves the message with no links.
			if (urlData != null)
				m_UrlData.AddRange(urlData);
			m_Message = message;
			m_lSoundDataGuid = lSoundDataGuid;
			m_SoundData = vSoundData;
			m_fSoundDataLength = fSoundDataLength;
			m_nMenPai = nMenPai;
			m_nSex = nSex;
			m_nVipLvl = nVipLvl;

			m_HeadPeiShiId = nHeadId;
			m_ChatPeiShiId = nChatId;
			m_EmotionId = nEmotionId;
		}

		/// <summary>
		/// Messages built from a packet are never kept forever. Level and YuanShenLevel are set
		/// only here and stay 0 when the other constructor is used.
		/// </summary>
		public FriendMsgMsg(GC_ChatGetMsg vMsg)
			: base(vMsg.SenderId, vMsg.RecId, vMsg.SendTime, vMsg.SenderName, false)
		{
			m_nMsgType = vMsg.MsgType;
			m_nResult = vMsg.Result;
			m_UrlData.AddRange(vMsg.url);
			m_Message = vMsg.Message;
			m_nLevel = vMsg.Level;
			m_nMenPai = vMsg.MenPai;
			m_nSex = vMsg.Sex;
			// Voice bytes are kept only when the packet marks them as present; otherwise the field
			// is null.
			m_SoundData = vMsg.SoundDataSpecified ? vMsg.SoundData : null;
			m_lSoundDataGuid = vMsg.SoundDataGuid;
			m_fSoundDataLength = vMsg.SoundDataLength;
			m_nVipLvl = vMsg.Vip;

			m_HeadPeiShiId = vMsg.HeadPeiShiId;
			m_ChatPeiShiId = vMsg.ChatPeiShiId;
			m_EmotionId = vMsg.EmotionId;
			m_yuanShenLevel = vMsg.YuanShenLevel;
		}

		public override void Receive(Obj_User vUser)
		{
			base.Receive(vUser);
			// A new packet is built instead of reusing one, so the receiver gets the stored
			// fields, including Level and YuanShenLevel.
			GC_ChatGetMsg msg = new GC_ChatGetMsg();
			msg.RecId = RecGuid;
			msg.SenderId = SenderGuid;
			msg.SenderName = SenderName;
			msg.Message = Message;
			msg.MsgType = MsgType;
			msg.Result = Result;
			msg.SendTime = SendTime;
			msg.url.AddRange(this.UrlData);
			msg.MenPai = MenPai;
			msg.Level = Level;
			msg.SoundData = SoundData;
			msg.SoundDataGuid = SoundDataGuid;
			msg.SoundDataLength = SoundDataLength;
			msg.Vip = m_nVipLvl;

			msg.HeadPeiShiId = m_HeadPeiShiId;
			msg.ChatPeiShiId = m_ChatPeiShiId;
			msg.EmotionId = m_EmotionId;
			msg.Sex = Sex;
			msg.YuanShenLevel = YuanShenLevel;

			vUser.GetPlayer().SendMessage(msg);
		}

		public override void FillSDMData(SMDFriendOfflineMsgUnit vFriendOfflineMsgUnit)
		{
			base.FillSDMData(vFriendOfflineMsgUnit);

			vFriendOfflineMsgUnit.UnitType = (int)EFriendMsgType.FRIEND_MSG_TYPE_MSG;
			vFriendOfflineMsgUnit.Message = m_Message;
			vFriendOfflineMsgUnit.Type = m_nMsgType;
			vFriendOfflineMsgUnit.MsgResult = m_nResult;
			// Links are appended to whatever the unit already holds.
			vFriendOfflineMsgUnit.UrlData.AddRange(this.UrlData);
			vFriendOfflineMsgUnit.SoundDataGuid = m_lSoundDataGuid;
			vFriendOfflineMsgUnit.SoundData = m_SoundData;
			vFriendOfflineMsgUnit.SoundDataLength = m_fSoundDataLength;
			vFriendOfflineMsgUnit.MenPai = MenPai;
			vFriendOfflineMsgUnit.VipLvl = m_nVipLvl;
			vFriendOfflineMsgUnit.HeadPeiShiId = m_HeadPeiShiId;
			vFriendOfflineMsgUnit.ChatPeiShiId = m_ChatPeiShiId;
			// EmotionId is written only when positive, so 0 or a negative value leaves the unit's
			// field untouched.
			if (m_EmotionId > 0)
				vFriendOfflineMsgUnit.EmotionId = m_EmotionId;
			vFriendOfflineMsgUnit.Sex = Sex;
		}
	}
}
