/*
 * Offline friend message carrying an answer achievement. Receive credits achievement progress to
 * the receiving user according to the achievement type. FillSDMData writes that type into the
 * offline unit as its result and tags the unit as an answer message.
 */
using System;

namespace Shark
{
	public class AnswerMsgOpt : FriendMsg
	{
		private int nOptType;
		private int nAchievementType;
		
		public override EMsgSource GetSource()
		{
			return EMsgSource.EMS_Offline;
		}

		public AnswerMsgOpt(long lSenderGuid, long lRecGuid, long lSendTime, string senderName, bool isForever,int Type,int AchievementType)
			: base(lSenderGuid, lRecGuid, lSendTime, senderName, isForever)
		{
            nOptType = Type;
			nAchievementType = AchievementType;
		}

		public override void Receive(Obj_User vUser)
		{
			// Type 1 credits both the first-answer and top-ten achievements, and type 2 credits
			// only top ten. Every type, including any other value, still counts toward the
			// twenty-answer total.
			if (nAchievementType == 1)
			{
				vUser.Achievement_AnswerFirst();
                vUser.Achievement_AnswerTheTopTen();
			}
			else if (nAchievementType == 2)
			{
				vUser.Achievement_AnswerTheTopTen();
			}
			vUser.Achievement_AnswerAddUpTwenty();
		}

		public override void FillSDMData(SMDFriendOfflineMsgUnit vFriendOfflineMsgUnit)
		{
			base.FillSDMData(vFriendOfflineMsgUnit);

			vFriendOfflineMsgUnit.MsgResult = nAchievementType;
			vFriendOfflineMsgUnit.UnitType = (int)EFriendMsgType.FRIEND_MSG_TYPE_ANSWER;
		}
	}
}
