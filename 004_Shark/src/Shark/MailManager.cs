/*
 * Keeps all loaded mail in memory, grouped by receiver guid, and carries out mail operations:
 * sending to one player, to every known player or to one channel, listing, opening, updating,
 * collecting attachments, deleting and expiring. Requests are wrapped in MailBaseTask subclasses;
 * Commit queues them on the System service, and Execute runs the work against a MailManager and,
 * when a character guid was given, routes the same task back to that user. Mutating calls set a
 * dirty flag that SaveMail checks. The mail serial loaded by LoadMail advances once per new mail
 * and is written back by GetMailData. Online receivers also get new mail pushed to the User
 * service at once.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using Guid = CoreLib.Guid;

namespace Shark
{
    /// <summary>
    /// Base for a mail request that travels as a task. The sender calls Commit, Execute is later
    /// called with the MailManager, and subclasses put their work in ExecuteTask and may store an
    /// OperateResult in Result for the return trip.
    /// </summary>
    public abstract class MailBaseTask
    {
        private long _charguid = 0;
        public Action ExeCallBack { get; set; }
        public OperateResult Result { get; set; }

        public abstract void ExecuteTask(MailManager gm);

        /// <summary>
        /// Order matters: ExecuteTask runs first, so anything it writes into the task, such as
        /// Result, is in place before the same object is routed back to the user.
        /// </summary>
        public void Execute(MailManager gm)
        {
            ExecuteTask(gm);
            SendResultToService();
        }

        /// <summary>
        /// A charguid of 0, the default, means no reply, because SendResultToService then returns
        /// at once. The task object itself rides inside MailOperationReq, so the fields set here
        /// and in the subclass are what Execute later sees.
        /// </summary>
        public void Commit(long charguid = 0, Action cb = null)
        {
            _charguid = charguid;
            ExeCallBack = cb;
            MailOperationReq reqTask = new MailOperationReq();
            reqTask.MailTask = this;

            ServiceManager.Instance.ReceiveTask(ServiceType.System, reqTask);
        }

        /// <summary>
        /// Wraps this same task in MailOperationRet, then in a TransportToUserTask addressed by a
        /// Guid64 whose m_lGuid is the stored charguid, and queues that on the User service.
        /// </summary>
        void SendResultToService()
        {
            if (_charguid == 0)
            {
                return;
            }
            MailOperationRet retTask = new MailOperationRet();
            retTask.MailTask = this;

            var task = new TransportToUserTask();
            task.m_Task = retTask;
            Guid64 guid = new Guid64();
            guid.m_lGuid = _charguid;
            task.m_Guid = guid;
            ServiceManager.Instance.ReceiveTask(ServiceType.User, task);
        }
    }
    
    public sealed class MailManager
    {
        /// <summary>
        /// Maps each receiver guid to that receiver's mails. A list is created on the first mail
        /// and is never removed from the dictionary, even after expiry or deletion empties it.
        /// </summary>
        private Dictionary<long, List<SHMMailData>> m_Mails;
        /// <summary>
        /// LoadMail initializes the serial from the saved MailSerial, RecordMail hands out m_Serial
        /// with a post-increment, and GetMailData writes the current value back, so the saved
        /// serial is the next one to assign.
        /// </summary>
        private Guid64 m_Mailid;
        /// <summary>
        /// Set by mutating operations through MarkDirty and cleared by SaveMail, so an unchanged
        /// mailbox is not rewritten on each SaveMail call.
        /// </summary>
        private bool m_bDirty = false;
        private void MarkDirty()
        {
            m_bDirty = true;
        }

        /// <summary>
        /// Known character records. When non-empty, this list filters which saved mails LoadMail
        /// keeps, and it is the recipient list of SendMailToAllUser; it must be filled before
        /// LoadMail for the filter to apply.
        /// </summary>
        public List<SMDFullUserData> m_UserData = new List<SMDFullUserData>();
        MemSaveMonitor memSaveMonitor = new MemSaveMonitor(60, "Mail", 1e+08f);//内存监控每次存储的时间

        public MailManager()
        {
            m_Mails = new Dictionary<long, List<SHMMailData>>();
        }

        /// <summary>
        /// Builds the in-memory mailbox from saved data. Example: with m_UserData holding guids 10
        /// and 20, mails for 10 and 20 are grouped by receiver and a mail for 30 is skipped; with
        /// m_UserData empty, every mail is kept.
        /// </summary>
        internal void LoadMail(SMDMails mails)
        {
            // Initializes the serial before any mail is recorded, so new mail guids continue after
            // the stored ones.
            m_Mailid.Init(mails.MailSerial, (byte)DataType.DT_MailGuid, DBConfig.WorldId);

            for( int i = 0 ; i < mails.MailList.Count; ++i)
            {
                if( m_UserData != null && m_UserData.Count > 0 && !IsPlayerServer(mails.MailList[i].ReceiverGuid))
                {
                    continue;
                }
                    

                if (!m_Mails.ContainsKey(mails.MailList[i].ReceiverGuid))
                {
                    var list = new List<SHMMailData>();
                    var mailData = new SHMMailData(mails.MailList[i]);
                    list.Add(mailData);
                    m_Mails.Add(mails.MailList[i].ReceiverGuid, list);
                }
                else
                {
                    var mailData = new SHMMailData(mails.MailList[i]);
                    m_Mails[mails.MailList[i].ReceiverGuid].Add(mailData);
                }
            }
        }

        /// <summary>
        /// Linear scan over m_UserData, so LoadMail costs mails times users. The null or empty
        /// branch returns false, but LoadMail only calls this after checking the list is non-empty.
        /// </summary>
        bool IsPlayerServer(long nGuid) //判断是否本服角色
        {
            if (m_UserData == null||m_UserData.Count == 0)
                return false;
            foreach (var user in m_UserData)
            {
                if (user.basedata.CharGuid == nGuid)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Drops mails whose IsExpired reports true at the current server time; a receiver's list
        /// may become empty but stays in m_Mails.
        /// </summary>
        public void TickMails()
        {
            var serverTime = ServerHelper.GetServerTime();
            foreach(var item in m_Mails.Values)  //每次tick都会遍历拥有的玩家的邮件
            {
                if (item != null)
                {
                    for (int i = item.Count - 1; i >= 0; i--)
                    {//每次从后面往前遍历,当邮件失效时,就移除,不会影响前面的邮件位置
                        if (item[i].IsExpired(serverTime))
                        {
                            LogSystem.Mail.Debug("remove expired mail, title: {0}, receiver: {1}", item[i].Data.Title, item[i].Data.ReceiverGuid);
                            item.RemoveAt(i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends the mail in arrival order and stamps it from the shared serial; for example,
        /// serial 500 gives this mail guid 500 and leaves 501 for the next one.
        /// </summary>
        public void RecordMail(long ReceiverId, SHMMailData MailData)
        {
            MarkDirty();
            MailData.Data.MailGuid = m_Mailid.m_Serial++;
            if (m_Mails.ContainsKey(ReceiverId))
            {
                m_Mails[ReceiverId].Add(MailData);
            }
            else
            {
                var list = new List<SHMMailData>();
                list.Add(MailData);
                m_Mails.Add(ReceiverId, list);
            }
            LogSystem.Mail.Info("[Mail] : ReceiverId = {0}, Time = {1}, Op = Add, MailGuid = {2}, Title = {3}", ReceiverId, DateTime.Now.ToString(), MailData.Data.MailGuid, MailData.Data.Title);
            // Attachments are serialized to JSON with Newtonsoft only for this separate attachment
            // log.
            if(MailData.Data.Attachments != null && MailData.Data.Attachments.Count > 0)  //记录附件
            {
                LogSystem.MailAttachments.Info("[MailAttachments] : ReceiverId = {0}, MailGuid = {1}, Title = {2}, MailAttachments = {3}", ReceiverId, MailData.Data.MailGuid, MailData.Data.Title, Newtonsoft.Json.JsonConvert.SerializeObject(MailData.Data.Attachments));
            }
        }

        /// <summary>
        /// Sends every mail in MailList to each user whose basedata.channel_id equals ChannelId
        /// exactly, within the same level window as SendMailToAllUser. Individual SendMail results
        /// are ignored, and success is returned even when no user is on that channel.
        /// </summary>
        public OperateResult SendMailToAllUserByChannel(List<SMDFullUserData> userDataList, List<SMDMailData> MailList,string ChannelId)//按渠道发邮件
        {
            if (MailList == null || MailList.Count == 0)
            {
                return OperateResult.OR_MAIL_INVALIDE;
            }
            if (userDataList == null || userDataList.Count == 0)
            {
                return OperateResult.OR_NO_PLAYER_TO_SEND_MAIL;
            }

            for (int m = 0; m < userDataList.Count; m++)
            {
                var user = userDataList[m];
                if(user.basedata.channel_id == ChannelId)
                {

                    for (int i = 0; i < MailList.Count; i++)
                    {
                        // A bound of 0 or less means no bound, and both ends are inclusive; for
                        // example, LevelStart 10 and LevelEnd 30 send to levels 10 and 30 but skip
                        // 9 and 31.
                        if (MailList[i].LevelStart > 0 && user.basedata.Level < MailList[i].LevelStart) continue;
                        if (MailList[i].LevelEnd > 0 && user.basedata.Level > MailList[i].LevelEnd) continue;
                        // Passes -1 as the table id, so unless Tab_Mail has a row with that id,
                        // SendMail takes the clone path and each user gets a separate copy of this
                        // mail.
                        SendMail(user.basedata.CharGuid, -1, MailList[i], user.basedata.OnlineState);

                    }

                }

            }



            return OperateResult.OR_SUCCESS;
        }

        /// <summary>
        /// Unlike the channel variant, the recipients come from m_UserData rather than from a
        /// parameter.
        /// </summary>
        public OperateResult SendMailToAllUser(List<SMDMailData> MailList)//全服发邮件,给离线玩家名字等级不做校验
        {
            if (MailList == null || MailList.Count == 0)
            {
                return OperateResult.OR_MAIL_INVALIDE;
            }
            if (m_UserData == null || m_UserData.Count == 0)
            {
                return OperateResult.OR_NO_PLAYER_TO_SEND_MAIL;
            }
            var serverTime = ServerHelper.GetServerTime();
            for (int m = 0; m < m_UserData.Count; m++)
            {
                var user = m_UserData[m];
                // 604800000 is 7 days in milliseconds, so server time and LastLogoutTime are
                // compared as millisecond values; a user whose last logout was 8 days ago gets
                // nothing.
                if( (serverTime - user.binarydata.LastLogoutTime) > 604800000L)  //7天不上线的就不发
                {
                    Console.WriteLine("no send");
                    continue;
                }
                for (int i = 0; i < MailList.Count; i++)
                {
                    if (MailList[i].LevelStart > 0 && user.basedata.Level < MailList[i].LevelStart) continue;
                    if (MailList[i].LevelEnd > 0 && user.basedata.Level > MailList[i].LevelEnd) continue;
                    // Also skips users whose StarCraftUserData.UserScore is below a positive
                    // StarCarftScoreLimit; a limit of 0 or less disables the check.
                    if (MailList[i].StarCarftScoreLimit > 0 && user.binarydata.StarCraftUserData.UserScore < MailList[i].StarCarftScoreLimit) continue;
                    SendMail(user.basedata.CharGuid, -1, MailList[i], user.basedata.OnlineState);
                }
            }

            return OperateResult.OR_SUCCESS;
        }

        /// <summary>
        /// Builds one mail for PlayerId, either from the Tab_Mail row MailTabId or, if no such row
        /// exists, from a clone of OldMailData. It returns OR_MAIL_CONFIG_NOT_EXIST when neither
        /// source is available or the clone yields null, and robot guids return success without
        /// storing any mail.
        /// </summary>
        public OperateResult SendMail(long PlayerId, int MailTabId, SMDMailData OldMailData, int OnlineState = 1)
        {
            if (DBService.IsRobotGuid(PlayerId)) return OperateResult.OR_SUCCESS;
            SHMMailData MailData = new SHMMailData();
            var TempTab = DataInstance<Tab_Mail>.Instance.GetDataById(MailTabId);
            if (TempTab != null)
            {
                MailData.CreateMailData(PlayerId, MailTabId);
                MailOperator.SetMailValidTime(MailData.Data, 0); // set forever
            }
            else if (OldMailData != null)
            {
                // The copy is needed because this code writes ReceiverGuid and RecordMail writes
                // MailGuid into the data; sending one OldMailData to many players without copying
                // would leave them sharing a single object that holds only the last values
                // written.
                var OtherMailData = ServerHelper.CloneData(typeof(SMDMailData), OldMailData) as SMDMailData;
                if (OtherMailData == null)
                {
                    return OperateResult.OR_MAIL_CONFIG_NOT_EXIST;
                }
                MailData.Data = OtherMailData;
                MailData.Data.ReceiverGuid = PlayerId;
            }
            else
            {
                return OperateResult.OR_MAIL_CONFIG_NOT_EXIST;
            }

            // Recorded for online and offline receivers alike; an offline receiver can read it
            // later through RefreshMail.
            RecordMail(MailData.Data.ReceiverGuid, MailData);

            // Only an online receiver gets the mail pushed at once, as a SendMailToUserTask
            // wrapped in a TransportToUserTask addressed by PlayerId on the User service.
            if (OnlineState == PlayerDefine.Player_OnLine)
            {
                var task = new SendMailToUserTask();
                task.MailData = MailData.Data;
                var transportTask = new TransportToUserTask();
                Guid64 guid;
                guid = new Guid64();
                guid.m_lGuid = PlayerId;
                transportTask.m_Guid = guid;
                transportTask.m_Task = task;

                ServiceManager.Instance.ReceiveTask(ServiceType.User, transportTask);
            }
            return OperateResult.OR_SUCCESS;
        }


        /// <summary>
        /// Appends every stored mail of PlayerId to the caller's list without clearing it, so the
        /// list must already exist. A player with no entry yields OR_NO_PLAYER_TO_SEND_MAIL and
        /// leaves the list unchanged.
        /// </summary>
        public OperateResult RefreshMail(long PlayerId, ref List<SMDMailData> Mails)
        {
            List<SHMMailData> PlayerMailList = null;
            if (!m_Mails.TryGetValue(PlayerId, out PlayerMailList))
            {
                return OperateResult.OR_NO_PLAYER_TO_SEND_MAIL;
            }
            for (int i = 0; i < PlayerMailList.Count; i++)
            {
                Mails.Add(PlayerMailList[i].Data);
            }
            return OperateResult.OR_SUCCESS;
        }

        /// <summary>
        /// Removes mails in the open or removed state. After RemoveAt the next mail shifts into
        /// index i, so --i makes the loop test that index again; for example, with open mails at 0
        /// and 1, removing 0 moves the second mail to 0, and it is removed on the next pass. The
        /// dirty flag is set only when a mail is removed.
        /// </summary>
        public OperateResult CleanUpMail(long PlayerId)
        {
            List<SHMMailData> PlayerMailList = null;
            if (!m_Mails.TryGetValue(PlayerId, out PlayerMailList))
            {
                return OperateResult.OR_NO_PLAYER_TO_SEND_MAIL;
            }

            for (int i = 0; i < PlayerMailList.Count; i++)
            {
                if (MailDefine.Mail_Open == PlayerMailList[i].Data.MailState || MailDefine.Mail_Removed == PlayerMailList[i].Data.MailState)
                {
                    MarkDirty();
                    PlayerMailList.RemoveAt(i);
                    --i;
                }
            }
            return OperateResult.OR_SUCCESS;
        }

        /// <summary>
        /// Replaces each stored mail whose MailGuid matches one in ModifyMails with the caller's
        /// object itself. Unmatched guids are ignored, the flag is set even if nothing matched, and
        /// the whole mailbox is then appended to Mails.
        /// </summary>
        public OperateResult UpdateMail(long PlayerId, List<SMDMailData> ModifyMails, ref List<SMDMailData> Mails)
        {
            List<SHMMailData> PlayerMailList = null;
            if (!m_Mails.TryGetValue(PlayerId, out PlayerMailList))
            {
                return OperateResult.OR_MAIL_INVALIDE;
            }

            // Checked after the player lookup, so a missing player reports OR_MAIL_INVALIDE even
            // when ModifyMails is empty.
            if (null == ModifyMails || 0 >= ModifyMails.Count)
            {
                return OperateResult.OR_NO_PLAYER_TO_SEND_MAIL;
            }
            MarkDirty();
            for (int i = 0; i < ModifyMails.Count; i++)
            {
                for (int j = 0; j < PlayerMailList.Count; j++)
                {
                    if (ModifyMails[i].MailGuid == PlayerMailList[j].Data.MailGuid)
                    {
                        PlayerMailList[j].Data = ModifyMails[i];
                        break;
                    }
                }
            }

            for (int i = 0; i < PlayerMailList.Count; i++)
            {
                Mails.Add(PlayerMailList[i].Data);
            }

            return OperateResult.OR_SUCCESS;
        }

        /// <summary>
        /// Marks the mail with MailGuid as open and returns the whole mailbox in Mails; an unknown
        /// MailGuid changes no mail but still sets the dirty flag.
        /// </summary>
        public OperateResult OpenMail(long PlayerId, long MailGuid, ref List<SMDMailData> Mails)
        {
            List<SHMMailData> PlayerMailList = null;
            if (!m_Mails.TryGetValue(PlayerId, out PlayerMailList))
            {
                return OperateResult.OR_NO_PLAYER_TO_SEND_MAIL;
            }
            MarkDirty();
            for (int j = 0; j < PlayerMailList.Count; j++)
            {
                if (PlayerMailList[j].Data.MailGuid == MailGuid) //设为已读
                {
                    PlayerMailList[j].Data.MailState = MailDefine.Mail_Open;
                }
                Mails.Add(PlayerMailList[j].Data);
            }
            return OperateResult.OR_SUCCESS;
        }

        /// <summary>
        /// Collects only mails that are both listed in MailGuidList and in the Mail_VerifyValidated
        /// state, then sends them to the user as one SendMailAttachmentToUserTask. Mail state is
        /// not changed here, and the task is sent even when no mail qualifies.
        /// </summary>
        public OperateResult GetMailAttachment(long PlayerId, List<long> MailGuidList)
        {
            if (!m_Mails.ContainsKey(PlayerId))
            {
                return OperateResult.OR_MAIL_INVALIDE;
            }
            MarkDirty();
            var list = m_Mails[PlayerId];
            SendMailAttachmentToUserTask task = new SendMailAttachmentToUserTask();
            task.PlayerId = PlayerId;
            for (int i = 0; i < list.Count; i++)
            {
                if (MailGuidList.Contains(list[i].Data.MailGuid))
                {
                    if (MailDefine.Mail_VerifyValidated == list[i].Data.MailState)
                    {//只有通过验证的才需要发送附件
                        task.MailData.Add(list[i].Data);
                    }
                }
            }

            var tempTask = new TransportToUserTask();
            Guid64 guid;
            guid = new Guid64();
            guid.m_lGuid = PlayerId;
            tempTask.m_Guid = guid;
            tempTask.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.User, tempTask);
            return OperateResult.OR_SUCCESS;
        }

        /// <summary>
        /// For each listed guid, removes the first matching mail if it is open or removed, or if it
        /// is verify-validated with a negative AttachmentNum; mails in other states stay. Remaining
        /// mails are then appended to Mails.
        /// </summary>
        public OperateResult DeleteMail(long PlayerId, List<long> MailGuidList, ref List<SMDMailData> Mails)
        {
            List<SHMMailData> PlayerMailList = null;
            if (!m_Mails.TryGetValue(PlayerId, out PlayerMailList))
            {
                return OperateResult.OR_MAIL_INVALIDE;
            }
            MarkDirty();
            for (int j = 0; j < MailGuidList.Count; j++)
            {
                for (int i = 0; i < PlayerMailList.Count; i++)
                {
                    if (PlayerMailList[i].Data.MailGuid == MailGuidList[j])
                    {
                        if (PlayerMailList[i].Data.MailState == MailDefine.Mail_Open || PlayerMailList[i].Data.MailState == MailDefine.Mail_Removed)  //已读和提取才删除
                        {
                            LogSystem.Mail.Info("[Mail] : ReceiverId = {0}, Time = {1}, Op = Delete, MailGuid = {2}, Title = {3}", PlayerId, DateTime.Now.ToString(), PlayerMailList[i].Data.MailGuid, PlayerMailList[i].Data.Title);
                            PlayerMailList.RemoveAt(i);
                        }
                        else if (PlayerMailList[i].Data.MailState == MailDefine.Mail_VerifyValidated && PlayerMailList[i].Data.AttachmentNum < 0)  //修复附件为负数不能删除的问题
                        {
                            LogSystem.Mail.Info("[Mail] : ReceiverId = {0}, Time = {1}, Op = FixDelete, MailGuid = {2}, Title = {3}, AttachmentNum = {4}", PlayerId, DateTime.Now.ToString(), PlayerMailList[i].Data.MailGuid, PlayerMailList[i].Data.Title, PlayerMailList[i].Data.AttachmentNum);
                            PlayerMailList.RemoveAt(i);
                        }
                        // Leaving the inner loop right after a match means the list shifted by
                        // RemoveAt is never read again with the old index.
                        break;
                    }
                }
            }
            for (int i = 0; i < PlayerMailList.Count; i++)
            {
                Mails.Add(PlayerMailList[i].Data);
            }
            return OperateResult.OR_SUCCESS;
        }

        public OperateResult LeaveForMailNpc(int NpcId)
        {
            return OperateResult.OR_SUCCESS;
        }


        /// <summary>
        /// Writes only when something changed or bFinalSave forces a write. The flag is cleared
        /// before the snapshot is taken, so a change made after this call marks the mailbox dirty
        /// again for the next save.
        /// </summary>
        public void SaveMail(bool bFinalSave = false)
        {
            if(bFinalSave || m_bDirty)
            {
                m_bDirty = false;
                memSaveMonitor.OnMemSave();
                SMDMails OtherMail = GetMailData();
                DBServerDataTask task = new DBServerDataTask();
                task.DataToSave = OtherMail;
                // Passes the hash code of a fixed string as the key of this save request.
                task.CommitForSave("save mail".GetHashCode());
            }
        }

        /// <summary>
        /// Flattens every receiver's list into one SMDMails in dictionary enumeration order and
        /// stores the current serial, cast to int, so LoadMail can resume numbering from it.
        /// </summary>
        private SMDMails GetMailData()
        {
            SMDMails Mail = new SMDMails();

            foreach (var item in m_Mails.Values)
            {
                if (item != null)
                {
                    foreach (var smd in item)
                    {
                        Mail.MailList.Add(smd.Data);
                    }
                }
            }

            Mail.MailSerial = (int)m_Mailid.m_Serial;
            return Mail;
        }
    }
}
