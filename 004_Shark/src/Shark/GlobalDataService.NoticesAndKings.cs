/*
 * Keeps server-wide state for lucky packets, notice feeds, push schedule IDs, king avatars and
 * their message boards, the activity ranking, and the level reward list, and answers the tasks
 * that read or change that state. Replies go out through ServiceManager.Instance.ReceiveTask,
 * usually wrapped in a TransportToUserTask addressed by character guid to the PLAYER service. The
 * Init methods load saved lists into the fields. The Add and Handle methods then keep the notice
 * queues bounded by evicting the oldest entry. Equipment cached for a drop notice is removed again
 * when that notice is evicted, so the cache follows what the drop queues still show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;

namespace Shark
{
    internal partial class GlobalDataService : Service
    {
        /// <summary>
        /// Changes no state: it answers the requesting character with every packet currently in
        /// m_GlobalLuckyPackets, wrapped first in SendPlayerCharMsg and then in a
        /// TransportToUserTask for the PLAYER service.
        /// </summary>
        public override void HandleTask(SynchroGlobalLuckyPacketTask vTask)
        {
            GC_GetGlobalLuckyPacket_Ret lsRet = new GC_GetGlobalLuckyPacket_Ret();
            lsRet.Result = (int)OperateResult.OR_Suc_94;
            lsRet.GlobalLuckyPacketList.AddRange(m_GlobalLuckyPackets);
            SendPlayerCharMsg lsTask = new SendPlayerCharMsg();
            lsTask.TargetGuid = vTask.CharGuid;
            lsTask.Msg = lsRet;

            //转发给玩家
            var lsSendTask = new TransportToUserTask();
            lsSendTask.m_Guid.m_lGuid = vTask.CharGuid;
            lsSendTask.m_Task = lsTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.PLAYER, lsSendTask);
        }
        public override void HandleTask(CreateGlobalLuckyPacketTask vTask)
        {
            // When CheckLuckyPacket rejects the packet, nothing is stored and no reply is sent.
            if (CheckLuckyPacket(vTask.LuckyPacket))
            {
                // Post-increment: with the serial at 5, this packet gets Guid 5 and the field
                // moves to 6, so the next packet gets 6.
                vTask.LuckyPacket.Guid = m_GlobalLuckyPacketSerial++;
                m_GlobalLuckyPackets.Add(vTask.LuckyPacket);
                // Clearing first makes the task's list match the stored packets exactly, instead
                // of appending them to whatever the list held on arrival.
                vTask.LuckyPacketList.Clear();
                vTask.LuckyPacketList.AddRange(m_GlobalLuckyPackets);
                // Only a packet created already ACTIVE is broadcast here; one created in another
                // state waits for the ACTIVE op.
                if (vTask.LuckyPacket.State == (int)GuildLuckyPacketState.ACTIVE)
                {
                    BroadCastGlobalLuckyPacket();
                }
                GC_GetGlobalLuckyPacket_Ret lsRet = new GC_GetGlobalLuckyPacket_Ret();
                lsRet.Result = (int)OperateResult.OR_Suc_91;
                lsRet.GlobalLuckyPacketList.AddRange(m_GlobalLuckyPackets);
                SendPlayerCharMsg lsTask = new SendPlayerCharMsg();
                lsTask.TargetGuid = vTask.CharGuid;
                lsTask.Msg = lsRet;

                //转发给玩家
                var lsSendTask = new TransportToUserTask();
                lsSendTask.m_Guid.m_lGuid = vTask.CharGuid;
                lsSendTask.m_Task = lsTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.PLAYER, lsSendTask);
            }
        }

        /// <summary>
        /// Handles grab and activate by scanning for the packet whose Guid matches. The reply below
        /// is sent in every case. For DEL, or when no packet matches, the reply carries the Result,
        /// LuckyPacket and LuckyPacketList the task arrived with.
        /// </summary>
        public override void HandleTask(OpGlobalLuckyPacketTask vTask)
        {
            switch (vTask.Op)
            {
                case (int)GlobalLuckyPacketOp.GUILD_LUCKY_PACKET_OP_GRAB:
                    {
                        for (int i = 0; i < m_GlobalLuckyPackets.Count; i++)
                        {
                            if (m_GlobalLuckyPackets[i].Guid == vTask.Guid)
                            {
                                if (m_GlobalLuckyPackets[i].State == (int)GuildLuckyPacketState.ACTIVE)
                                {
                                    //判断重复
                                    if (m_GlobalLuckyPackets[i].CopyReceiverGuid.Contains(vTask.CharGuid))
                                    {
                                        vTask.LuckyPacket = m_GlobalLuckyPackets[i];
                                        // The task is given the service's own list object, not a
                                        // new list.
                                        vTask.LuckyPacketList = m_GlobalLuckyPackets;
                                        vTask.Result = OperateResult.OR_ERROR_62;
                                    }
                                    else
                                    {
                                        // The four receiver lists grow together, so position k in
                                        // each describes the same grabber; any change must keep
                                        // them aligned.
                                        m_GlobalLuckyPackets[i].CopyReceiverGuid.Add(vTask.CharGuid);
                                        m_GlobalLuckyPackets[i].CopyReceiverName.Add(vTask.CharName);
                                        m_GlobalLuckyPackets[i].CopyReceiverMenPai.Add(vTask.CharMenPai);
                                        m_GlobalLuckyPackets[i].CopyReceiverSex.Add(vTask.CharSex);
                                        // When the receiver count reaches CopyCount the packet
                                        // turns FINISH. With CopyCount 3, the third grabber makes
                                        // the count 3, and a fourth grabber lands in the
                                        // non-ACTIVE branch and gets OR_ERROR_63.
                                        if (m_GlobalLuckyPackets[i].CopyReceiverGuid.Count == m_GlobalLuckyPackets[i].CopyCount)
                                        {
                                            //刚刚抢完                                                                    
                                            m_GlobalLuckyPackets[i].State = (int)GuildLuckyPacketState.FINISH;
                                        }
                                        vTask.LuckyPacket = m_GlobalLuckyPackets[i];
                                        vTask.LuckyPacketList = m_GlobalLuckyPackets;
                                        vTask.Result = OperateResult.OR_SUCCEEDED;
                                    }
                                }
                                else
                                {
                                    // A packet that is not ACTIVE (still awaiting activation, or
                                    // finished) refuses grabs with OR_ERROR_63.
                                    vTask.LuckyPacket = m_GlobalLuckyPackets[i];
                                    vTask.LuckyPacketList = m_GlobalLuckyPackets;
                                    vTask.Result = OperateResult.OR_ERROR_63;
                                }

                            }

                        }
                    }
                    break;
                // No state changes here; the reply after the switch still goes out with the task's
                // incoming fields.
                case (int)GlobalLuckyPacketOp.GUILD_LUCKY_PACKET_OP_DEL:
                    break;
                //GUILD_LUCKY_PACKET_OP_ACTIVE=2; //将幸运红包状态激活改为可以抢取  并设置为当前帮派最新显示的红包
                case (int)GlobalLuckyPacketOp.GUILD_LUCKY_PACKET_OP_ACTIVE:
                    {
                        for (int i = 0; i < m_GlobalLuckyPackets.Count; i++)
                        {
                            if (m_GlobalLuckyPackets[i].Guid == vTask.Guid)
                            {
                                // Only a packet in AUDIT can be activated; for any other state the
                                // task fields stay as they arrived.
                                if (m_GlobalLuckyPackets[i].State == (int)GuildLuckyPacketState.AUDIT)
                                {
                                    // Shares are split only while CopyCount is still 0, so a
                                    // packet that already has a count keeps its CopyMoneyNum and
                                    // just becomes ACTIVE.
                                    if (m_GlobalLuckyPackets[i].CopyCount == 0)
                                    {
                                        m_GlobalLuckyPackets[i].CopyCount = (int)vTask.CopyCount;
                                        List<int> lsCopyMoneyNum = new List<int>();
                                        int leftMoneyNum = m_GlobalLuckyPackets[i].MoneyNum;
                                        // Draws CopyCount - 1 shares, each bounded by twice the
                                        // average of what is left. For a pot of 100 in 4 copies:
                                        // bound 100/4*2 = 50, draw 30, 70 left; bound 70/3*2
                                        // truncates to 46, draw 20, 50 left; bound 50/2*2 = 50,
                                        // draw 25, 25 left, which becomes the last share.
                                        for (int j = 0; j < (int)vTask.CopyCount - 1; j++)
                                        {
                                            // The division is done in float and the cast truncates
                                            // toward zero, so 46.67 becomes 46.
                                            int number = RandomHelper.Instance.Range(1, (int)(leftMoneyNum / (float)(vTask.CopyCount - j) * 2));
                                            lsCopyMoneyNum.Add((number));
                                            leftMoneyNum -= (number);
                                        }
                                        // After the loop the list holds CopyCount - 1 random shares
                                        // plus this remainder, so it has CopyCount entries that
                                        // add up to the pot, each at least 1 when the pot holds
                                        // at least CopyCount.
                                        lsCopyMoneyNum.Add((leftMoneyNum));
                                        m_GlobalLuckyPackets[i].CopyMoneyNum.Clear();
                                        m_GlobalLuckyPackets[i].CopyMoneyNum.AddRange(lsCopyMoneyNum);
                                    }
                                    // The state flips to ACTIVE whether the shares were split just
                                    // now or earlier.
                                    m_GlobalLuckyPackets[i].State = (int)GuildLuckyPacketState.ACTIVE;
                                    //通知全服显示新红包
                                    BroadCastGlobalLuckyPacket();
                                    vTask.LuckyPacket = m_GlobalLuckyPackets[i];
                                    vTask.LuckyPacketList = m_GlobalLuckyPackets;
                                    vTask.Result = OperateResult.OR_SUCCEEDED;
                                }
                            }
                        }
                    }
                    break;
            }
            // Built from the task's fields as the switch left them, so a successful grab or
            // activate reports the updated packet and the full list.
            GC_OpGuildLuckyPacket_Ret lsRet = new GC_OpGuildLuckyPacket_Ret();
            lsRet.Op = vTask.Op;
            lsRet.Result = (int)vTask.Result;
            lsRet.LuckyPacket = vTask.LuckyPacket;
            lsRet.LuckyPacketList.Clear();
            lsRet.LuckyPacketList.AddRange(vTask.LuckyPacketList);
            // The type field marks this reply, which uses the guild lucky packet message, as a
            // global packet.
            lsRet.LuckyPacketType = (int)GlobalLuckyPacketType.GLOBAL_LUCKY_PACKET;

            SendPlayerCharMsgForGlobalLuckyPacket lsTask = new SendPlayerCharMsgForGlobalLuckyPacket();
            lsTask.TargetGuid = vTask.CharGuid;
            lsTask.Msg = lsRet;
            //转发给玩家
            var lsSendTask = new TransportToUserTask();
            lsSendTask.m_Guid.m_lGuid = vTask.CharGuid;
            lsSendTask.m_Task = lsTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.PLAYER, lsSendTask);
        }

        #region 全服公告
        /// <summary>
        /// Replaces the queue with the saved list in order, so element 0 sits at the front and is
        /// evicted first. Like the other loaders here, it does not apply the size cap that the Add
        /// methods keep.
        /// </summary>
        private void InitGlobalNotice(List<MondayLuckDrawNotice> vGlobal)
        {
            m_GlobalNoticeQueue.Clear();
            for (int i = 0; i < vGlobal.Count; i++)
            {
                m_GlobalNoticeQueue.Enqueue(vGlobal[i]);
            }
        }
        private void InitGlobalStarWishNotice(List<StarWishNotice> vGlobal)
        {
            m_GlobalStarWishQueue.Clear();
            for (int i = 0; i < vGlobal.Count; i++)
            {
                m_GlobalStarWishQueue.Enqueue(vGlobal[i]);
            }
        }
        private void InitTopNotice(List<DropItemNotice> vTop)
        {
            m_TopNoticeQueue.Clear();
            for (int i = 0; i < vTop.Count; i++)
            {
                m_TopNoticeQueue.Enqueue(vTop[i]);
            }
        }
        private void InitCommonNotice(List<DropItemNotice> vCommon)
        {
            m_CommonNoticeQueue.Clear();
            for (int i = 0; i < vCommon.Count; i++)
            {
                m_CommonNoticeQueue.Enqueue(vCommon[i]);
            }
        }
        /// <summary>
        /// Of the saved equipment, only entries with FindIDSpecified set are kept; the rest are
        /// dropped while loading.
        /// </summary>
        private void InitCacheEquip(List<ChatShowEquip> vList)
        {
            m_ListEquipCacheData.Clear();

            List<ChatShowEquip> tempList = new List<ChatShowEquip>();
            for (int i = 0; i < vList.Count; i++)
            {
                if (vList[i].FindIDSpecified)
                    tempList.Add(vList[i]);
            }
            m_ListEquipCacheData.AddRange(tempList);
        }
        #endregion

        // 设置推送ID
        public override void HandleTask(AddPushScheduleIdTask vTask)
        {
            // Insert or overwrite: the latest schedule ID sent for a user replaces any earlier
            // one.
            if (m_DictClearPushData.ContainsKey(vTask.UserGuid) == false)
            {
                m_DictClearPushData.Add(vTask.UserGuid, vTask.ScheduleId);
            }
            else
            {
                m_DictClearPushData[vTask.UserGuid] = vTask.ScheduleId;
            }
        }

        // 清除推送ID
        public override void HandleTask(DelPushScheduleIdTask vTask)
        {
            // A Clear push is sent only when the user has a stored schedule ID and GetChannelId
            // finds a non-empty channel. The dictionary entry is left in place afterwards.
            if (m_DictClearPushData.ContainsKey(vTask.UserGuid))
            {
                string channelID = GetChannelId(vTask.UserGuid);
                if (string.IsNullOrEmpty(channelID))
                    return;

                string scheduleID = m_DictClearPushData[vTask.UserGuid];
                var push = new PushTask();
                push.Charguid = vTask.UserGuid;
                push.RandomPushType = ERandomPushType.Clear;
                push.Msg = scheduleID;
                // The raw channel ID from user data is passed through AdjustJPChannelId before
                // being put on the push task.
                push.JPushChannelId = JPushManager.Instance().AdjustJPChannelId(channelID);
                ServiceManager.Instance.ReceiveTask(ServiceType.PUSH, push);
            }
        }

        // 读取channelid
        private string GetChannelId(long nCharGUID)
        {
            // Linear scan of m_lstFullUserData where the first matching CharGuid wins. It returns
            // an empty string when the list is null or empty or the guid is absent, and
            // DelPushScheduleIdTask treats that as "do not push".
            if (m_lstFullUserData == null || m_lstFullUserData.Count == 0)
                return string.Empty;

            foreach (var tempData in m_lstFullUserData)
            {
                if (tempData.basedata.CharGuid == nCharGUID)
                    return tempData.basedata.channel_id;
            }
            return string.Empty;
        }

        // 是否阵营服玩家
        private bool IsPlayerServer(long nGuid)
        {
            // True only when the guid appears in m_lstFullUserData; a null or empty list counts as
            // not found.
            if (m_lstFullUserData == null || m_lstFullUserData.Count == 0)
                return false;

            foreach (var tempData in m_lstFullUserData)
            {
                if (tempData.basedata.CharGuid == nGuid)
                    return true;
            }
            return false;
        }

        // 根据等级获取角色GUID列表
        public List<long> GetGuidByLevelList(int nLevel)
        {
            // The level test is inclusive (Level >= nLevel). A null user list gives an empty
            // result, not null.
            List<long> lstCharGUID = new List<long>();
            if (m_lstFullUserData != null)
            {
                foreach (var tempData in m_lstFullUserData)
                {
                    if (tempData.basedata.Level >= nLevel)
                        lstCharGUID.Add(tempData.basedata.CharGuid);
                }
            }
            return lstCharGUID;
        }
        #region 幸运抽奖/幸运大力士
        public override void HandleTask(GetMondayLuckDrawNoticeListTask vTask)
        {
            // Requests with a guid of 0 or below get no reply.
            if (vTask.UserGuid > 0)
            {
                var qGlobal = new List<MondayLuckDrawNotice>();
                // ToList copies the queue oldest-first, so later enqueues or evictions do not
                // change the list already handed to the reply task.
                qGlobal.AddRange(m_GlobalNoticeQueue.ToList());

                var nTask = new GetMondayLuckDrawReslutTask();
                nTask.UserGuid = vTask.UserGuid;
                nTask.GlobalList = qGlobal;


                var outTask = new TransportToUserTask();
                outTask.m_Guid.m_lGuid = nTask.UserGuid;
                outTask.m_Task = nTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.PLAYER, outTask);
            }
        }

        //幸运大转盘公告超出上限后，多余的通过顶替覆盖
        public override void HandleTask(MondayLuckDrawNoticeTask vTask)
        {
            var pNotice = new MondayLuckDrawNotice();
            pNotice.UserName = vTask.UserName;
            pNotice.UserGuid = vTask.UserGuid;
            pNotice.RewardType = vTask.RewardType;
            pNotice.ItemCount = vTask.ItemCount;
            pNotice.ItemId = vTask.ItemId;
            AddMondayLuckDrawNotice(pNotice);
        }
        private void AddMondayLuckDrawNotice(MondayLuckDrawNotice vNotice)
        {
            // Only reward types whose value is at or below MONDAY_LUCKYDRAW_MONTH_LUCKY_CARD are
            // recorded; others are dropped with no notice kept.
            if (vNotice.RewardType <= (int)OpMontDay.MONDAY_LUCKYDRAW_MONTH_LUCKY_CARD)
            {
                // When the queue is full, the oldest entry is dequeued before the new one goes in,
                // so the count never passes GLOBAL_NOTICE_MAX.
                if (m_GlobalNoticeQueue.Count < GLOBAL_NOTICE_MAX)
                {
                    m_GlobalNoticeQueue.Enqueue(vNotice);
                }
                else
                {
                    var bNotice = m_GlobalNoticeQueue.Dequeue();
                    m_GlobalNoticeQueue.Enqueue(vNotice);
                }
            }

        }
        #endregion
        #region 星愿抽奖
        public override void HandleTask(GetStarWishNoticeListTask vTask)
        {
            // Same snapshot reply as the lucky-draw list, built from the star wish queue.
            if (vTask.UserGuid > 0)
            {
                var qGlobal = new List<StarWishNotice>();
                qGlobal.AddRange(m_GlobalStarWishQueue.ToList());

                var nTask = new GetStarWishNoticeReslutTask();
                nTask.UserGuid = vTask.UserGuid;
                nTask.GlobalList = qGlobal;


                var outTask = new TransportToUserTask();
                outTask.m_Guid.m_lGuid = nTask.UserGuid;
                outTask.m_Task = nTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.PLAYER, outTask);
            }
        }
        public override void HandleTask(ClearStarWishNoticeTask vTask)
        {
            // Notices are cleared only when the activity ID changes; repeating the same ID keeps
            // them. A null queue is created instead of cleared.
            if (m_StarWishActId != vTask.StarWishActId)
            {
                m_StarWishActId = vTask.StarWishActId;
                if (m_GlobalStarWishQueue != null)
                    m_GlobalStarWishQueue.Clear();
                else
                    m_GlobalStarWishQueue = new Queue<StarWishNotice>();
            }
        }

        public override void HandleTask(StarWishNoticeTask vTask)
        {
            var pNotice = new StarWishNotice();
            pNotice.UserName = vTask.UserName;
            pNotice.UserGuid = vTask.UserGuid;
            pNotice.RewardType = vTask.RewardType;
            pNotice.ItemCount = vTask.ItemCount;
            pNotice.ItemId = vTask.ItemId;
            AddStarWishNotice(pNotice);
        }
        private void AddStarWishNotice(StarWishNotice vNotice)
        {
            // Unlike the lucky-draw queue there is no reward type filter. A full queue drops its
            // oldest entry, keeping GLOBAL_STARWISH_NOTICE_MAX entries.
            if (m_GlobalStarWishQueue.Count < GLOBAL_STARWISH_NOTICE_MAX)
            {
                m_GlobalStarWishQueue.Enqueue(vNotice);
            }
            else
            {
                var bNotice = m_GlobalStarWishQueue.Dequeue();
                m_GlobalStarWishQueue.Enqueue(vNotice); 
            }
            // Posts a list request back to this same GLOBALDATA service, so the notice's user
            // later receives the updated list through the GetStarWishNoticeListTask handler. That
            // handler ignores guids of 0 or below.
            var nTask = new GetStarWishNoticeListTask();
            nTask.UserGuid = vNotice.UserGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.GLOBALDATA, nTask);
        }
        #endregion

        public override void HandleTask(DropNoticeTask vTask)
        {
            var pNotice = new DropItemNotice();
            pNotice.UserName = vTask.UserName;
            pNotice.UserGuid = vTask.UserGuid;
            pNotice.SceneId = vTask.SceneId;
            pNotice.MonsterName = vTask.MonsterName;
            pNotice.DropType = vTask.NoticeType;
            pNotice.ItemCount = vTask.ItemCount;
            // The notice is stamped with the local clock in ticks when the task is handled.
            pNotice.Time = DateTime.Now.Ticks;
            pNotice.ItemId = vTask.ItemId;
            // NoticeType 0 carries no equipment and gets FindID 0. Any other type stores
            // vTask.Equip in the cache under DropItemCacheGuid, and the notice refers to it by
            // that same FindID.
            if (vTask.NoticeType == 0)
            {
                pNotice.FindID = 0;
            }
            else
            {
                // 缓存装备信息
                vTask.Equip.FindID = this.DropItemCacheGuid;
                AddShowEquip(vTask.Equip);
                pNotice.FindID = vTask.Equip.FindID;
            }
            // IsTop sends the notice to the five-slot top queue, and anything else goes to the
            // common queue.
            if (vTask.IsTop == true)
            {
                AddTopDropNotice(pNotice);
            }
            else
            {
                AddCommonDropNotice(pNotice);
            }
        }
        public override void HandleTask(ShowDropNoticeEquipTask vTask)
        {
            // Nothing is sent if the equipment is no longer cached, for example after its notice
            // was evicted.
            SendShowEquip(vTask.EquipGuid, vTask.UserGuid);
        }

        public override void HandleTask(GetDropNoticeListTask vTask)
        {
            // Replies with oldest-first snapshots of both drop queues; guids of 0 or below get
            // nothing.
            if (vTask.UserGuid > 0)
            {
                var qTop = new List<DropItemNotice>();
                var qCommon = new List<DropItemNotice>();
                qTop.AddRange(m_TopNoticeQueue.ToList());
                qCommon.AddRange(m_CommonNoticeQueue.ToList());

                var nTask = new GetDropNoticeReslutTask();
                nTask.UserGuid = vTask.UserGuid;
                nTask.TopList = qTop;
                nTask.CommonList = qCommon;


                var outTask = new TransportToUserTask();
                outTask.m_Guid.m_lGuid = nTask.UserGuid;
                outTask.m_Task = nTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.PLAYER, outTask);
            }

        }

        /// <summary>
        /// The top queue holds at most 5 notices. Evicting an equipment notice also drops its
        /// cached equipment, so a later show request for it finds nothing.
        /// </summary>
        private void AddTopDropNotice(DropItemNotice vNotice)
        {
            //五条顶部公告
            if (m_TopNoticeQueue.Count < 5)
            {
                m_TopNoticeQueue.Enqueue(vNotice);
            }
            else
            {
                var bNotice = m_TopNoticeQueue.Dequeue();
                m_TopNoticeQueue.Enqueue(vNotice);
                // Cache cleanup depends on DropType equal to GetEquip, while caching depended on
                // NoticeType not being 0.
                if (bNotice.DropType == (int)OpDropNotice.GetEquip)
                {
                    DelShowEquip(bNotice.FindID);
                }
            }
        }
        /// <summary>
        /// Same eviction rule as the top queue, with COMMON_NOTICE_MAX as the cap.
        /// </summary>
        private void AddCommonDropNotice(DropItemNotice vNotice)
        {
            if (m_CommonNoticeQueue.Count < COMMON_NOTICE_MAX)
            {
                m_CommonNoticeQueue.Enqueue(vNotice);
            }
            else
            {
                var bNotice = m_CommonNoticeQueue.Dequeue();
                m_CommonNoticeQueue.Enqueue(vNotice);
                if (bNotice.DropType == (int)OpDropNotice.GetEquip)
                {
                    DelShowEquip(bNotice.FindID);
                }
            }
        }

        /// <summary>
        /// A null equip is ignored. If an entry with the same FindID is already cached, the new one
        /// is not added and the first one stays.
        /// </summary>
        private void AddShowEquip(ChatShowEquip nEquip)
        {
            if (nEquip == null)
            {
                return;
            }

            for (int i = 0; i < m_ListEquipCacheData.Count; ++i)
            {
                if (m_ListEquipCacheData[i].FindID == nEquip.FindID)
                {
                    return;
                }
            }
            m_ListEquipCacheData.Add(nEquip);
        }

        /// <summary>
        /// Removes only the first entry with the given FindID; an unknown ID changes nothing.
        /// </summary>
        private void DelShowEquip(Int64 nGuid)
        {
            int nIndex = -1;

            for (int i = 0; i < m_ListEquipCacheData.Count; ++i)
            {
                if (m_ListEquipCacheData[i].FindID == nGuid)
                {
                    nIndex = i;
                    break;
                }
            }

            if (nIndex == -1)
            {
                return;
            }
            m_ListEquipCacheData.RemoveAt(nIndex);
        }

        /// <summary>
        /// Sends the first cached entry whose FindID matches to the given user; no match means no
        /// reply.
        /// </summary>
        private void SendShowEquip(Int64 nGuid, Int64 nUserGuid)
        {

            ChatShowEquip data = null;

            for (int i = 0; i < m_ListEquipCacheData.Count; ++i)
            {
                if (m_ListEquipCacheData[i].FindID == nGuid)
                {
                    data = m_ListEquipCacheData[i];
                    break;
                }
            }
            if (data == null)
            {
                return;
            }
            var nTask = new ShowNoticeEquipTask();
            nTask.UserGuid = nUserGuid;
            nTask.Equip = data;


            var outTask = new TransportToUserTask();
            outTask.m_Guid.m_lGuid = nUserGuid;
            outTask.m_Task = nTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.PLAYER, outTask);
        }

        /// <summary>
        /// Makes one activity record per king avatar, carrying its guid and name with GradePoint 0
        /// and an empty MoBai list, and sends them all to SMSERVICE. Nothing is sent when KingData
        /// is null or has no avatars.
        /// </summary>
        public override void HandleTask(GetKingsGuidTask vTask)
        {
            var nTask = new GetKingsGuidRetTask();
            nTask.KingDataLsit = new List<SMDKingActivityData>();
            if (m_GlobalData.KingData != null)
            {
                List<SMDKingAvatarData> vKingAvatarDatas = m_GlobalData.KingData.KingAvatars;
                if (vKingAvatarDatas.Count > 0)
                {
                    for (int i = 0; i < vKingAvatarDatas.Count; ++i)
                    {
                        SMDKingAvatarData vAvatarData = vKingAvatarDatas[i];
                        var nKingData = new SMDKingActivityData();
                        nKingData.KingGuid = vAvatarData.Guid;
                        nKingData.KingName = vAvatarData.Name;
                        nKingData.GradePoint = 0;
                        nKingData.MoBaiGuidList.Clear();//每周清雌一次
                        nTask.KingDataLsit.Add(nKingData);
                    }
                    ServiceManager.Instance.ReceiveTask(ServiceType.SMSERVICE, nTask);
                }
            }
        }
        /// <summary>
        /// Stores vKingData as the current king data even when it has no avatars, but tells the
        /// PLAYER service to update the king NPCs only when there is at least one avatar.
        /// </summary>
        public void SendKingDataToScene(SMDKingData vKingData)
        {
            if (vKingData != null)
            {
                m_GlobalData.KingData = vKingData;
                if (vKingData.KingAvatars.Count > 0)
                {
                    var nTask = new UpdateKingNpcTask();
                    nTask.SceneId = 13;
                    nTask.KingList = vKingData.KingAvatars;
                    ServiceManager.Instance.ReceiveTask(ServiceType.PLAYER, nTask);
                }
            }
        }

        /// <summary>
        /// A null list leaves the stored counts as they are. An empty list is padded with 15 zeros
        /// before being copied, and that padding also lands in the caller's own list.
        /// </summary>
        public void InitLevelGiftsNum(List<int> LevelGiftsNum)
        {
            if (LevelGiftsNum!=null)
            {
                m_LevelGiftsNum.Clear();
                if (LevelGiftsNum.Count==0)
                {
                    //设置默认礼包个数
                    for (int i = 0; i < 15; i++)
                    {
                        LevelGiftsNum.Add(0);
                    }
                }
                m_LevelGiftsNum.AddRange(LevelGiftsNum);
            }
        }

        public override void HandleTask(UpdateKingDataTask vTask)
        {
            // Marks the data dirty before the clone is checked, so a null clone still marks it
            // dirty.
            MarkDirty();     
            // The king data is built from the list CloneData returns, not from vTask.KingDataList
            // directly.
            List<SMDKingAvatarData> vKingAvatarDatas = ServerHelper.CloneData(typeof(List<SMDKingAvatarData>), vTask.KingDataList) as List<SMDKingAvatarData>;
            if (vKingAvatarDatas != null)
            {    
                var nKingData = new SMDKingData();
                nKingData.KingAvatars.AddRange(vKingAvatarDatas);
                // Every avatar, null or not, goes into KingAvatars, but only non-null ones get a
                // message board. Each board starts empty, so messages for the previous kings are
                // discarded when the new data replaces the old.
                for (int i = 0; i < vKingAvatarDatas.Count; ++i)
                {
                    SMDKingAvatarData vKingData = vKingAvatarDatas[i];
                    if (vKingData != null)
                    {
                        var nKingMsgData = new SMDKingMsgData();
                        nKingMsgData.KingMsgs.Clear();//如果是新数据给清除留言  
                        nKingMsgData.Guid = vKingData.Guid;                       
                        nKingData.Msgs.Add(nKingMsgData);
                    }
                   
                }
                SendKingDataToScene(nKingData);
            }
        }
        public override void HandleTask(AddKingDataTask vTask)
        {
            // Returns without marking dirty when there is no king data or three avatars are
            // already stored.
            if (m_GlobalData==null||m_GlobalData.KingData==null) return;
            if (m_GlobalData.KingData.KingAvatars.Count>=3)//最多供奉三个王者模型
            {
                return;
            }
            MarkDirty();
            SMDKingAvatarData vKingData = ServerHelper.CloneData(typeof(SMDKingAvatarData), vTask.KingAvatarData) as SMDKingAvatarData;
            if (vKingData != null)
            {
                // Unlike the update handler, this adds to the existing king data, so current
                // avatars and their boards are kept and the new avatar gets a fresh empty board.
                var nKingData = m_GlobalData.KingData;
                nKingData.KingAvatars.Add(vKingData);
                var nKingMsgData = new SMDKingMsgData();

                nKingMsgData.KingMsgs.Clear();//如果是新数据给清除留言  
                nKingMsgData.Guid = vKingData.Guid;
                nKingData.Msgs.Add(nKingMsgData);
                SendKingDataToScene(nKingData);
            }
        }
        /// <summary>
        /// Appends the message to every board whose Guid matches the king. When a board grows past
        /// GLOBAL_STARWISH_NOTICE_MAX it drops its oldest message, so it holds at most that many.
        /// </summary>
        public override void HandleTask(AddKingMessageTask vTask)
        {
            MarkDirty(); 
            for (int i = 0; i < m_GlobalData.KingData.Msgs.Count; ++i )
            {
                var nKingMsgData = m_GlobalData.KingData.Msgs[i];
                if (nKingMsgData != null)
                {
                    if (vTask.KingGuid == nKingMsgData.Guid)
                    {
                        var nMsg = new SMDKingMsgUnit();
                        nMsg.VIPLvl = vTask.VipLvl;    
                        nMsg.UserName = vTask.UserName;
                        nMsg.Message = vTask.MsgContent;
                        nKingMsgData.KingMsgs.Add(nMsg);
                        if (nKingMsgData.KingMsgs.Count > GLOBAL_STARWISH_NOTICE_MAX)
                        {
                            nKingMsgData.KingMsgs.RemoveAt(0);
                        }
                    }
                }
            }
        }
        //当帮派改了帮主后需要修改形象
        public override void HandleTask(ChangeWangZheMoBaiInfoTask vTask)
        {
            // Copies the new look onto the first avatar from the guild, then stops. Guid is not
            // changed, so the avatar stays linked to its message board. The full king data is
            // resent so the scene NPCs update.
            List<SMDKingAvatarData> vKingAvatarDatas = m_GlobalData.KingData.KingAvatars;
            if (vKingAvatarDatas.Count > 0)
            {
                for (int i = 0; i < vKingAvatarDatas.Count; ++i)
                {
                    //帮派相同
                    if (vKingAvatarDatas[i].GuildId == vTask.lGuildGuid)
                    {
                        vKingAvatarDatas[i].Name = vTask.kingAvatarData.Name;
                        vKingAvatarDatas[i].GuildName = vTask.kingAvatarData.GuildName;
                        vKingAvatarDatas[i].WingId = vTask.kingAvatarData.WingId;//翅膀  
                        vKingAvatarDatas[i].ClothAvatarUnit = vTask.kingAvatarData.ClothAvatarUnit;
                        vKingAvatarDatas[i].WeaponAvatarUnit = vTask.kingAvatarData.WeaponAvatarUnit;//武器MODEL
                        vKingAvatarDatas[i].MenPai = vTask.kingAvatarData.MenPai;
                        vKingAvatarDatas[i].RealmLvl = vTask.kingAvatarData.RealmLvl;
                        vKingAvatarDatas[i].StartNum = vTask.kingAvatarData.StartNum;//几星
                        vKingAvatarDatas[i].KneadFaceFinalData = vTask.kingAvatarData.KneadFaceFinalData;
                        vKingAvatarDatas[i].HairId = vTask.kingAvatarData.HairId;

                        vKingAvatarDatas[i].Sex = vTask.kingAvatarData.Sex;      //0:女；1：男
                        vKingAvatarDatas[i].HairAvatarUnit = vTask.kingAvatarData.HairAvatarUnit;//发型 
                        //发送帮派ID和数据更新模型
                        SendKingDataToScene(m_GlobalData.KingData);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Returns every king message board to the user; the list is new, but the boards in it are
        /// the stored objects.
        /// </summary>
        public override void HandleTask(GetAllKingMessageTask vTask)
        {
            var nRetTask = new GetAllKingMessageRetTask();
            nRetTask.UserGuid = vTask.UserGuid;
            nRetTask.KingMsgList = new List<SMDKingMsgData>();
            for (int i = 0; i < m_GlobalData.KingData.Msgs.Count; ++i)
            {
                nRetTask.KingMsgList.Add(m_GlobalData.KingData.Msgs[i]);
            }
            var vGlobalTask = new TransportToUserTask();
            vGlobalTask.m_Guid.m_lGuid = nRetTask.UserGuid;
            vGlobalTask.m_Task = nRetTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.PLAYER, vGlobalTask);
        }

        /// <summary>
        /// Restores the ranking list and the activity IDs and world levels saved with them,
        /// replacing whatever was held.
        /// </summary>
        public void InitActRankData(SMDRankActData vActivityRankData)
        {
            m_ActRankPlayerData.Clear();
            m_ActRankPlayerData.AddRange(vActivityRankData.ActivityData);
            CurActivityRankWorldLvl = vActivityRankData.CurActivityRankWorldLvl;
            CurActivityIdRank = vActivityRankData.CurActivityIdRank;
            CurActivityIdBoss = vActivityRankData.CurActivityIdBoss;
            CurActivityIdBossWorldLvl = vActivityRankData.CurActivityIdBossWorldLvl;
        }

        //更新当前的活动的ID
        public override void HandleTask(ResetRankActDataTask vTask)
        {
            // The same activity ID just reapplies the stored world level. A new ID adopts the
            // task's ID and world level and clears the ranking list.
            if (CurActivityIdRank == vTask.ActivityId)
            {
                ServerConfig.Instance.SetWorld4(CurActivityRankWorldLvl);
            }
            else
            {
                CurActivityIdRank = vTask.ActivityId;
                CurActivityRankWorldLvl = vTask.WorldLvl;
                ServerConfig.Instance.SetWorld4(CurActivityRankWorldLvl);
                m_ActRankPlayerData.Clear();
            }
        }
        //结束排行榜的活动
        public override void HandleTask(EndRankActTask vTask)
        {
            // Mails rewards to the first three ranked players at most. An exception anywhere ends
            // the remaining mails without reaching the caller.
            try
            {
                int nCount = m_ActRankPlayerData.Count;
                if (nCount > 3)
                {
                    nCount = 3;
                }
                // Four name slots start at a placeholder, and only the first nCount are filled
                // with player names. The mail text uses the rank (i + 1) and the first three
                // names.
                string[] ArrayName = {"暂无", "暂无", "暂无", "暂无"};
                for (int i = 0; i < nCount; ++i)
                {
                    var pRank = m_ActRankPlayerData[i];
                    ArrayName[i] = pRank.UserName;
                }
                for (int i = 0; i < nCount; ++i)
                {
                    var pRank = m_ActRankPlayerData[i];
                    var pMainTitle = "全民来嗨奖励";
                    var pSubTitle = "您在全民来嗨中的奖励未及时领取，已通过邮件发送给您，赶快收下吧！";
                    var pData = DataInstance<Tab_Mail>.Instance.GetDataById(702);
                    if (pData != null)
                    {
                        pMainTitle = pData.Title;
                        pSubTitle = string.Format(pData.Content, (i + 1), ArrayName[0], ArrayName[1], ArrayName[2]);
                    }
                    var lsItemId = new List<int>();
                    var lsCount = new List<int>();
                    var lsBind = new List<bool>();
                    int lWorld4 = ServerConfig.Instance.GetWorld4();
                    int lIndex4 = ServerConfig.Instance.GetIndex4();
                    Tab_SYHXianYuShengHuiAward pAwardData = null;
                    // Picks the rows for this rank and the current stage index with XianYuId 4.
                    // Each row whose LevelLimit the world level meets replaces the last pick, and
                    // the scan stops at the first row it does not meet. With limits 30, 50, 70 in
                    // table order and world level 55, the 50 row is chosen.
                    foreach (var item in DataInstance<Tab_SYHXianYuShengHuiAward>.Instance.GetData().Values)
                    {
                        if ((i + 1) == item.Parm)
                        {
                            if (item.ParmSec == lIndex4) //阶段ID
                            {
                                if(item.XianYuId == 4)
                                {
                                    if (lWorld4 >= item.LevelLimit)
                                    {
                                        pAwardData = item;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // A rank with no matching reward row gets no mail and the loop moves to the
                    // next rank.
                    if (pAwardData == null)
                    {
                        continue;
                    }
                    var pAwardRelData = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(pAwardData.AwardIdex);
                    if (pAwardRelData != null)
                    {
                        // Only positive item IDs are mailed, with counts taken from ItemNumList at
                        // the same index.
                        for (int j = 0; j < pAwardRelData.ItemIDList.Count; j++)
                        {
                            if (pAwardRelData.ItemIDList[j] > 0)
                            {
                                lsItemId.Add(pAwardRelData.ItemIDList[j]);
                                lsCount.Add(pAwardRelData.ItemNumList[j]);
                                lsBind.Add(false);//默认非绑定
                            }
                        }

                        //添加门票
                        if (pAwardRelData.MenPaiReal > 0)
                        {
                            lsItemId.Add(pAwardRelData.MenPaiReal);
                            lsCount.Add(pAwardRelData.MenPaiNum);
                            lsBind.Add(false);//默认非绑定
                        }
                        //发送邮件
                        MailOperator.SendMailByData(pRank.UserGuid, pMainTitle, pSubTitle, lsItemId, lsCount, lsBind);
                    }
                }
            }
            catch
            {
            }
        }
        #region 领主增益属性
        private void InitLevelRewardData(SMDLevelRewardData vLevelRewardData)
        {
            m_LvRewardPlayerDataList.Clear();
            m_LvRewardPlayerDataList.AddRange(vLevelRewardData.LvRewardPlayerData);
        }
        /// <summary>
        /// An empty list returns without marking dirty or sending mail.
        /// </summary>
        public override void HandleTask(ResetLevelRewardDataTask vTask)
        {
            if (m_LvRewardPlayerDataList.Count <= 0)
            {
                return;
            }
            MarkDirty(); 
            ResetLevelRewardData();
        }

        private void ResetLevelRewardData()
        {
            // The mail task gets a new list holding the entries, so clearing the stored list
            // afterwards does not empty what is mailed.
            var nTask = new LevelRewardDataMailTask();
            nTask.UserList = new List<SMDLvRewardPlayerData>();
            nTask.UserList.AddRange(m_LvRewardPlayerDataList);
            ServiceManager.Instance.ReceiveTask(ServiceType.MAIL, nTask);
            //清空列表
            m_LvRewardPlayerDataList.Clear();
        }

        // 刷新领主增益数据
        public override void HandleTask(RefreshLevelRewardDataTask vTask)
        {
            MarkDirty();
            int nIndex = 0;
            SMDLvRewardPlayerData pRank = null;
            // A player already listed is removed only when bDel is set, and otherwise stays as is,
            // with UserLevelGap not updated. A player not yet listed is added even when bDel is
            // set.
            if (CheckLvRewardPlayerListData(vTask.UserGuid,out nIndex))
            {
               
                if (vTask.bDel)
                {
                    m_LvRewardPlayerDataList.Remove(m_LvRewardPlayerDataList[nIndex]);
                }
            }
            else
            {
                 pRank = new SMDLvRewardPlayerData();
                 pRank.UserGuid = vTask.UserGuid;
                 pRank.UserLevelGap = vTask.UserLevelGap;
                 m_LvRewardPlayerDataList.Add(pRank);
            }                  
        }

        //检查领主增益列表中是否有这个人，有返回true，没有返回false
        private bool CheckLvRewardPlayerListData(Int64 lGuid,out int nIndex)
        {
            // nIndex is 0 on a miss, which is also a valid index, so callers must check the return
            // value before using it.
            nIndex = 0;
            for (int i = 0; i < m_LvRewardPlayerDataList.Count; ++i)
            {
                var pRank = m_LvRewardPlayerDataList[i];
                if (pRank.UserGuid==lGuid)
                {
                    nIndex = i;
                    return true;
                }
            }
            return false;
        }
        #endregion
    }

    
}
