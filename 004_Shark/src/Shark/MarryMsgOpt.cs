/*
 * Applies one of thirteen marriage-related operations (codes 0 to 12) to a user when this friend
 * message is delivered. The constructor stores an operation code and an optional payload: sect,
 * face data, hair and hair color, count, flower details and sender id. Receive runs the base
 * handling and then the branch matching the code. Branches can clear or update partner data, bump
 * a daily counter for copy scene 1200, reset or activate the marriage gift, grant items, advance
 * marriage missions, or forward a flower notice to the client. FillSDMData adds only the code and
 * nMenPai to the offline unit.
 */
using System;
using Shark;



namespace Shark
{
    public class MarryMsgOpt : FriendMsg
    {

        /// <summary>
        /// Chooses the branch in Receive; a code outside 0 to 12 matches no branch, so only
        /// base.Receive takes effect.
        /// </summary>
        private int nOptType = 0;
        private int nMenPai = 0;
        private string vPlayerName = "";
        /// <summary>
        /// Used as the progress amount for codes 10 and 11.
        /// </summary>
        private int vCount = -1;
        private SMDKneadFaceFinalData vKneadFaceFinalData;
        private int vHairId;
        private int vFlowerId = 0;
        private int vFlowerNum = 0;
        private bool visAnonymous = false;
        private long vSendId = -1;
        private AvatarColorInfo vHairColorInfo = null;

        public override EMsgSource GetSource()
        {
            return EMsgSource.EMsgSource_System;
        }

        /// <summary>
        /// The optional parameters default to -1, null or false, so callers pass only the values
        /// their OptType reads.
        /// </summary>
        public MarryMsgOpt(long lSenderGuid, long lRecGuid, long lSendTime, String senderName, bool isForever, int OptType, int MenPai = -1, SMDKneadFaceFinalData KneadfaceData = null, int HairId = -1, AvatarColorInfo HairColorInfo = null, int Count = -1, int FloweId = -1, int FlowerNum = -1, bool isAnonymous = false, long SendId = -1)
            : base(lSenderGuid, lRecGuid, lSendTime, senderName, isForever)
        {
            nOptType = OptType;
            nMenPai = MenPai;
            // Reads the SenderName member, not the senderName parameter.
            vPlayerName = SenderName;
            vKneadFaceFinalData = KneadfaceData;
            vHairId = HairId;
            this.vHairColorInfo = HairColorInfo; 
            vCount = Count;
            this.vFlowerId = FloweId;
            this.vFlowerNum = FlowerNum;
            this.visAnonymous = isAnonymous;
            this.vSendId = SendId;
        }

        public override void Receive(Obj_User vUser)
        {
            // Runs for every code before the branch for that code.
            base.Receive(vUser);

            //离婚时将伴侣置空
            if (nOptType == 0)
            {
                // Code 0 clears the partner with an empty name and id -1, then broadcasts the
                // divorce to the user's scene for the user's zone.
                vUser.SetPartnerInfo("", -1);

                var vGC_Divorce = new GC_DivorceSuccess();
                vGC_Divorce.lSenderGuid = SenderGuid;
                vGC_Divorce.lRecGuid = RecGuid;

                //广播
                vUser.GetScene().BroadCast(vGC_Divorce, vUser.ZoneID);
            }

            if (nOptType == 1)
            {
                vUser.SetPartnerMenPai(nMenPai);
            }

            if (nOptType == 2)
            {
                vUser.SetPartnerName(vPlayerName);
            }
            if (nOptType == 3)
            {
                vUser.SetPartnerKneadfaceData(vKneadFaceFinalData);
                vUser.SetPartnerHair(vHairId);
            }
            if(nOptType == 4)
            {
                vUser.SetPartnerHair(vHairId);
                vUser.SetPartnerHairColorInfo(vHairColorInfo);
            }
            if (nOptType == 5)
            {
                // Code 5: the stored value packs a day and a count as day * 100 + count.
                Tab_CopySceneLimit pdata = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(1200);//伴侣赠送的踢馆次数
                int missiondata = vUser.GetMissionMD((EMissionDataId)pdata.BuyAttendTimesMDID);
                int timedata = TimeCheck.CheckRefreshTime(missiondata, ERefreshType.ERefreshType_Day);//已经刷新了就是今天的时间

                GC_BuyCopySceneCount_Ret m_Ret = new GC_BuyCopySceneCount_Ret();
                m_Ret.CopySceneId = 1200;

                // For example, stored 4503 with timedata 45 gives 4503 / 100 == 45, so the count
                // rises to 4504; with timedata 46 the value restarts at 4601.
                if (missiondata / 100 == timedata)//伴侣增加踢馆次数前的那天有没有踢馆过
                    vUser.SetBuyCopySceneCountMD(pdata.BuyAttendTimesMDID, missiondata + 1);
                else
                {
                    vUser.SetBuyCopySceneCountMD(pdata.BuyAttendTimesMDID, timedata * 100 + 1);
                }
                m_Ret.IsSuccess = true;
                vUser.GetPlayer().SendMessage(m_Ret);
            }
            if (nOptType == 6)
            {
                // Code 6 clears both gift award flags, records the divorce time, mails a notice
                // only if the gift was active, invalidates the gift, then sends the new gift state
                // as type 6 and recalculates properties.
                vUser.SetMissionMD(EMissionDataId.EMDI_BigMarryGiftAward, 0);//将离婚领取婚礼奖励置为0
                vUser.SetMissionMD(EMissionDataId.EMDI_SmallMarryGiftAward, 0);
                vUser.SetDicorceTime(ServerHelper.GetServerTime());
                Tab_Mail m_GiftInvailMail = DataInstance<Tab_Mail>.Instance.GetDataById(1408);
                // ActiveStatus is read here, before the gift is marked invalid below.
                if (vUser.GetMyMarryGiftInfo().ActiveStatus == true)
                   MailOperator.SendMailByData(vUser.GetGuid().m_lGuid, m_GiftInvailMail.Title, string.Format(m_GiftInvailMail.Content, vUser.GetName()));

                vUser.SetMarryGiftInvalid();

                GC_BuyOrSignMarryGift_Ret p = new GC_BuyOrSignMarryGift_Ret();
                p.type = 6;
                p.MarryGiftInfo = vUser.GetMyMarryGiftInfo();
                vUser.GetPlayer().SendMessage(p);
                vUser.ReCalculateProperty(ERefeshAttrType.ERAT_BUTTON);
            }

            if (nOptType == 7)
            {
                // Code 7 creates an active gift record whose ActiveTime is local time plus
                // EffectiveDays, in ticks. It sends that record as type 1 and resets the sign-up
                // count to 0.
                Tab_MarryGiftInfo mdata = DataInstance<Tab_MarryGiftInfo>.Instance.GetDataById(1);
                SMDMarryGiftInfo m_SMD = new SMDMarryGiftInfo()
                {
                    AwardDayStatus = false,
                    ActiveStatus = true,
                    FastAwardStatus = false,
                    ActiveTime = (DateTime.Now.AddDays(mdata.EffectiveDays)).Ticks,
                };
                vUser.SetMyMarryGiftInfo(m_SMD);

                GC_BuyOrSignMarryGift_Ret p = new GC_BuyOrSignMarryGift_Ret();
                p.type = 1;
                p.MarryGiftInfo = m_SMD;
                vUser.GetPlayer().SendMessage(p);
                vUser.SetMissionMD(EMissionDataId.EMDI_WeddingGiftSignUpTime, 0);//次数置为0
            }
            if (nOptType == 8)
            {
                // Code 8 grants items from row 2 and stops quietly if the row is missing.
                Tab_MarryShowItem tabdata = DataInstance<Tab_MarryShowItem>.Instance.GetDataById(2);
                if (tabdata == null)
                    return;

                for (int i = 0; i < tabdata.ItemIDList.Count; i++)
                {
                    // ItemCountList is read at the same index as ItemIDList; ids of zero or below
                    // are skipped.
                    if (tabdata.ItemIDList[i] > 0)
                        ItemOperator.CreateItemToBag(vUser, tabdata.ItemIDList[i], tabdata.ItemCountList[i], true, EItemSource.EItemSource_MarryKissBabyAward);
                }
                  
            }
            //亲吻
            if(nOptType == 9)
            {
                // Code 9 always adds exactly 1, ignoring vCount.
                vUser.AddMarryMissionProgress(EMarryActivityMissionType.EMarryMissionType_HappyToReality, 1);//幸福成真
            }

            if(nOptType == 10)
            {
                //收红包
                vUser.AddMarryMissionProgress(EMarryActivityMissionType.EMarryMissionType_HappyMan, vCount);//大富大贵
                // Code 10 adds the same vCount to all three missions; code 11 below does the same
                // for its three.
                vUser.AddMarryMissionProgress(EMarryActivityMissionType.EMarryMissionType_Happyboy, vCount);
                vUser.AddMarryMissionProgress(EMarryActivityMissionType.EMarryMissionType_Happygirl, vCount);

            }

            if (nOptType == 11)
            {
                //收花
                vUser.AddMarryMissionProgress(EMarryActivityMissionType.EMarryMissionType_HappyAmbassador, vCount);
                vUser.AddMarryMissionProgress(EMarryActivityMissionType.EMarryMissionType_HappySunflower, vCount);
                vUser.AddMarryMissionProgress(EMarryActivityMissionType.EMarryMissionType_HappyDaisy, vCount);

            }

            if (nOptType == 12)
            {
                //扔花
                GC_GetFlower_Ret m_GetFlower = new GC_GetFlower_Ret();
                // Code 12 only relays the stored flower fields to this user's client; no user
                // state changes.
                m_GetFlower.SendplayerName = vPlayerName;
                m_GetFlower.isAnonymous = visAnonymous;
                m_GetFlower.FlowerCount = vFlowerNum;
                m_GetFlower.FlowerId = vFlowerId;
                m_GetFlower.SendplayerId = vSendId;
                vUser.GetPlayer().SendMessage(m_GetFlower);
            }
        }

        public override void FillSDMData(SMDFriendOfflineMsgUnit vFriendOfflineMsgUnit)
        {
            base.FillSDMData(vFriendOfflineMsgUnit);
            // UnitType 5 marks the unit as this message kind. Type holds the operation code and
            // MsgResult holds nMenPai. This override writes none of the other payload fields.
            vFriendOfflineMsgUnit.UnitType = 5;
            vFriendOfflineMsgUnit.Type = nOptType;
            vFriendOfflineMsgUnit.MsgResult = nMenPai;
        }
    }
}
