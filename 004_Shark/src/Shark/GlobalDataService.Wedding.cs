/*
 * Keeps two in-memory features for the global data service: world drop notices whose equipment can
 * be shown on request, and a list of wedding slots that players book, apply to and invite guests
 * to. Drop notices live in per-server-type top and common lists, and equipment notices point by
 * FindID into m_ListEquipCacheData_World, so evicting a notice also removes its cached equipment.
 * Wedding slots in m_MarryInfo are indexed from zero, sent to clients as index plus one, and
 * matched to Tab_MarrySceneInfo rows by that same one-based id; m_MarryStageList runs parallel to
 * them and records which slots have had their start broadcast. Each change to a slot's lists is
 * followed by UpdateMarryInfoToXinRen so both partners see the current panel. All replies are
 * wrapped in TransportToUserTask or BroadcastMsgToAllUserTsk and handed to the CONNECTSERVER
 * service.
 */
using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{

    partial class GlobalDataService : Service
    {

        /// <summary>
        /// Builds a DropItemNotice from the task, stamps it with the local clock in ticks and files
        /// it in the top or common list for its WorldServerType. A NoticeType of 0 carries no
        /// equipment, so FindID stays 0. Any other type gets a FindID from DropItemCacheGuid, and
        /// its equipment is stored in the equipment cache under that FindID. The notice keeps that
        /// FindID so a later ShowWorlNoticeEquipTask can find the equipment. Eviction only deletes
        /// cached equipment for DropType 1, so equipment cached for other nonzero types stays in
        /// the cache.
        /// </summary>
        public override void HandleTask(AddWorldDropNoticeTask vTask)
        {
            DropItemNotice tempNotice = new DropItemNotice();
            tempNotice.UserName = vTask.UserName;
            tempNotice.UserGuid = vTask.UserGuid;
            tempNotice.SceneId = vTask.SceneId;
            tempNotice.MonsterName = vTask.MonsterName;
            tempNotice.DropType = vTask.NoticeType;
            tempNotice.ItemCount = vTask.ItemCount;
            tempNotice.Time = DateTime.Now.Ticks;
            tempNotice.ItemId = vTask.ItemId;
            tempNotice.WorldServerType = vTask.WorldServerType;
            if (vTask.NoticeType == 0)
            {
                tempNotice.FindID = 0;
            }
            else
            {
                // The FindID must be set before the cache insert, because AddShowEquip_World uses
                // it to decide between replacing an entry and appending one.
                vTask.Equip.FindID = DropItemCacheGuid;
                AddShowEquip_World(vTask.Equip);
                tempNotice.FindID = vTask.Equip.FindID;
            }
            if (vTask.IsTop)
            {
                AddTopDropNotice_World(tempNotice);
            }
            else
            {
                AddCommonDrioNotice_World(tempNotice);
            }
        }

        /// <summary>
        /// Replies to the requesting user with the cached equipment whose FindID equals EquipGuid;
        /// if nothing matches, nothing is sent.
        /// </summary>
        public override void HandleTask(ShowWorlNoticeEquipTask vTask)
        {
            SendShowEquip_World(vTask.EquipGuid, vTask.UserGuid);
        }

        /// <summary>
        /// Sends the requesting user the top and common drop notices for their server type.
        /// Requests with a UserGuid of zero or less get no reply. Server type 1 also receives the
        /// type 0 lists, appended after its own entries. For example, two type 1 top notices and
        /// three type 0 top notices give a TopList of five, with the two type 1 notices first.
        /// </summary>
        public override void HandleTask(GetWorldDropNoticeListTask vTask)
        {
            if (vTask.UserGuid > 0)
            {
                GetWorldDropNoticeRetTask tempRetTask = new GetWorldDropNoticeRetTask();
                List<DropItemNotice> tempValue = null;
                // TryGetValue leaves tempValue null when there is no entry, so the AddRange calls
                // run only when a list exists.
                if (m_TopNoticeDic_World.TryGetValue(vTask.WorldServerType, out tempValue))
                {
                    tempRetTask.TopList.AddRange(tempValue);
                }
                if (vTask.WorldServerType == 1)
                {
                    if (m_TopNoticeDic_World.TryGetValue(0, out tempValue))
                    {
                        tempRetTask.TopList.AddRange(tempValue);
                    }
                }
                if (m_CommonNoticeDic_World.TryGetValue(vTask.WorldServerType, out tempValue))
                {
                    tempRetTask.CommonList.AddRange(tempValue);
                }
                if (vTask.WorldServerType == 1)
                {
                    if (m_CommonNoticeDic_World.TryGetValue(0, out tempValue))
                    {
                        tempRetTask.CommonList.AddRange(tempValue);
                    }
                }
                tempRetTask.UserGuid = vTask.UserGuid;

                var tempTask = new TransportToUserTask();
                // The transport is addressed by the player's guid; the connect server uses m_Guid
                // to pick the recipient.
                tempTask.m_Guid.m_lGuid = tempRetTask.UserGuid;
                tempTask.m_Task = tempRetTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, tempTask);
            }
        }

        /// <summary>
        /// Appends to the top list for the notice's server type, keeping at most 5 entries in
        /// arrival order. If the dictionary has no list for that server type, the notice is not
        /// stored at all.
        /// </summary>
        private void AddTopDropNotice_World(DropItemNotice vNotice)
        {
            List<DropItemNotice> tempValue = null;
            if (m_TopNoticeDic_World.TryGetValue(vNotice.WorldServerType, out tempValue))
            {
                if (tempValue.Count < 5)
                {
                    tempValue.Add(vNotice);
                }
                else
                {
                    // The oldest notice is at index 0. It is removed before the new one is
                    // appended, so the count stays at 5. If it was an equipment notice (DropType
                    // 1), its cached equipment is deleted so SendShowEquip_World can no longer
                    // find it.
                    var tempTask = tempValue[0];
                    tempValue.RemoveAt(0);
                    tempValue.Add(vNotice);
                    if (tempTask.DropType == 1)
                    {
                        DelShowEquip_World(tempTask.FindID);
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as AddTopDropNotice_World, but the cap is COMMON_NOTICE_MAX and it
        /// uses m_CommonNoticeDic_World. It likewise does nothing when no list exists for the
        /// server type.
        /// </summary>
        private void AddCommonDrioNotice_World(DropItemNotice vNotice)
        {
            List<DropItemNotice> tempValue = null;
            if (m_CommonNoticeDic_World.TryGetValue(vNotice.WorldServerType, out tempValue))
            {
                if (tempValue.Count < COMMON_NOTICE_MAX)
                {
                    tempValue.Add(vNotice);
                }
                else
                {
                    var tempTask = tempValue[0];
                    tempValue.RemoveAt(0);
                    tempValue.Add(vNotice);
                    if (tempTask.DropType == 1)
                    {
                        DelShowEquip_World(tempTask.FindID);
                    }
                }
            }
        }

        /// <summary>
        /// Searches the equipment cache from the front for the first FindID equal to lGuid. If it
        /// finds one, it sends that ChatShowEquip to lUserGuid through the connect server. An
        /// unknown or already evicted FindID returns without a reply.
        /// </summary>
        private void SendShowEquip_World(long lGuid, long lUserGuid)
        {
            ChatShowEquip tempEquip = null;
            for (int i = 0; i < m_ListEquipCacheData_World.Count; i++)
            {
                if (m_ListEquipCacheData_World[i].FindID == lGuid)
                {
                    tempEquip = m_ListEquipCacheData_World[i];
                    break;
                }
            }
            if (tempEquip == null)
            {
                return;
            }
            ShowWorldNoticeEquipRetTask tempRetTask = new ShowWorldNoticeEquipRetTask();
            tempRetTask.UserGuid = lUserGuid;
            tempRetTask.Equip = tempEquip;

            var tempTask = new TransportToUserTask();
            tempTask.m_Guid.m_lGuid = tempRetTask.UserGuid;
            tempTask.m_Task = tempRetTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, tempTask);
        }

        /// <summary>
        /// Stores equipment in the cache keyed by FindID. An entry with the same FindID is
        /// overwritten in place, and otherwise the equipment is appended, so each FindID appears at
        /// most once when entries are only added here. A null argument is ignored.
        /// </summary>
        private void AddShowEquip_World(ChatShowEquip vEquip)
        {
            if (vEquip == null)
            {
                return;
            }
            for (int i = 0; i < m_ListEquipCacheData_World.Count; ++i)
            {
                if (m_ListEquipCacheData_World[i].FindID == vEquip.FindID)
                {
                    m_ListEquipCacheData_World[i] = vEquip;
                    return;
                }
            }
            m_ListEquipCacheData_World.Add(vEquip);
        }

        /// <summary>
        /// Removes only the first cache entry whose FindID equals lGuid; if none matches, nothing
        /// changes.
        /// </summary>
        private void DelShowEquip_World(long lGuid)
        {
            for (int i = 0; i < m_ListEquipCacheData_World.Count; ++i)
            {
                if (m_ListEquipCacheData_World[i].FindID == lGuid)
                {
                    m_ListEquipCacheData_World.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Called periodically, it announces a wedding that has just reached its scheduled time.
        /// First, when TimeCheck.CheckRefreshTime returns a value other than slot 0's UpdateTime
        /// for the daily-hour refresh, all slots are reinitialized through InitMarryInfo(null).
        /// Then it looks for the first slot whose Tab_MarrySceneInfo window contains the current
        /// time, whose stage is 1, and which has not been flagged yet. That slot's couple is
        /// broadcast to every player, a system broadcast follows, and the method returns, so at
        /// most one slot is announced per call.
        /// </summary>
        private void UpdateMarryInfoToUser()
        {
            if (m_MarryInfo.Count > 0)
            {
                if (m_MarryInfo[0].UpdateTime != TimeCheck.CheckRefreshTime(m_MarryInfo[0].UpdateTime, ERefreshType.ERT_Day_Hour))
                {
                    InitMarryInfo(null);
                }
            }

            //主动向所有玩家推送
            for (int i = 0; i < m_MarryInfo.Count; ++i)
            {
                // Table rows are one-based, so slot i reads row i + 1; a slot with no row is never
                // announced.
                Tab_MarrySceneInfo db = DataInstance<Tab_MarrySceneInfo>.Instance.GetDataById(i + 1);
                if (db == null)
                    continue;
                // The time of day is packed as HHMMSS in decimal, matching the encoding of
                // StartTime and EndTime. For example, 19:05:30 becomes 190530, which lies in a
                // window of 190000 to 193000. The start comparison is strict, so exactly 190000
                // does not count yet.
                int t = System.DateTime.Now.Hour * 10000 + System.DateTime.Now.Minute * 100 + System.DateTime.Now.Second;
                int ti = System.DateTime.Now.Hour * 10000 + System.DateTime.Now.Minute * 100 + System.DateTime.Now.Second;
                if (t > db.StartTime && ti <= db.EndTime && !m_MarryStageList[i] && m_MarryInfo[i].Stage == 1)
                {
                    #region 向所有玩家推送婚礼信息
                    GC_HunLiInfo tab = new GC_HunLiInfo();
                    tab.XinRen_1 = new SMDMarryPlayerInfo();
                    tab.XinRen_2 = new SMDMarryPlayerInfo();
                    tab.XinRen_1.Guid = m_MarryInfo[i].XinRen_1.Guid;
                    tab.XinRen_2.Guid = m_MarryInfo[i].XinRen_2.Guid;
                    tab.XinRen_1.Name = m_MarryInfo[i].XinRen_1.Name;
                    tab.XinRen_2.Name = m_MarryInfo[i].XinRen_2.Name;
                    tab.XinRen_1.MenPai = m_MarryInfo[i].XinRen_1.MenPai;
                    tab.XinRen_2.MenPai = m_MarryInfo[i].XinRen_2.MenPai;
                    tab.XinRen_1.Sex = m_MarryInfo[i].XinRen_1.Sex;
                    tab.XinRen_2.Sex = m_MarryInfo[i].XinRen_2.Sex;
                    tab.HunLiId = i+1;
                    tab.MaxNum = m_MarryInfo[i].MaxNum;
                    // Setting the flag before sending keeps later calls from announcing this slot
                    // again until it is reset. PlayerLoginToMarry_AskTask also reads this flag to
                    // decide which wedding a logging-in player is shown.
                    m_MarryStageList[i] = true;

                    BroadcastMsgToAllUserTsk task = new BroadcastMsgToAllUserTsk();
                    task.GCMsg = tab;

                    ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, task);
                    #endregion
                    #region 发送系统服务器广播
                    // The member HunLiId receives the zero-based slot index, not the one-based id
                    // sent to clients in tab.HunLiId.
                    HunLiId = i;

                    // The system broadcast is optional: without row 33 in
                    // Tab_LimitActivityBroadcast, only the GC_HunLiInfo push above goes out. Its
                    // parameter order is broadcast id, first partner's name, second partner's
                    // name, and scene row id.
                    Tab_LimitActivityBroadcast dataBroadcast = DataInstance<Tab_LimitActivityBroadcast>.Instance.GetDataById(33);
                    if (dataBroadcast != null)
                    {
                        GC_SystemBroadcastMsg sysTabBroadcast = new GC_SystemBroadcastMsg();
                        sysTabBroadcast.DicId = dataBroadcast.StrDic;
                        sysTabBroadcast.SystemType = (int)BroadCastEnum.ESBC_HunLi;
                        sysTabBroadcast.ParamList.Add(dataBroadcast.ID.ToString());
                        sysTabBroadcast.ParamList.Add(m_MarryInfo[i].XinRen_1.Name);
                        sysTabBroadcast.ParamList.Add(m_MarryInfo[i].XinRen_2.Name);
                        sysTabBroadcast.ParamList.Add(db.ID.ToString());//场次
                        BroadcastMsgToAllUserTsk broadcastTask = new BroadcastMsgToAllUserTsk();
                        broadcastTask.GCMsg = sysTabBroadcast;
                        ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, broadcastTask);
                    }
                    #endregion
                    return;
                }
            }
        }

        /// <summary>
        /// Pushes the current slot panel to both partners: one-based id, guest cap, pending
        /// applicants and accepted guests. Indexes outside m_MarryInfo are ignored. The same
        /// GC_InitMyHunLiId object is used in both replies, and its lists hold the slot's entries
        /// as of this call. Every handler that changes ApplyList, BinKeList or MaxNum calls this
        /// afterwards.
        /// </summary>
        private void UpdateMarryInfoToXinRen(int HunLiId)
        {
            if (HunLiId >= m_MarryInfo.Count || HunLiId < 0)
                return;
            //向新人更新婚礼信息
            #region 新郎处理
            PlayerLoginToMarry_RetTask taskRet_1 = new PlayerLoginToMarry_RetTask();
            // A partner guid of 0 still produces a transport; this method does not check whether
            // the slot has been booked.
            taskRet_1.Guid = m_MarryInfo[HunLiId].XinRen_1.Guid;
            GC_InitMyHunLiId tab = new GC_InitMyHunLiId();
            tab.HunLiId = HunLiId+1;
            tab.ApplyList.Clear();
            tab.ApplyList.AddRange(m_MarryInfo[HunLiId].ApplyList);
            tab.MaxNum = m_MarryInfo[HunLiId].MaxNum;
            tab.BinKeList.Clear();
            tab.BinKeList.AddRange(m_MarryInfo[HunLiId].BinKeList);
            taskRet_1.GC_Msg_1 = tab;


            var tempTask = new TransportToUserTask();
            tempTask.m_Guid.m_lGuid = m_MarryInfo[HunLiId].XinRen_1.Guid;
            tempTask.m_Task = taskRet_1;

            ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, tempTask);
            #endregion
            #region 新娘处理
           PlayerLoginToMarry_RetTask taskRet_2 = new PlayerLoginToMarry_RetTask();
            taskRet_2.Guid = m_MarryInfo[HunLiId].XinRen_2.Guid;
            taskRet_2.GC_Msg_1 = tab;

            var tempTask2 = new TransportToUserTask();
            tempTask2.m_Guid.m_lGuid = m_MarryInfo[HunLiId].XinRen_2.Guid;
            tempTask2.m_Task = taskRet_2;

            ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, tempTask2);
            #endregion

            
        }

        /// <summary>
        /// Books zero-based slot nTimeId for the caller and their partner, but only while the slot
        /// is in the Apply stage; it then moves the slot to BuyTicket. The reply defaults to
        /// CanNotOrder and becomes 1 only on success. It always goes to the caller alone, while
        /// both partners receive the panel through UpdateMarryInfoToXinRen.
        /// </summary>
        public override void HandleTask(OrderWedding_AskTask vTask)
        {
            OrderWedding_RetTask task = new OrderWedding_RetTask();
            task.PlayerGuid = vTask.MyGuid;
            task.HunLiId = vTask.nTimeId;
            task.nRet = (int)EMarryOrchideOpt.EMarryOrchideOpt_CanNotOrder;
            if (vTask.nTimeId < m_MarryInfo.Count && vTask.nTimeId >= 0)
            {
                if (m_MarryInfo[vTask.nTimeId].Stage == (int)EMarryOrchideStage.EMarryOrchideStage_Apply)
                {
                    
                    m_MarryInfo[vTask.nTimeId].Stage = (int)EMarryOrchideStage.EMarryOrchideStage_BuyTicket;
                    // The partner with the larger MenPai tens group becomes XinRen_1, and on a tie
                    // the caller does. For example, a MyMenPai of 23 against an OtherMenPai of 41
                    // compares 2 with 4. The other player then becomes XinRen_1 with MenPai 40,
                    // and the caller becomes XinRen_2 with 20. Both stored values keep only the
                    // tens group, since integer division by 10 and then multiplication by 10 drops
                    // the last digit.
                    if (vTask.MyMenPai / 10 < vTask.OtherMenPai / 10)
                    {
                        m_MarryInfo[vTask.nTimeId].XinRen_1.Guid = vTask.OtherGuid;
                        m_MarryInfo[vTask.nTimeId].XinRen_1.Name = vTask.OtherName;

                        m_MarryInfo[vTask.nTimeId].XinRen_2.Guid = vTask.MyGuid;
                        m_MarryInfo[vTask.nTimeId].XinRen_2.Name = vTask.MyName;

                        m_MarryInfo[vTask.nTimeId].XinRen_1.MenPai = vTask.OtherMenPai / 10 * 10;
                        m_MarryInfo[vTask.nTimeId].XinRen_2.MenPai = vTask.MyMenPai / 10 * 10;

                        m_MarryInfo[vTask.nTimeId].XinRen_1.Sex = vTask.OtherSex;
                        m_MarryInfo[vTask.nTimeId].XinRen_2.Sex = vTask.Sex;
                    }
                    else
                    {
                        m_MarryInfo[vTask.nTimeId].XinRen_1.Guid = vTask.MyGuid;
                        m_MarryInfo[vTask.nTimeId].XinRen_1.Name = vTask.MyName;

                        m_MarryInfo[vTask.nTimeId].XinRen_2.Guid = vTask.OtherGuid;
                        m_MarryInfo[vTask.nTimeId].XinRen_2.Name = vTask.OtherName;

                        m_MarryInfo[vTask.nTimeId].XinRen_1.MenPai = vTask.MyMenPai / 10 * 10;
                        m_MarryInfo[vTask.nTimeId].XinRen_2.MenPai = vTask.OtherMenPai / 10 * 10;

                        m_MarryInfo[vTask.nTimeId].XinRen_1.Sex = vTask.Sex;
                        m_MarryInfo[vTask.nTimeId].XinRen_2.Sex = vTask.OtherSex;
                    }
                    // A new booking starts from the default guest cap with empty applicant and
                    // guest lists, so nothing from an earlier booking of the slot carries over.
                    m_MarryInfo[vTask.nTimeId].MaxNum = GLOBAL_STARWISH_NOTICE_MAX;
                    m_MarryInfo[vTask.nTimeId].ApplyList.Clear();
                    m_MarryInfo[vTask.nTimeId].BinKeList.Clear();
                    task.nRet = 1;

                    UpdateMarryInfoToXinRen(vTask.nTimeId);
                }
            }

            var tempTask = new TransportToUserTask();
            tempTask.m_Guid.m_lGuid = vTask.MyGuid;
            tempTask.m_Task = task;

            ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, tempTask);
        }

        /// <summary>
        /// Raises the guest cap by one for the first slot where the caller is either partner, up to
        /// GLOBAL_NOTICE_MAX. For example, a cap of 9 under a limit of 10 becomes 10 with Succeed,
        /// and the next request returns Full. If the caller is in no slot, the reply stays
        /// OrderFail and no panel is sent. In every case a reply goes to the caller.
        /// </summary>
        public override void HandleTask(AddWeddingMaxNum_AskTask vTask)
        {
            AddWeddingMaxNum_RetTask task = new AddWeddingMaxNum_RetTask();
            task.Guid = vTask.Guid;
            task.nRet = (int)EOptionOrchideHunLiRet.EMarryOrchideOpt_AddMaxNum_OrderFail;

            for (int i = 0; i < m_MarryInfo.Count;i++ )
            {
                if (m_MarryInfo[i].XinRen_1.Guid == vTask.Guid || m_MarryInfo[i].XinRen_2.Guid == vTask.Guid )
                {
                    if (m_MarryInfo[i].MaxNum < GLOBAL_NOTICE_MAX)
                    {
                        m_MarryInfo[i].MaxNum++;
                        task.nRet = (int)EOptionOrchideHunLiRet.EMarryOrchideOpt_AddMaxNum_Succeed;
                        
                    }
                    else
                    {
                        task.nRet = (int)EOptionOrchideHunLiRet.EMarryOrchideOpt_AddMaxNum_Full;
                    }
                    UpdateMarryInfoToXinRen(i);
                    break;
                }
            }

            var tempTask = new TransportToUserTask();
            tempTask.m_Guid.m_lGuid = vTask.Guid;
            tempTask.m_Task = task;

            ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, tempTask);
            
        }

        /// <summary>
        /// Lets a partner accept or reject applicants. Every slot where MyGuid is a partner is
        /// handled, not only the first. Each such slot ends with a status message to the caller and
        /// a panel refresh for both partners. Accepted guests are mailed mail template 1403 with
        /// the wedding time and item 103051001, and then get tip 34607. Rejected applicants get tip
        /// 34608.
        /// </summary>
        public override void HandleTask(BinKeGuanLi_AskTask vTask)
        {
            // One PlayerInfo object is created for the whole call, so a single accept can fill it
            // only once.
            SMDMarryPlayerInfo PlayerInfo = new SMDMarryPlayerInfo();
            bool canFind = false;
            for (int i = 0; i < m_MarryInfo.Count;++i )
            {
                GC_UpdateMarryBinKeInfo taskRet = new GC_UpdateMarryBinKeInfo();
                // The status defaults to success for every action type, and only the full-list
                // checks change it.
                taskRet.Ret_Type=(int)EOptionHunLiRet.EMarryOrchideOpt_Agree_Succeed;
                if (m_MarryInfo[i].XinRen_1.Guid == vTask.MyGuid ||m_MarryInfo[i].XinRen_2.Guid == vTask.MyGuid)
                {
                    if (vTask.Type == (int)ECardOptionState.ECard_Agrees)
                    {
                        // If accepted guests already fill MaxNum, nothing is moved and the status
                        // reports the list as full.
                        if (m_MarryInfo[i].MaxNum <= m_MarryInfo[i].BinKeList.Count)
                        {
                            taskRet.Ret_Type = (int)EOptionHunLiRet.EMarryOrchideOpt_Add_BinKeListFull;
                        }
                        if (taskRet.Ret_Type != (int)EOptionHunLiRet.EMarryOrchideOpt_Add_BinKeListFull)
                        {
                            // The search runs backwards and stops at the first applicant matching
                            // OtherGuid. That applicant is moved from ApplyList to BinKeList
                            // unless they are already a guest.
                            for (int j = m_MarryInfo[i].ApplyList.Count - 1; j >= 0; j--)
                            {
                                if (m_MarryInfo[i].ApplyList[j].Guid == vTask.OtherGuid)
                                {
                                    canFind = true;
                                    PlayerInfo.Guid = m_MarryInfo[i].ApplyList[j].Guid;
                                    PlayerInfo.Name = m_MarryInfo[i].ApplyList[j].Name;
                                    PlayerInfo.Sex = m_MarryInfo[i].ApplyList[j].Sex;
                                    m_MarryInfo[i].ApplyList.Remove(m_MarryInfo[i].ApplyList[j]);
                                    if (m_MarryInfo[i].BinKeList.Find(p => p.Guid == PlayerInfo.Guid) == null)
                                    {
                                        m_MarryInfo[i].BinKeList.Add(PlayerInfo);//如果没有向某某发出了邀请,里面也没有某人,就加进来
                                    }
                                    #region 邮件处理
                                    Tab_Mail mailTemplet = DataInstance<Tab_Mail>.Instance.GetDataById(1403);
                                    if (mailTemplet == null)
                                    {
                                        // Without the mail template the whole handler returns
                                        // here. The applicant has already moved to the guest list,
                                        // but the caller gets no status and the partners get no
                                        // refresh.
                                        return;
                                    }
                                    List<int> vItemID = new List<int>();
                                    List<int> vItemNum = new List<int>();
                                    List<bool> vIsBound = new List<bool>();
                                    vItemID.Add(103051001);//默认送喜糖
                                    vItemNum.Add(1);
                                    vIsBound.Add(true);
                                    Tab_MarrySceneInfo db = DataInstance<Tab_MarrySceneInfo>.Instance.GetDataById(i + 1);
                                    if (db != null)
                                    {
                                        // GetServerTime is multiplied by TicksPerMillisecond, so
                                        // its result is used as milliseconds and turned into
                                        // DateTime ticks. Only the month and day are taken from
                                        // it.
                                        DateTime ServerTime = new DateTime(ServerHelper.GetServerTime() * TimeSpan.TicksPerMillisecond);
                                        // The third format argument joins today's month and day
                                        // with the slot's start hour and minute. For example, 5
                                        // March with StartTime 193000 gives "3月5日19:30", because
                                        // 193000 / 10000 = 19 and 193000 / 100 % 100 = 30.
                                        MailOperator.SendMailByData(vTask.OtherGuid, mailTemplet.Title, string.Format(mailTemplet.Content,
                                        m_MarryInfo[i].XinRen_1.Name, m_MarryInfo[i].XinRen_2.Name, ServerTime.Month.ToString() + "月" + ServerTime.Day.ToString() + "日" + (db.StartTime / 10000).ToString("00") + ":" + (db.StartTime / 100 % 100).ToString("00")),
                                        vItemID, vItemNum, vIsBound, null);
                                        #region 通知对方该登场了
                                        // The tip is sent only when the scene row exists, so a
                                        // missing row means no mail and no tip, although the guest
                                        // is still added.
                                        SendMarryTipsTask task = new SendMarryTipsTask();
                                        task.Guid = PlayerInfo.Guid;
                                        task.TipsId = 34607;
                                        TransportToUserTask taskToC = new TransportToUserTask();
                                        taskToC.m_Guid.m_lGuid = PlayerInfo.Guid;
                                        taskToC.m_Task = task;

                                        ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, taskToC);
                                        #endregion
                                    }
                                    #endregion
                                    break;
                                }
                            }
                        }
                    }
                    else if (vTask.Type == (int)ECardOptionState.ECard_Rejecte)
                    {
                        // Removes every applicant whose guid matches OtherGuid from the pending
                        // list and sends each removed one tip 34608. The removed player is not
                        // added as a guest.
                        for (int j = 0; j < m_MarryInfo[i].ApplyList.Count; j++)
                        {
                            if (m_MarryInfo[i].ApplyList[j].Guid == vTask.OtherGuid)
                            {
                                canFind = true;
                                m_MarryInfo[i].ApplyList.Remove(m_MarryInfo[i].ApplyList[j]);
                                #region 通知对方被拒绝
                                SendMarryTipsTask task = new SendMarryTipsTask();
                                task.Guid = vTask.OtherGuid;
                                task.TipsId = 34608;
                                TransportToUserTask taskToC = new TransportToUserTask();
                                taskToC.m_Guid.m_lGuid = vTask.OtherGuid;
                                taskToC.m_Task = task;

                                ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, taskToC); 
                                #endregion
                            }
                        }
                    }
                    else if (vTask.Type == (int)ECardOptionState.ECard_RejecteAll)
                    {
                        // Every pending applicant is sent tip 34608 before the list is cleared, so
                        // none are left waiting.
                        for (int j=0;j<m_MarryInfo[i].ApplyList.Count;j++)
                        {
                            #region 通知对方被拒绝
                            SendMarryTipsTask task = new SendMarryTipsTask();
                            task.Guid = m_MarryInfo[i].ApplyList[j].Guid;
                            task.TipsId = 34608;
                            TransportToUserTask taskToC = new TransportToUserTask();
                            taskToC.m_Guid.m_lGuid = m_MarryInfo[i].ApplyList[j].Guid;
                            taskToC.m_Task = task;

                            ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, taskToC); 
                            #endregion
                        }
                            m_MarryInfo[i].ApplyList.Clear();
                    }
                    else if (vTask.Type == (int)ECardOptionState.ECard_AgreesALL)
                    {
                        #region 邮件处理
                        // The mail template is checked before any applicant is moved. If it is
                        // missing, the handler returns with all lists unchanged and sends no
                        // reply.
                        Tab_Mail mailTemplet = DataInstance<Tab_Mail>.Instance.GetDataById(1403);
                        if (mailTemplet == null)
                        {
                            return;
                        }
                        List<int> vItemID = new List<int>();
                        List<int> vItemNum = new List<int>();
                        List<bool> vIsBound = new List<bool>();
                        vItemID.Add(103051001);//默认送喜糖
                        vItemNum.Add(1);
                        vIsBound.Add(true);
                        #endregion
                        // Applicants are accepted from the end of the list backwards, so the
                        // newest applicants are taken first when the cap cuts the run short. As
                        // soon as the guest count reaches MaxNum, the loop stops and reports the
                        // list as full. Anyone left stays pending.
                        for (int j = m_MarryInfo[i].ApplyList.Count - 1; j >= 0; j--)
                        {
                            if (m_MarryInfo[i].MaxNum <= m_MarryInfo[i].BinKeList.Count)
                            {
                                canFind = true;
                                taskRet.Ret_Type = (int)EOptionHunLiRet.EMarryOrchideOpt_Add_BinKeListFull;
                                break;
                            }

                            // Each accepted applicant gets a new SMDMarryPlayerInfo with their
                            // guid, name and sex, and is then removed from ApplyList. Because the
                            // loop runs backwards, removing index j does not shift the entries
                            // still to be visited.
                            SMDMarryPlayerInfo p = new SMDMarryPlayerInfo();
                            p.Guid = m_MarryInfo[i].ApplyList[j].Guid;
                            p.Name = m_MarryInfo[i].ApplyList[j].Name;
                            p.Sex = m_MarryInfo[i].ApplyList[j].Sex;
                            m_MarryInfo[i].ApplyList.Remove(m_MarryInfo[i].ApplyList[j]);
                            if (m_MarryInfo[i].BinKeList.Find(n => n.Guid == p.Guid) == null)
                            {
                                m_MarryInfo[i].BinKeList.Add(p);//如果没有向某某发出了邀请,里面也没有某人,就加进来
                            }
                            
                            #region 邮件处理
                            Tab_MarrySceneInfo db = DataInstance<Tab_MarrySceneInfo>.Instance.GetDataById(i + 1);
                            if (db!=null)
                            {
                                DateTime ServerTime = new DateTime(ServerHelper.GetServerTime() * TimeSpan.TicksPerMillisecond);
                                MailOperator.SendMailByData(p.Guid, mailTemplet.Title, string.Format(mailTemplet.Content,
                                m_MarryInfo[i].XinRen_1.Name, m_MarryInfo[i].XinRen_2.Name, ServerTime.Month.ToString() + "月" + ServerTime.Day.ToString() + "日" + (db.StartTime / 10000).ToString("00") + ":" + (db.StartTime / 100 % 100).ToString("00")),
                                vItemID, vItemNum, vIsBound, null);
                                #region 通知对方该登场了
                                SendMarryTipsTask tipsTask = new SendMarryTipsTask();
                                tipsTask.Guid = p.Guid;
                                tipsTask.TipsId = 34607;
                                TransportToUserTask taskToC = new TransportToUserTask();
                                taskToC.m_Guid.m_lGuid = p.Guid;
                                taskToC.m_Task = tipsTask;

                                ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, taskToC);
                                #endregion
                            }
                            #endregion
                        }
                    }
                    // The status goes back inside PlayerLoginToMarry_RetTask as GC_Msg_1, with
                    // GC_Msg_2 left null, rather than as a task of its own.
                    var tempTask = new PlayerLoginToMarry_RetTask();
                    tempTask.GC_Msg_1 = taskRet;
                    tempTask.GC_Msg_2 = null;
                    tempTask.Guid = vTask.MyGuid;

                    var tempTask2 = new TransportToUserTask();
                    tempTask2.m_Guid.m_lGuid = vTask.MyGuid;
                    tempTask2.m_Task = tempTask;

                    ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, tempTask2);
                    UpdateMarryInfoToXinRen(i);
                }

            }
        }

        /// <summary>
        /// A partner invites a guest directly, skipping the application step. Only the first slot
        /// where Myguid is a partner is used. If the caller is in none, nothing is sent. The cap is
        /// checked first, then duplicates. On success, the guest is added with guid and name only,
        /// the caller is answered, the partners are refreshed, and the guest is mailed.
        /// </summary>
        public override void HandleTask(InviteGuest_AskTask vTask)
        {
            InviteGuest_RetTask task = new InviteGuest_RetTask();
            TransportToUserTask taskToC = new TransportToUserTask();
            task.PlayerGuid = vTask.Myguid;
            task.GuestGuid = vTask.GuestGuid;
            for (int HunLiId = 0; HunLiId < m_MarryInfo.Count; HunLiId++)
            {
                if (m_MarryInfo[HunLiId].XinRen_1.Guid == vTask.Myguid ||m_MarryInfo[HunLiId].XinRen_2.Guid == vTask.Myguid)
                {
                    // A full guest list is answered with Full, and the panel is not refreshed.
                    if (m_MarryInfo[HunLiId].BinKeList.Count >= m_MarryInfo[HunLiId].MaxNum)
                    {
                        task.nRet = (int)EInviteFailType.EInviteFailType_Full;
                        taskToC.m_Guid.m_lGuid = vTask.Myguid;
                        taskToC.m_Task = task;
                        ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, taskToC);
                        return;
                    }
                    for (int j = 0; j < m_MarryInfo[HunLiId].BinKeList.Count; j++)
                    {
                        if (m_MarryInfo[HunLiId].BinKeList[j].Guid == vTask.GuestGuid)
                        {
                            // Inviting someone who is already a guest is answered with Already,
                            // and the partners are still sent a fresh panel.
                            task.nRet = (int)EInviteFailType.EInviteFailType_Already;
                            taskToC.m_Guid.m_lGuid = vTask.Myguid;
                            taskToC.m_Task = task;
                            ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, taskToC);
                            UpdateMarryInfoToXinRen(HunLiId);
                            return;
                        }
                    }
                    if (m_MarryInfo[HunLiId].BinKeList.Find(p => p.Guid == vTask.GuestGuid) == null)
                    {
                        SMDMarryPlayerInfo p = new SMDMarryPlayerInfo();
                        p.Guid = vTask.GuestGuid;
                        p.Name = vTask.GuestName;
                        m_MarryInfo[HunLiId].BinKeList.Add(p);//如果没有向某某发出了邀请,里面也没有某人,就加进来
                    }
                    task.nRet = (int)EInviteFailType.EInviteFailType_Sucess;
                    taskToC.m_Guid.m_lGuid = vTask.Myguid;
                    taskToC.m_Task = task;
                    ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, taskToC);
                        //向其他人通知信息变更
                    UpdateMarryInfoToXinRen(HunLiId);
                    #region 邮件处理
                    // Mail comes after the success reply and the refresh. A missing template or
                    // scene row therefore skips only the mail, and the guest stays invited.
                    Tab_Mail mailTemplet = DataInstance<Tab_Mail>.Instance.GetDataById(1403);
                    if (mailTemplet == null)
                    {
                        return;
                    }
                    List<int> vItemID = new List<int>();
                    List<int> vItemNum = new List<int>();
                    List<bool> vIsBound = new List<bool>();
                    vItemID.Add(103051001);//默认送喜糖
                    vItemNum.Add(1);
                    vIsBound.Add(true);

                    Tab_MarrySceneInfo db = DataInstance<Tab_MarrySceneInfo>.Instance.GetDataById(HunLiId + 1);
                    if (db!=null)
                    {
                        DateTime ServerTime = new DateTime(ServerHelper.GetServerTime() * TimeSpan.TicksPerMillisecond);
                        MailOperator.SendMailByData(vTask.GuestGuid, mailTemplet.Title, string.Format(mailTemplet.Content, 
                            m_MarryInfo[HunLiId].XinRen_1.Name, m_MarryInfo[HunLiId].XinRen_2.Name, ServerTime.Month.ToString() + "月" + ServerTime.Day.ToString() + "日" + (db.StartTime / 10000).ToString("00") + ":" + (db.StartTime / 100 % 100).ToString("00")), 
                            vItemID, vItemNum, vIsBound, null);
                    }
                    #endregion

                    return;
                }
            }


        }

        /// <summary>
        /// A player asks to join the slot with one-based id HunLiId, so index HunLiId - 1 is used.
        /// An out-of-range id gets no reply at all. Being a pending applicant gives YetApply and
        /// being a guest gives YetBinKe. The guest check runs second, so its result wins if both
        /// apply. Only a success adds the player to ApplyList; this handler does not check the
        /// number of applicants or MaxNum. In range, the applicant is answered and the partners are
        /// refreshed either way.
        /// </summary>
        public override void HandleTask(ApplyJoinHunLi_AskTask vTask)
        {
            ApplyJoinHunLi_RetTask task = new ApplyJoinHunLi_RetTask();
            task.nRet = (int)EApplyFailType.EApplyFailType_Sucess;
            if (vTask.HunLiId - 1 < m_MarryInfo.Count && vTask.HunLiId - 1 >= 0)
            {
                for (int i = 0; i < m_MarryInfo[vTask.HunLiId - 1].ApplyList.Count; i++)
                {
                    if (vTask.Guid == m_MarryInfo[vTask.HunLiId - 1].ApplyList[i].Guid)
                    {
                        task.nRet = (int)EApplyFailType.EApplyFailType_YetApply;
                    }
                }
                for (int j = 0; j < m_MarryInfo[vTask.HunLiId - 1].BinKeList.Count; j++)
                {
                    if (vTask.Guid == m_MarryInfo[vTask.HunLiId - 1].BinKeList[j].Guid)
                    {
                        task.nRet = (int)EApplyFailType.EApplyFailType_YetBinKe;
                    }
                }
                if (task.nRet == (int)EApplyFailType.EApplyFailType_Sucess)
                {
                    SMDMarryPlayerInfo p = new SMDMarryPlayerInfo();
                    p.Guid = vTask.Guid;
                    p.Name = vTask.Name;
                    m_MarryInfo[vTask.HunLiId - 1].ApplyList.Add(p);
                }

                task.Guid = vTask.Guid;

                var tempTask = new TransportToUserTask();
                tempTask.m_Guid.m_lGuid = vTask.Guid;
                tempTask.m_Task = task;

                ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, tempTask);
                    //更新结婚的人准备有人来申请
                UpdateMarryInfoToXinRen(vTask.HunLiId - 1);
            }
        }

        //发送的是互谅邀请  的一些信息
        public override void HandleTask(PlayerLoginToMarry_AskTask vTask)
        {
            // The reply can carry two parts, each left null when it does not apply. GC_Msg_1
            // describes a slot whose window is open and whose start has already been broadcast, so
            // a player who logs in during a wedding still sees it. GC_Msg_2 is the player's own
            // wedding panel when they are a partner. When several slots match, later slots
            // overwrite earlier ones.
            PlayerLoginToMarry_RetTask taskRetC = new PlayerLoginToMarry_RetTask();
            taskRetC.Guid = vTask.Guid;
            taskRetC.GC_Msg_1 = null;
            taskRetC.GC_Msg_2 = null;
            for (int i = 0; i < m_MarryInfo.Count; i++)
            {
                Tab_MarrySceneInfo db1 = DataInstance<Tab_MarrySceneInfo>.Instance.GetDataById(i + 1);
                if (db1 == null)
                    continue;
                // The same HHMMSS packing as in UpdateMarryInfoToUser. Unlike that method, this
                // one does not check the stage; it relies on the broadcast flag being set.
                int t1 = System.DateTime.Now.Hour * 10000 + System.DateTime.Now.Minute * 100 + System.DateTime.Now.Second;
                int ti = System.DateTime.Now.Hour * 10000 + System.DateTime.Now.Minute * 100 + System.DateTime.Now.Second;
                if (t1 > db1.StartTime && ti <= db1.EndTime && m_MarryStageList[i])
                {
                    GC_HunLiInfo tab = new GC_HunLiInfo();
                    tab.XinRen_1 = new SMDMarryPlayerInfo();
                    tab.XinRen_2 = new SMDMarryPlayerInfo();
                    tab.XinRen_1.Guid = m_MarryInfo[i].XinRen_1.Guid;
                    tab.XinRen_2.Guid = m_MarryInfo[i].XinRen_2.Guid;
                    tab.XinRen_1.Name = m_MarryInfo[i].XinRen_1.Name;
                    tab.XinRen_2.Name = m_MarryInfo[i].XinRen_2.Name;
                    tab.XinRen_1.MenPai = m_MarryInfo[i].XinRen_1.MenPai;
                    tab.XinRen_2.MenPai = m_MarryInfo[i].XinRen_2.MenPai;
                    tab.XinRen_1.Sex = m_MarryInfo[i].XinRen_1.Sex;
                    tab.XinRen_2.Sex = m_MarryInfo[i].XinRen_2.Sex;
                    tab.HunLiId = i+1;
                    tab.MaxNum = m_MarryInfo[i].MaxNum;
                    taskRetC.GC_Msg_1 = tab;
                }
                if (m_MarryInfo[i].XinRen_1.Guid == vTask.Guid ||m_MarryInfo[i].XinRen_2.Guid == vTask.Guid)
                {
                    GC_InitMyHunLiId taskRet = new GC_InitMyHunLiId();
                    taskRet.HunLiId = i + 1;
                    taskRet.ApplyList.Clear();
                    taskRet.ApplyList.AddRange(m_MarryInfo[i].ApplyList);
                    taskRet.MaxNum = m_MarryInfo[i].MaxNum;
                    taskRet.BinKeList.Clear();
                    taskRet.BinKeList.AddRange(m_MarryInfo[i].BinKeList);
                    taskRetC.GC_Msg_2 = taskRet;
                }

            }

            var tempTask = new TransportToUserTask();
            tempTask.m_Guid.m_lGuid = vTask.Guid;
            tempTask.m_Task = taskRetC;

            ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, tempTask);
        }


        /// <summary>
        /// Returns every wedding slot in m_MarryInfo to the requesting player, in slot order. The
        /// reply's new list holds the same SMDMarryInfo objects.
        /// </summary>
        public override void HandleTask(PlayerUpdateYuYueList_AskTask vTask)
        {
            PlayerUpdateYuYueList_RetTask task = new PlayerUpdateYuYueList_RetTask();
            task.Guid = vTask.Guid;
            task.vInfo = new List<SMDMarryInfo>();
            task.vInfo.Clear();
            task.vInfo.AddRange(m_MarryInfo);

            var tempTask = new TransportToUserTask();
            tempTask.m_Guid.m_lGuid = vTask.Guid;
            tempTask.m_Task = task;

            ServiceManager.Instance.ReceiveTask(ServiceType.CONNECTSERVER, tempTask);
        }      
    }
}
