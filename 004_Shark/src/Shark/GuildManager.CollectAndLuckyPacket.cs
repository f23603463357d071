using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using CoreLib;
using System.Text;
using System.Linq;
using LitJson;

namespace Shark
{
    public sealed partial class GuildManager
    {
        #region  帮派物品袋 自动清理逻辑



        /// <summary>
        /// 通知在线玩家。新的物品袋群信息
        /// </summary>
        /// <param name="GIndex"></param>
        /// <param name="vGuildWarehouse"></param>
        private void BroadCastGuildWarehouseAutoDelete(int GIndex, SMDGuildWarehouse vGuildWarehouse)
        {
            for (int i = 0; i < m_Guilds[GIndex].GetGuildMembers().Count; i++)
            {
                if (m_Guilds[GIndex].GetGuildMembers()[i].IsOnline)
                {
                    SednGuildWarehouseAutoDeletePkt(m_Guilds[GIndex].GetGuildMembers()[i].CharGuid, vGuildWarehouse);
                }

            }

        }
        /// <summary>
        /// 通知玩家，物品袋物品变化
        /// </summary>
        /// <param name="lUserGuid"></param>
        /// <param name="vGuildWarehouse"></param>
        private void SednGuildWarehouseAutoDeletePkt(long lUserGuid, SMDGuildWarehouse vGuildWarehouse)
        {
            SendGuildWarehouseAutoDeleteTask sendWarehouseAutoDeleteTask = new SendGuildWarehouseAutoDeleteTask();
            sendWarehouseAutoDeleteTask.PlayerGuid = lUserGuid;
            sendWarehouseAutoDeleteTask.vGuildWarehouse = vGuildWarehouse;

            TransportToUserTask transportTask = new TransportToUserTask()
            {
                m_Guid = new Guid64() { m_lGuid = sendWarehouseAutoDeleteTask.PlayerGuid },
                m_Task = sendWarehouseAutoDeleteTask
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.USER, transportTask);
        }
        #endregion

        # region 帮派红包触发清理逻辑
        /// <summary>
        /// 通知在线成员 帮派红包列表
        /// </summary>
        /// <param name="GIndex"></param>
        private void BroadCastGuildLuckyPacket(int GIndex)
        {
            for (int i = 0; i < m_Guilds[GIndex].GetGuildMembers().Count; i++)
            {
                if (m_Guilds[GIndex].GetGuildMembers()[i].IsOnline)
                {

                    SednGuildLukyPkt(m_Guilds[GIndex].GetGuildMembers()[i].CharGuid, m_Guilds[GIndex].GetGuildLuckyPacketList());
                }

            }

        }


        #endregion

        #region 帮派红包组件


        /// <summary>
        /// 通知玩家，帮派红包变化
        /// </summary>
        /// <param name="lUserGuid"></param>
        /// <param name="LuckyPacketList"></param>
        private void SednGuildLukyPkt(long lUserGuid, List<SMDGuildLuckyPacket> LuckyPacketList)
        {
            SendGuildLuckyPacketTask sendLuckyPaketTask = new SendGuildLuckyPacketTask();
            sendLuckyPaketTask.PlayerGuid = lUserGuid;
            sendLuckyPaketTask.LuckyPacketList = new List<SMDGuildLuckyPacket>();
            sendLuckyPaketTask.LuckyPacketList.AddRange(LuckyPacketList);
            TransportToUserTask transportTask = new TransportToUserTask()
            {
                m_Guid = new Guid64() { m_lGuid = sendLuckyPaketTask.PlayerGuid },
                m_Task = sendLuckyPaketTask
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.USER, transportTask);
        }

        private void BroadCastGuildBossAlert(int GIndex)
        {
            for (int i = 0; i < m_Guilds[GIndex].GetGuildMembers().Count; i++)
            {
                if (!m_Guilds[GIndex].GetGuildMembers()[i].IsOnline)
                {
                    continue;
                }
                SendGuildBossAlertTask boss = new SendGuildBossAlertTask();
                boss.PlayerGuid = m_Guilds[GIndex].GetGuildMembers()[i].CharGuid;
                TransportToUserTask tasks = new TransportToUserTask();
                tasks.m_Guid = new Guid64() { m_lGuid = boss.PlayerGuid };
                tasks.m_Task = boss;
                ServiceManager.Instance.ReceiveTask(ServiceType.USER, tasks);
            }
        }

        /// <summary>
        /// 发送帮派消息给在线玩家
        /// </summary>
        /// <param name="PlayerId"></param>
        void SendGuildMsgToUser(long PlayerId, GuildMsg Msg, int nType = (int)EGuildMsgType.Guild)
        {
            if (!m_OnlinePlayer.Contains(PlayerId))
           {
                return;
            }

            SendGuildMsgToUserTask task = new SendGuildMsgToUserTask();
            task.GuildMsg = Msg;
            task.nType = nType;
            TransportToUserTask transportTask = new TransportToUserTask()
            {
                m_Guid = new Guid64() { m_lGuid = PlayerId },
                m_Task = task
            };

            ServiceManager.Instance.ReceiveTask(ServiceType.USER, transportTask);
        }

        public void ChangeMemberInfo(long lGuildGuid, long lUserGuid, string strName, int nMenPai, int nVipLevel,int nSex, SMDKneadFaceFinalData vData = null, List<SMDAvatarUnit>vAvatarInfo = null)
        {
            // 检测帮派存在么？
            int guildIndex = -1;
            if (!IsGuildIdExist(lGuildGuid, ref guildIndex))
            {
                return;
            }
            var guildData = m_Guilds[guildIndex];
            for(int i = 0; i < guildData.GetGuildMembers().Count; i++)
            {
                var info = guildData.GetGuildMembers()[i];
                if(info.CharGuid == lUserGuid)
                {
                    // 找到该成员，修改信息

                    //红包记录
                    var luckPakets = guildData.GetGuildLuckyPacketList();
                    if(luckPakets != null && luckPakets.Count > 0)
                    {
                        for(int p = 0; p < luckPakets.Count; p++)
                        {
                            var pk = luckPakets[p];
                            if(pk != null)
                            {
                                if(pk.SenderGuid == lUserGuid)
                                {
                                    // 是这个人的红包
                                    if(!string.IsNullOrEmpty(strName))
                                    {
                                        pk.SenderName = strName;
                                    }
                                }

                                //幸运儿记录的修改
                                if (pk.CopyReceiverName.Contains(info.CharName))
                                {
                                    var namescnt = pk.CopyReceiverName.Count;
                                    for(int j = 0; j < namescnt; j++)
                                    {
                                        if(pk.CopyReceiverName[j] == info.CharName)
                                        { 
                                            if(!string.IsNullOrEmpty(strName))
                                            {
                                                pk.CopyReceiverName[j] = strName;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }


                    if (!string.IsNullOrEmpty(strName))
                    {
                        info.CharName = strName;
                    }

                    if(nMenPai > 0)
                    {
                        info.MenPai = nMenPai;
                    }

                    if(nVipLevel >= 0)
                    {
                        info.VipLevel = nVipLevel;
                    }

                    if(nSex > 0)
                    {
                        info.Sex = nSex;
                    }

                    if(info.GuildPosition == (int)EGuildDutyEnum.Player1)
                    {
                        //修改了宗主数据
                        if(!string.IsNullOrEmpty(strName))
                        {
                            guildData.Data.ChiefName = strName;
                        }


                        var GuildKing = guildData.Data.GuildBattleShowAvatarData;
                        if(GuildKing != null)
                        {
                            if (!string.IsNullOrEmpty(strName))
                            {
                                GuildKing.Name = strName;
                            }

                            if(nMenPai > 0)
                            {
                                GuildKing.MenPai = nMenPai;
                            }

                            if(nSex > 0)
                            {
                                GuildKing.Sex = nSex;
                            }

                            if(vData != null)
                            {
                                GuildKing.KneadFaceFinalData = vData;
                            }
                            if (vAvatarInfo != null)
                            {
                                GuildKing.ClothAvatarUnit = vAvatarInfo[0];
                                GuildKing.WeaponAvatarUnit = vAvatarInfo[1];
                                GuildKing.HairAvatarUnit = vAvatarInfo[2];
                            }
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// 发送帮派提示给其他成员
        /// </summary>
        /// <returns></returns>
        public OperateResult ChangeGuildTip(long lGuildGuid, long lUserGuid, string content)
        {


            int iGuildIndex = -1;
            int iPayerIndex = -1;
            if (!IsGuildIdExist(lGuildGuid, ref iGuildIndex))
            {
                return OperateResult.GuildTaskAlreadyExist;
            }
            if (!IsPlayerIdExist(lUserGuid, iGuildIndex, ref iPayerIndex))
            {
                return OperateResult.OperateResult_Guild_NotMember;
            }
            if (2 < m_Guilds[iGuildIndex].GetGuildPositionByPlayerIndex(iPayerIndex))
            {
                return OperateResult.OperateResult_Friend_NoPrivilege;
            }
            List<SMDGuildMember> guildMamber = m_Guilds[iGuildIndex].GetGuildMembers();

            if (guildMamber != null && guildMamber.Count > 0)
            {

                for (int index = 0; index < guildMamber.Count; index++)
                {
                    if (guildMamber[index].CharGuid == lUserGuid)
                    {
                        continue;
                    }
                    GC_ChatGetMsg retMsg = new GC_ChatGetMsg();
                    retMsg.MsgType = 9;
                    retMsg.SendTime = ServerHelper.GetServerTime();
                    retMsg.MenPai = guildMamber[index].MenPai;
                    retMsg.SenderId = lUserGuid;
                    retMsg.RecId = guildMamber[index].CharGuid;
                    retMsg.Result = 10;
                    retMsg.Sex = guildMamber[index].Sex;

                    StringBuilder sb = new StringBuilder();
                    sb.Append((int)ESmsType.ESmsType_GuildPosition);
                    if (content.Length > 0)
                    {
                        sb.Append(',');
                        sb.Append(content);
                        sb.Append(',');
                        if (m_Guilds[iGuildIndex].GetGuildPositionByPlayerIndex(iPayerIndex) == (int)EGuildDutyEnum.Player1)
                        {
                            sb.Append("宗主");

                        }
                        else if (m_Guilds[iGuildIndex].GetGuildPositionByPlayerIndex(iPayerIndex) == (int)EGuildDutyEnum.Player2)
                        {
                            sb.Append("副宗主");

                        }
                    }
                    retMsg.Message = sb.ToString();

                    FriendMsgMsg returnMsg = new FriendMsgMsg(retMsg);
                    SendFriendMsgTask task = new SendFriendMsgTask();
                    task.m_Msg = returnMsg;
                    ServiceManager.Instance.ReceiveTask(ServiceType.EVENT, task);
                }
            }
            return OperateResult.OperateResult_success;
        }
        public OperateResult GMSetGuildMessage(long GuildId, string Message)
        {
             int iGIndex = -1;
            if(!IsGuildIdExist(GuildId, ref iGIndex))
            {
                return OperateResult.GuildTaskAlreadyExist;
            }
            m_Guilds[iGIndex].SetDesc(Message);
            return OperateResult.OperateResult_success;
        }


        /// <summary>
        /// 热血精魄 开始
        /// </summary>
        /// <param name="GuildId"></param>
        /// <returns></returns>
        public int StartGuildGasRefining(long GuildId)
        {
            if (!m_GuildGasRefiningInfo.ContainsKey(GuildId))
            {
                GuildTotalPointData data = new GuildTotalPointData();
                data.TotalPoint = 0;
                data.RefchTime = 0;
                data.GuildId = GuildId;
                m_GuildGasRefiningInfo.Add(GuildId, data);

                for (int i = 0; i < m_Guilds.Count; i++)
                {
                    if (GuildId == m_Guilds[i].GetGuildId())
                    {
                        m_GuildGasRefiningInfo[GuildId].GuildName = m_Guilds[i].GetGuildName();
                    }
                }
            }
            return 0;
        }

        public OperateResult AddCollectPoint(long GuildId, long ObjId, int CollectType, int VIPBaseAddTime)
        {
            OperateResult Result = OperateResult.OperateResult_success;
            int iGIndex = -1;
            if (!m_GuildUserGasRefiningInfo.ContainsKey(ObjId))
            {
                GuildUserCollection data = new GuildUserCollection();
                data.HighGroupPointNum = 0;
                data.MiddGroupPointNum = 0;
                data.LowGroupPointNum = 0;
                data.Point = 0;
                m_GuildUserGasRefiningInfo.Add(ObjId, data);
            }

            if (!IsGuildIdExist(GuildId, ref iGIndex))
            {
                return OperateResult.GuildTaskAlreadyExist;
            }

            if (!m_GuildGasRefiningInfo.ContainsKey(GuildId))
            {
                GuildTotalPointData data = new GuildTotalPointData();
                data.TotalPoint = 0;
                data.RefchTime = 0;
                data.GuildId = GuildId;
                m_GuildGasRefiningInfo.Add(GuildId, data);

                for (int i = 0; i < m_Guilds.Count; i++)
                {
                    if (GuildId == m_Guilds[i].GetGuildId())
                    {
                        m_GuildGasRefiningInfo[GuildId].GuildName = m_Guilds[i].GetGuildName();
                    }
                }
            }

            //变更用户数据
            Tab_GuideCollectBase item = DataInstance<Tab_GuideCollectBase>.Instance.GetDataById(CollectType);
            if (item != null)
            {
                if (CheckVipBaseLimit(CollectType, ObjId, VIPBaseAddTime))
                {
                    return OperateResult.GuildCollectVipTopLmit;
                }

                if (CollectType == (int)CollectGuise.HighGroup)
                {
                    m_GuildUserGasRefiningInfo[ObjId].HighGroupPointNum++;
                }
                else if (CollectType == (int)CollectGuise.MiddGroup)
                {
                    m_GuildUserGasRefiningInfo[ObjId].MiddGroupPointNum++;
                }
                else if (CollectType == (int)CollectGuise.LowGroup)
                {
                    m_GuildUserGasRefiningInfo[ObjId].LowGroupPointNum++;
                }
                m_GuildUserGasRefiningInfo[ObjId].Point += item.AddPointNum;
                m_GuildGasRefiningInfo[GuildId].TotalPoint += item.AddPointNum;
                m_GuildGasRefiningInfo[GuildId].RefchTime = new DateTime(ServerHelper.GetServerTime() * TimeSpan.TicksPerMillisecond).Ticks;

                if (RandomFuben(CollectType, ObjId))
                {
                    Result = OperateResult.OperateResult_Guild_StartGasRefining;
                }
                //这里需要推送消息到在线用户去
                SendGuildUserCollectTask task = new SendGuildUserCollectTask();
                task.PlayerGuid = ObjId;
                task.HighGroupPointNum = m_GuildUserGasRefiningInfo[ObjId].HighGroupPointNum;
                task.MiddGroupPointNum = m_GuildUserGasRefiningInfo[ObjId].MiddGroupPointNum;
                task.LowGroupPointNum = m_GuildUserGasRefiningInfo[ObjId].LowGroupPointNum;
                task.Point = m_GuildUserGasRefiningInfo[ObjId].Point;
                TransportToUserTask transportTask = new TransportToUserTask()
                {
                    m_Guid = new Guid64() { m_lGuid = ObjId },
                    m_Task = task
                };
                ServiceManager.Instance.ReceiveTask(ServiceType.USER, transportTask);
            }
            else
            {
                Result = OperateResult.OperateResult_Error;
            }
            return Result;
        }

        /// <summary>
        /// 随机副本处理
        /// 高级别，中级别，低级别  根据规则处理，只有高级别
        /// </summary>
        /// <param name="CollectType"></param>
        /// <returns></returns>
        public bool RandomFuben(int CollectType, long objid)
        {
            Tab_GuideCollectBase item = DataInstance<Tab_GuideCollectBase>.Instance.GetDataById(CollectType);
            if (item != null)
            {
                List<Tab_GuideCollectBase> db = DataInstance<Tab_GuideCollectBase>.Instance.ListData;
                int ResultNum = RandomHelper.Instance.Range(1, 10000);
                if (item.CombatProbability * 100 < ResultNum)
                {
                    if (CollectType == (int)CollectGuise.HighGroup && m_GuildUserGasRefiningInfo[objid].HighGroupPointNum == 1)
                    {
                        m_GuildUserGasRefiningInfo[objid].HighOneStatus = false;
                    }

                    if ((CollectType == (int)CollectGuise.HighGroup && m_GuildUserGasRefiningInfo[objid].HighGroupPointNum == 2) && !m_GuildUserGasRefiningInfo[objid].HighOneStatus)
                    {
                        m_GuildUserGasRefiningInfo[objid].HighOneStatus = true;
                        return true;
                    }
                    return false;
                }
                else
                {
                    if (CollectType == (int)CollectGuise.HighGroup && !(m_GuildUserGasRefiningInfo[objid].HighGroupPointNum > 2))
                    {
                        m_GuildUserGasRefiningInfo[objid].HighOneStatus = true;
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 玩家副本有无上限计算,天赋影响上限
        /// </summary>
        /// <param name="CollectType"></param>
        /// <param name="ObjId"></param>
        /// <param name="VIPBaseAddTime"></param>
        /// <returns></returns>
        public bool CheckVipBaseLimit(int CollectType, long ObjId, int VIPBaseAddTime)
        {
            int mtime = 0;
            int retTime = 0;
            if (VIPBaseAddTime < 0)
            { //天赋增加
                return true;
            }

            if (CollectType == (int)CollectGuise.HighGroup)
            {
                retTime = 2;
                mtime = m_GuildUserGasRefiningInfo[ObjId].HighGroupPointNum;
            }
            else if (CollectType == (int)CollectGuise.MiddGroup)
            {
                retTime = 5;
                mtime = m_GuildUserGasRefiningInfo[ObjId].MiddGroupPointNum;
            }
            else if (CollectType == (int)CollectGuise.LowGroup)
            {
                retTime = 7;
                mtime = m_GuildUserGasRefiningInfo[ObjId].LowGroupPointNum;
            }


            if (VIPBaseAddTime + retTime <= mtime)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 拉取排行信息
        /// </summary>
        /// <param name="GuildId"></param>
        /// <param name="ObjId"></param>
        public void CollectRankList(long GuildId, long ObjId)
        {
            if (m_GuildGasRefiningInfo == null)
            {
                return;
            }
            SendGuildCollectRankTask task = new SendGuildCollectRankTask();
            task.PlayerGuid = ObjId;
            task.GuildRankList = new List<GuildTotalPointData>(m_GuildGasRefiningInfo.Values);
            TransportToUserTask transportTask = new TransportToUserTask()
            {
                m_Guid = new Guid64() { m_lGuid = ObjId },
                m_Task = task
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.USER, transportTask);
        }

        internal void CheckGuildCollectEnd()
        {
            if (m_GuildGasRefiningInfo == null || m_GuildGasRefiningInfo.Count == 0)
            {
                return;
            }
            Tab_ActivityBase data = DataInstance<Tab_ActivityBase>.Instance.GetDataById(31);
            if (data == null)
            {
                return;
            }
            for (int Idx = 0; Idx < data.EndTimeList.Count; Idx++)
            {
                if (TimeCheck.IsTrigger((ETriggerType)data.OpenTimeType, data.EndTimeList[Idx]) && m_GuildPackageStatus == (int)GuildPackageStatus.GUILD_PACKAGE_NO_SEND)
                {
                    foreach (var v in m_GuildGasRefiningInfo)
                    {
                        var t = v.Value.TotalPoint;
                        if (t == 0)
                        {
                            continue;
                        }
                    }
                    m_GuildPackageStatus = (int)GuildPackageStatus.GUILD_PACKAGE_HAVED_SEND;
                    List<GuildTotalPointData> DataList = new List<GuildTotalPointData>();
                    DataList.AddRange(m_GuildGasRefiningInfo.Values);
                    DataList.Sort((GuildTotalPointData a, GuildTotalPointData b) =>
                    {
                        if (a.TotalPoint > b.TotalPoint)
                        {
                            return -1;
                        }
                        else if (a.TotalPoint == b.TotalPoint)
                        {
                            if (a.RefchTime < b.RefchTime)
                            {
                                return -1;
                            }
                        }
                        return 1;
                    });
                    //定位
                    List<String> CumsumerName = new List<string>();
                    List<int> TotalPoint = new List<int>();
                    for (int DataIndex = 0; DataIndex < 3; DataIndex++)
                    {
                        if (DataList.Count <= DataIndex)
                        {
                            break;
                        }
                        long GuildId = DataList[DataIndex].GuildId;
                        int iGIndex = -1;
                        if (!IsGuildIdExist(GuildId, ref iGIndex))
                        {
                            continue;
                        }

                        if (DataList[DataIndex].TotalPoint == 0)
                        {
                            continue;
                        }

                        CumsumerName.Add(m_Guilds[iGIndex].GetGuildName());
                        TotalPoint.Add(DataList[DataIndex].TotalPoint);

                        //红包组装发送
                        SMDGuildLuckyPacket TmpLuckPacket = new SMDGuildLuckyPacket();
                        TmpLuckPacket.Type = 1;
                        TmpLuckPacket.Time = ServerHelper.GetServerTime() * TimeSpan.TicksPerMillisecond;  //Ticks为单位，作为排序的基
                        TmpLuckPacket.State = 2;
                        int ContextId = -1;
                        if (DataIndex == 0)
                        {
                            ContextId = 20006;
                            TmpLuckPacket.Announcement = "10311";
                        }
                        else if (DataIndex == 1)
                        {
                            ContextId = 20007;
                            TmpLuckPacket.Announcement = "10312";
                        }
                        else if (DataIndex == 2)
                        {
                            ContextId = 20008;
                            TmpLuckPacket.Announcement = "10313";
                        }

                        if (ContextId > 0)
                        {
                            Tab_ClientConfig itemContent = DataInstance<Tab_ClientConfig>.Instance.GetDataById(ContextId);
                            TmpLuckPacket.Content = itemContent != null ? itemContent.StringParam : "";
                        }
                        Tab_ClientConfig itemDesc = DataInstance<Tab_ClientConfig>.Instance.GetDataById(20003);
                        TmpLuckPacket.Desc = itemDesc != null ? itemDesc.StringParam : "";
                        TmpLuckPacket.MoneyType = (int)MONEYTYPE.MONEY_BIND_YUANBAO;
                        TmpLuckPacket.MoneyNum = 0;
                        TmpLuckPacket.CopyCount = 20;
                        List<int> TmpCopyMoneyNum = new List<int>();
                        for (int newindex = 0; newindex < TmpLuckPacket.CopyCount; newindex++)
                        {
                            int CopyNum = (6 - DataIndex) * 5;
                            TmpCopyMoneyNum.Add(CopyNum);
                            TmpLuckPacket.MoneyNum += CopyNum;
                        }

                        TmpLuckPacket.CopyMoneyNum.Clear();
                        TmpLuckPacket.CopyMoneyNum.AddRange(TmpCopyMoneyNum);
                        TmpLuckPacket.CopyReceiverGuid.Clear();
                        TmpLuckPacket.CopyReceiverName.Clear();
                        TmpLuckPacket.CopyReceiverMenPai.Clear();
                        TmpLuckPacket.CopyReceiverSex.Clear();
                        TmpLuckPacket.SenderGuid = m_Guilds[iGIndex].Data.ChiefGuid;
                        TmpLuckPacket.SenderName = m_Guilds[iGIndex].Data.ChiefName;

                        for (int index = 0; index < m_Guilds[iGIndex].GetGuildMembers().Count; index++)
                        {
                            if (m_Guilds[iGIndex].GetGuildMembers()[index].CharGuid == TmpLuckPacket.SenderGuid)
                            {
                                TmpLuckPacket.SenderMemPai = m_Guilds[iGIndex].GetGuildMembers()[index].MenPai;
                                TmpLuckPacket.Sex = m_Guilds[iGIndex].GetGuildMembers()[index].Sex;
                            }
                        }
                        List<SMDGuildLuckyPacket> LuckyPacketList = new List<SMDGuildLuckyPacket>();
                        CreateGuildLuckyPacket(m_Guilds[iGIndex].GetGuildId(), TmpLuckPacket, ref LuckyPacketList);
                        SednGuildLukyPkt(m_Guilds[iGIndex].Data.ChiefGuid, LuckyPacketList);
                    }

                    String stipandparam = null;
                    if (CumsumerName.Count == 3)
                    {
                        stipandparam = "#{10301}";
                        stipandparam = ServerHelper.GetServerTipsStr(stipandparam, CumsumerName[0], TotalPoint[0].ToString(), CumsumerName[1], TotalPoint[1].ToString(), CumsumerName[2], TotalPoint[2].ToString());
                    }
                    else if (CumsumerName.Count == 2)
                    {
                        stipandparam = "#{10302}";
                        stipandparam = ServerHelper.GetServerTipsStr(stipandparam, CumsumerName[0], TotalPoint[0].ToString(), CumsumerName[1], TotalPoint[1].ToString());

                    }
                    else if (CumsumerName.Count == 1)
                    {
                        stipandparam = "#{10303}";
                        stipandparam = ServerHelper.GetServerTipsStr(stipandparam, CumsumerName[0], TotalPoint[0].ToString());
                    }

                    //判断在线公会在线的通知


                    for (int i = 0; i < m_Guilds.Count; i++)
                    {
#if !SILVER //刷屏通知
                    //队内 队组 附近 工会 寄售
                    ChatOperator.SendChatChannalMsgTask(stipandparam, EChannalType.Guild, -1, -1, null, m_Guilds[i].GetGuildId());
#endif
                    }



                    return;
                }
                else if (TimeCheck.IsTrigger((ETriggerType)data.OpenTimeType, data.EndTimeList[Idx] + 1))
                {
                    m_GuildUserGasRefiningInfo.Clear();
                    m_GuildUserCollection.Clear();
                    m_GuildGasRefiningInfo.Clear();
                    m_GuildPackageStatus = (int)GuildPackageStatus.GUILD_PACKAGE_NO_SEND;
                    return;
                }
            }
        }

        public void RefreshGuildCollectData(long PlayerId)
        {
            SendGuildUserCollectTask task = new SendGuildUserCollectTask();
            if (!m_GuildUserGasRefiningInfo.ContainsKey(PlayerId))
            {
                task.PlayerGuid = PlayerId;
                task.HighGroupPointNum = 0;
                task.MiddGroupPointNum = 0;
                task.LowGroupPointNum = 0;
                task.Point = 0;
            }
            else
            {
                task.PlayerGuid = PlayerId;
                task.HighGroupPointNum = m_GuildUserGasRefiningInfo[PlayerId].HighGroupPointNum;
                task.MiddGroupPointNum = m_GuildUserGasRefiningInfo[PlayerId].MiddGroupPointNum;
                task.LowGroupPointNum = m_GuildUserGasRefiningInfo[PlayerId].LowGroupPointNum;
                task.Point = m_GuildUserGasRefiningInfo[PlayerId].Point;
            }
            TransportToUserTask transportTask = new TransportToUserTask()
            {
                m_Guid = new Guid64() { m_lGuid = PlayerId },
                m_Task = task
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.USER, transportTask);
        }


        public void SendChannalMessage(int nChannal, int nStrId, long nTargetId = -1, String param = null)
        {
            try
            {
                EChannalType myChannalType = (EChannalType)nChannal;

                String szMessage;

                szMessage = "#{" + nStrId.ToString() + "}";

                if (!String.IsNullOrEmpty(param))
                {
                    szMessage = ServerHelper.GetServerTipsStr(szMessage, param);
                }
                //刷屏通知
                ChatOperator.SendChatChannalMsgTask(szMessage, myChannalType, -1, -1, null, nTargetId);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("failed. Reason {0}", ex.ToString());
            }
        }

        internal void CheckGuildNotice()
        {
            //检测是否开启热血精魄活动
            Tab_ActivityBase data = DataInstance<Tab_ActivityBase>.Instance.GetDataById(31);
            if (data == null)
            {
                return;
            }
            for (int Idx = 0; Idx < data.EndTimeList.Count; Idx++)
            {
                if (TimeCheck.IsTrigger((ETriggerType)data.OpenTimeType, data.OpenTimeList[Idx] - 1))
                {
                    for (int i = 0; i < m_Guilds.Count; i++)
                    {
#if !SILVER //刷屏通知
                    //队内 队组 附近 工会 寄售
                    SendChannalMessage((int)EChannalType.Guild, (int)EServerTip.GuideCollectGuildTotalMinuteMsgTips, m_Guilds[i].GetGuildId());
#endif
                    }
                }

            }
        }


        public void ChangeZongZhu(long charGuid)
        {
            // 遍历所有帮派.
            for(int i = 0; i < m_Guilds.Count;i ++)
            {
                if (m_Guilds[i].ChangeGuildZongZhu(charGuid))
                {
                    // 发现了,结束循环.
                    return;
                }
            }
        }
        #endregion

        #region 名字库
        private static string RandomMaleName()
        {
            string sName = "";
            Tab_RobotRoleName itemCom = DataInstance<Tab_RobotRoleName>.Instance.GetDataById(0);
            if (itemCom == null)
            {
                return sName;
            }
            int iSum = itemCom.MaleNameNum;
            int MaleNamgeId = RandomHelper.Instance.Range(0, iSum);
            itemCom = DataInstance<Tab_RobotRoleName>.Instance.GetDataById(MaleNamgeId);
            if (itemCom != null)
            {
                sName = itemCom.MaleName;
            }
            return sName;
        }

        private static string RandomFamaleName()
        {
            string sName = "";
            Tab_RobotRoleName FamaleName = DataInstance<Tab_RobotRoleName>.Instance.GetDataById(0);
            if (FamaleName == null)
            {
                return sName;
            }
            int iSum = FamaleName.FemaleNameNum;
            int FamaleNameId = RandomHelper.Instance.Range(0, iSum);
            FamaleName = DataInstance<Tab_RobotRoleName>.Instance.GetDataById(FamaleNameId);
            if (FamaleName != null)
            {
                sName = FamaleName.FemaleName;
            }
            return sName;
        }

        private static string RandomSurnname()
        {
            string sName = "";
            Tab_RobotRoleName itemCom = DataInstance<Tab_RobotRoleName>.Instance.GetDataById(0);
            if (itemCom == null)
            {
                return sName;
            }
            int iSum = itemCom.SurnnameNum;
            int SurnnameId = RandomHelper.Instance.Range(0, iSum);
            itemCom = DataInstance<Tab_RobotRoleName>.Instance.GetDataById(SurnnameId);
            if (itemCom != null)
            {
                sName = itemCom.Surnname;
            }
            return sName;
        }

        #endregion
    
        public OperateResult GetGuildLuckyPacket(long GuildId, ref List<SMDGuildLuckyPacket> LuckyPacketList)
        {
            int iGIndex = -1;
            if (!IsGuildIdExist(GuildId, ref iGIndex))
            {
                // 帮派也不存在.
                return OperateResult.GuildTaskAlreadyExist;
            }
            if (m_Guilds[iGIndex].GetGuildLuckyPacketList().Count == 0)
            {
                return OperateResult.OperateResult_Guild_GuildGuildLuckyPacketListIsNone;
            }

            LuckyPacketList = m_Guilds[iGIndex].GetGuildLuckyPacketList();

            return OperateResult.OperateResult_success;

        }
        
        public OperateResult CreateGuildLuckyPacket(long GuildId, SMDGuildLuckyPacket LuckyPacket, ref List<SMDGuildLuckyPacket> LuckyPacketList)
        {
            int iGIndex = -1;
            if (!IsGuildIdExist(GuildId, ref iGIndex))
            {
                // 帮派也不存在.
                return OperateResult.GuildTaskAlreadyExist;
            }
            if (!CheckLuckyPacket(LuckyPacket))
            {
                return OperateResult.OperateResult_Friend_NoPrivilege;
            }
            LuckyPacket.Guid = m_GuildLuckyPacketSerial++;
            m_Guilds[iGIndex].GetGuildLuckyPacketList().Add(LuckyPacket);

            LuckyPacketList.Clear();
            LuckyPacketList.AddRange(m_Guilds[iGIndex].GetGuildLuckyPacketList());

            if (LuckyPacket.State == 1)
            {
                BroadCastGuildLuckyPacket(iGIndex);
            }
            return OperateResult.OperateResult_success;
        }
        /// <summary>
        /// 操作红包
        /// </summary>
        /// <param name="GuildId"></param>
        /// <param name="Guid"></param>
        /// <param name="Op"></param>
        /// <param name="LuckyPacket"></param>
        /// <param name="LuckyPacketList"></param>
        /// <returns></returns>
        public OperateResult OpGuildLuckyPacket(long GuildId, long Guid, int Op, long CharGuid, String CharName, int CharMenPai, int CharSex, int CopyCount, ref SMDGuildLuckyPacket LuckyPacket, ref List<SMDGuildLuckyPacket> LuckyPacketList)
        {
            int iGIndex = -1;
            if (!IsGuildIdExist(GuildId, ref iGIndex))
            {
                return OperateResult.GuildTaskAlreadyExist;
            }
            if (Op == (int)OpGuildLuckyEnum.Draw)
            {
                for (int index = 0; index < m_Guilds[iGIndex].GetGuildLuckyPacketList().Count; index++)
                {
                    if (m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].Guid == Guid)
                    {
                        if (m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].State == 1)
                        {
                            if (!m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].CopyReceiverGuid.Contains(CharGuid))
                            {
                                m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].CopyReceiverGuid.Add(CharGuid);
                                m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].CopyReceiverName.Add(CharName);
                                m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].CopyReceiverMenPai.Add(CharMenPai);
                                m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].CopyReceiverSex.Add(CharSex);
                                if (m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].CopyReceiverGuid.Count == m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].CopyCount)
                                {
                                    m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].State = 3;//表示是领取完了
                                }
                                LuckyPacket = m_Guilds[iGIndex].GetGuildLuckyPacketList()[index];
                                LuckyPacketList = m_Guilds[iGIndex].GetGuildLuckyPacketList();
                                return OperateResult.OperateResult_success;
                            }
                            LuckyPacket = m_Guilds[iGIndex].GetGuildLuckyPacketList()[index];
                            LuckyPacketList = m_Guilds[iGIndex].GetGuildLuckyPacketList();
                            return OperateResult.OperateResult_GuildPacketAlreadyDraw;
                        }
                        else
                        {
                            LuckyPacket = m_Guilds[iGIndex].GetGuildLuckyPacketList()[index];
                            LuckyPacketList = m_Guilds[iGIndex].GetGuildLuckyPacketList();
                            return OperateResult.OperateResult_GuildPacketHadDelete;
                        }
                    }
                }
            }
            else if (Op == (int)OpGuildLuckyEnum.GiveUp)
            {

            }
            else if (Op == (int)OpGuildLuckyEnum.Reconfirm)
            {

                for (int index = 0; index < m_Guilds[iGIndex].GetGuildLuckyPacketList().Count; index++)
                {
                    if (m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].Guid == Guid && m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].State == 2)
                    {
                        if (m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].CopyCount == 0)
                        {
                            if (CopyCount <= 0 || CopyCount > m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].MoneyNum)
                            {
                                return OperateResult.OperateResult_Error;
                            }
                            m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].CopyCount = CopyCount;
                            List<int> CopyMoneyList = new List<int>();
                            int RedMoney = m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].MoneyNum;
                            for (int CopyIndex = 0; CopyIndex < CopyCount - 1; CopyIndex++)
                            {
                                int retNum = RandomHelper.Instance.Range(1, (int)((float)RedMoney / (float)(CopyCount - CopyIndex) * 2));
                                CopyMoneyList.Add(retNum);
                                RedMoney -= retNum;
                            }
                            CopyMoneyList.Add(RedMoney);
                            m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].CopyMoneyNum.Clear();
                            m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].CopyMoneyNum.AddRange(CopyMoneyList);
                        }
                        m_Guilds[iGIndex].GetGuildLuckyPacketList()[index].State = 1;
                        BroadCastGuildLuckyPacket(iGIndex);
                        LuckyPacket = m_Guilds[iGIndex].GetGuildLuckyPacketList()[index];
                        LuckyPacketList = m_Guilds[iGIndex].GetGuildLuckyPacketList();
                        return OperateResult.OperateResult_success;
                    }
                }
            }

            return OperateResult.OperateResult_Error;
        }


        private bool CheckLuckyPacket(SMDGuildLuckyPacket LuckyPacket)
        {
            if (LuckyPacket == null)
            {
                return false;
            }
            return true;
        }
    }
}
