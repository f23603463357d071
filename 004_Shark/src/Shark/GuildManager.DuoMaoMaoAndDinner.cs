/*
 * Keeps two guild activities in server memory and tells each online member about changes. The
 * first is a set of spawned points per guild. Adding or removing a point updates its high/low
 * counters, and removing one adds score. When a counter reaches zero, a fresh batch of random
 * positions goes to the World service, and every online member gets the updated counters. The
 * second is a dinner quiz. It hands out a new random question when a guild's timer runs out, and
 * at each configured end time it ranks guilds, sends rewards and clears all quiz state. A weekly
 * contribution rollover and the guild save snapshot are also here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using MySql.Data.Types;

using MySql.Data.MySqlClient;

namespace Shark
{
    public sealed partial class GuildManager
    {
        /// <summary>
        /// Removes the point whose object id is ObjId from the guild's list and credits the guild
        /// with score. If a counter has dropped to zero, it asks the World service to spawn a new
        /// batch. Then it pushes the new totals to online members. It does nothing if the guild has
        /// no point-activity entry or is not in m_Guilds.
        /// </summary>
        public void RemoveGuildDuoMaoMao(long GuildId, int ObjId)
        {
            if (!m_GuildDuoMaoMaoInfo.ContainsKey(GuildId))
            {
                return;
            }

            // guildIndex is filled by IsGuildIdExist and used below to reach m_Guilds for the
            // scene instance and the member list.
            int guildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref guildIndex))
            {
                return;
            }

            int removedPointId = 0;
            // Only the first point with a matching object id is removed. If none matches, removedPointId
            // stays 0, no points are added and no counter moves.
            for (int i = 0; i < m_GuildDuoMaoMaoInfo[GuildId].GroupPointList.Count; i++)
            {
                if (m_GuildDuoMaoMaoInfo[GuildId].GroupPointList[i].GroupPointObjId == ObjId)
                {
                    removedPointId = m_GuildDuoMaoMaoInfo[GuildId].GroupPointList[i].GroupPointId;
                    m_GuildDuoMaoMaoInfo[GuildId].GroupPointList.RemoveAt(i);
                    break;
                }
            }

            // contribution stays 0 unless a 261 point was removed, so only those removals carry a
            // GuildMoney value to members.
            int contribution = 0;
            // A 261 point adds 10 score and lowers the high counter. A 262 point adds 5 and lowers
            // the low counter. Any other id, or no match at all, changes neither.
            if (removedPointId == 261)
            {
                m_GuildDuoMaoMaoInfo[GuildId].Point += 10;
                m_GuildDuoMaoMaoInfo[GuildId].HighGroupPointNum--;
                // The random bounds are base minus offset and base plus offset plus one. For
                // example, a base of 50 with an offset of 5 calls Range(45, 56).
                contribution = RandomHelper.Instance.Range(ServerConfig.Instance.GDQGuildContribution - ServerConfig.Instance.GDQGuildContributionOffset, ServerConfig.Instance.GDQGuildContribution + ServerConfig.Instance.GDQGuildContributionOffset + 1);
            }
            else if (removedPointId == 262)
            {
                m_GuildDuoMaoMaoInfo[GuildId].Point += 5;
                m_GuildDuoMaoMaoInfo[GuildId].LowGroupPointNum--;
            }

            // This check runs after every removal, not only after a low point is removed. While
            // the low counter sits at zero, each removal sends another refresh and resets
            // LowFreshenTime.
            if (m_GuildDuoMaoMaoInfo[GuildId].LowGroupPointNum == 0)
            {
                // The generated list is sent in the task. It is not added to GroupPointList here,
                // so the counters only rise again when AddGuildDuoMaoMaoGroupPoint records the
                // spawned points.
                var lowGroupList = GetLowGroupList(m_GuildDuoMaoMaoInfo[GuildId].GroupPointList);
                m_GuildDuoMaoMaoInfo[GuildId].LowFreshenTime = ServerHelper.GetServerTime();
                var lowGroupTask = new CheckGuildDuoMaoMaoGroupPointTask();
                // The task names the guild's scene by the fixed class id 100 and the guild's own
                // scene instance id.
                lowGroupTask.GuildSceneClassId = 100;
                lowGroupTask.GuildSceneInstId = m_Guilds[guildIndex].GetGuildSceneInstId();
                lowGroupTask.GroupPointList = new List<SMDDuoMaoMaoInfo>();
                lowGroupTask.GroupPointList.AddRange(lowGroupList);
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.World, lowGroupTask);
            }

            // Same refresh as the low branch, for the high counter and HighFreshenTime.
            if (m_GuildDuoMaoMaoInfo[GuildId].HighGroupPointNum == 0)
            {
                var highGroupList = GetHighGroupList(m_GuildDuoMaoMaoInfo[GuildId].GroupPointList);
                m_GuildDuoMaoMaoInfo[GuildId].HighFreshenTime = ServerHelper.GetServerTime();
                var highGroupTask = new CheckGuildDuoMaoMaoGroupPointTask();
                highGroupTask.GuildSceneClassId = 100;
                highGroupTask.GuildSceneInstId = m_Guilds[guildIndex].GetGuildSceneInstId();
                highGroupTask.GroupPointList = new List<SMDDuoMaoMaoInfo>();
                highGroupTask.GroupPointList.AddRange(highGroupList);
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.World, highGroupTask);
            }

            // Each online member gets an UpdateGuildDuoMaoMaoInfo snapshot of counters, score and
            // both refresh times, wrapped in a TransportToUserTask addressed by character guid.
            // Offline members get nothing.
            List<SMDGuildMember> guildMembers = m_Guilds[guildIndex].GetGuildMembers();
            for (int j = 0; j < guildMembers.Count; j++)
            {
                long charGuid = guildMembers[j].CharGuid;
                if (guildMembers[j].IsOnline)
                {
                    var updateGuildDuoMaoMaoInfo = new UpdateGuildDuoMaoMaoInfo();
                    updateGuildDuoMaoMaoInfo.PlayerGuid = charGuid;
                    updateGuildDuoMaoMaoInfo.HighNum = m_GuildDuoMaoMaoInfo[GuildId].HighGroupPointNum;
                    updateGuildDuoMaoMaoInfo.LowNum = m_GuildDuoMaoMaoInfo[GuildId].LowGroupPointNum;
                    updateGuildDuoMaoMaoInfo.Point = m_GuildDuoMaoMaoInfo[GuildId].Point;
                    updateGuildDuoMaoMaoInfo.LowTime = m_GuildDuoMaoMaoInfo[GuildId].LowFreshenTime;
                    updateGuildDuoMaoMaoInfo.HighTime = m_GuildDuoMaoMaoInfo[GuildId].HighFreshenTime;
                    updateGuildDuoMaoMaoInfo.GuildMoney = contribution;
                    var transportTask = new TransportToUserTask();
                    transportTask.m_Guid = new Guid64
                    {
                        m_lGuid = charGuid
                    };
                    transportTask.m_Task = updateGuildDuoMaoMaoInfo;
                    CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.World, transportTask);
                }
            }
        }

        /// <summary>
        /// Records spawned points for a guild. ObjId, GroupPointId and IndexId are parallel lists
        /// read at the same position, and the loop length comes from ObjId, so the other two lists
        /// must be at least that long. Each 261 or 262 point raises its counter, and members are
        /// then told the new totals.
        /// </summary>
        public void AddGuildDuoMaoMaoGroupPoint(long GuildId, List<int> ObjId, List<int> GroupPointId, List<int> IndexId)
        {
            if (!m_GuildDuoMaoMaoInfo.ContainsKey(GuildId))
            {
                return;
            }

            int guildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref guildIndex))
            {
                return;
            }

            for (int i = 0; i < ObjId.Count; i++)
            {
                var groupPoint = new SMDDuoMaoMaoInfo();
                groupPoint.GroupPointId = GroupPointId[i];
                groupPoint.GroupPointObjId = ObjId[i];
                groupPoint.IndexId = IndexId[i];
                m_GuildDuoMaoMaoInfo[GuildId].GroupPointList.Add(groupPoint);
                // Points with other ids are stored in the list but not counted in either counter.
                if (groupPoint.GroupPointId == 261)
                {
                    m_GuildDuoMaoMaoInfo[GuildId].HighGroupPointNum++;
                }
                else if (groupPoint.GroupPointId == 262)
                {
                    m_GuildDuoMaoMaoInfo[GuildId].LowGroupPointNum++;
                }
            }

            List<SMDGuildMember> guildMembers = m_Guilds[guildIndex].GetGuildMembers();
            for (int j = 0; j < guildMembers.Count; j++)
            {
                long charGuid = guildMembers[j].CharGuid;
                if (guildMembers[j].IsOnline)
                {
                    var updateGuildDuoMaoMaoInfo = new UpdateGuildDuoMaoMaoInfo();
                    updateGuildDuoMaoMaoInfo.PlayerGuid = charGuid;
                    updateGuildDuoMaoMaoInfo.HighNum = m_GuildDuoMaoMaoInfo[GuildId].HighGroupPointNum;
                    updateGuildDuoMaoMaoInfo.LowNum = m_GuildDuoMaoMaoInfo[GuildId].LowGroupPointNum;
                    updateGuildDuoMaoMaoInfo.Point = m_GuildDuoMaoMaoInfo[GuildId].Point;
                    updateGuildDuoMaoMaoInfo.LowTime = m_GuildDuoMaoMaoInfo[GuildId].LowFreshenTime;
                    updateGuildDuoMaoMaoInfo.HighTime = m_GuildDuoMaoMaoInfo[GuildId].HighFreshenTime;
                    // An add never grants contribution, so GuildMoney is always 0 here.
                    updateGuildDuoMaoMaoInfo.GuildMoney = 0;
                    var task = new TransportToUserTask();
                    task.m_Guid = new Guid64
                    {
                        m_lGuid = charGuid
                    };
                    task.m_Task = updateGuildDuoMaoMaoInfo;
                    CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.World, task);
                }
            }
        }

        /// <summary>
        /// Picks random free slots for 261 points so that the guild has at most 2 of them, counting
        /// those already in vObjList. It returns the new points with object id 0, or null if a
        /// table lookup fails.
        /// </summary>
        private List<SMDDuoMaoMaoInfo> GetHighGroupList(List<SMDDuoMaoMaoInfo> vObjList)
        {
            List<SMDDuoMaoMaoInfo> list = new List<SMDDuoMaoMaoInfo>();
            List<Tab_PostionRandom> positionRows = new List<Tab_PostionRandom>();
            // Only table rows with keys 8001 to 8002 supply slots, and each entry in a row's
            // PosXList is one slot.
            Dictionary<int, Tab_PostionRandom>.Enumerator enumerator = DataInstance<Tab_PostionRandom>.Instance.GetData().GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Key >= 8001 && enumerator.Current.Key <= 8002)
                {
                    positionRows.Add(enumerator.Current.Value);
                }
            }

            // groupCount starts at the number of 261 points already present. With 1 present, the
            // loop below can add only 1 more.
            int groupCount = 0;
            List<bool> slotTaken = new List<bool>();
            for (int i = 0; i < vObjList.Count; i++)
            {
                if (vObjList[i].GroupPointId == 261)
                {
                    groupCount++;
                }
            }

            // slotTaken is a flat list, row by row, of whether each slot is already used. A slot
            // counts as used when some existing point's IndexId equals row ID * 100 + slot index.
            for (int j = 0; j < positionRows.Count; j++)
            {
                for (int k = 0; k < positionRows[j].PosXList.Count; k++)
                {
                    bool taken = false;
                    for (int l = 0; l < vObjList.Count; l++)
                    {
                        // A slot key of row ID times 100 plus position index makes row 8001,
                        // position 3 into 800103.
                        if (vObjList[l].IndexId == positionRows[j].ID * 100 + k)
                        {
                            taken = true;
                            break;
                        }
                    }

                    slotTaken.Add(taken);
                }
            }

            // Up to 1000 random tries are made. Tries that hit a used slot are simply wasted, so
            // fewer points than the cap can come back.
            for (int m = 0; m < 1000; m++)
            {
                // The range guards below skip a draw that falls outside the row or position
                // bounds.
                int index = RandomHelper.Instance.Range(0, positionRows.Count);
                if (index < 0 || index >= positionRows.Count)
                {
                    continue;
                }

                Tab_PostionRandom positionRow = positionRows[index];
                int posIndex = RandomHelper.Instance.Range(0, positionRow.PosXList.Count);
                if (posIndex < 0 || posIndex >= positionRow.PosXList.Count)
                {
                    continue;
                }

                // The row looked up here is id 7001 plus the chosen row index, not the chosen row
                // itself. If it is missing, the whole call returns null.
                var randomPosition = DataInstance<Tab_PostionRandom>.Instance.GetDataById(7001 + index);
                if (randomPosition == null)
                {
                    return null;
                }

                // slotTaken is marked once a slot is chosen, so one call never picks the same slot
                // twice.
                if (!slotTaken[index * 20 + posIndex])
                {
                    SMDDuoMaoMaoInfo groupPoint = new SMDDuoMaoMaoInfo();
                    // Once the cap of 2 is reached, the list is returned at once, even if tries
                    // remain.
                    if (groupCount < 2)
                    {
                        groupPoint.GroupPointId = 261;
                        groupCount++;
                    }
                    else
                    {
                        return list;
                    }

                    // The slot is stored with the same ID * 100 + index key used to detect taken
                    // slots, so later calls will see it as used.
                    groupPoint.IndexId = positionRows[index].ID * 100 + posIndex;
                    groupPoint.GroupPointObjId = 0;
                    slotTaken[index * 20 + posIndex] = true;
                    list.Add(groupPoint);
                }
            }

            return list;
        }

        /// <summary>
        /// Same procedure as GetHighGroupList, but for 262 points with a cap of 5. For example,
        /// with 3 already present, at most 2 are added.
        /// </summary>
        private List<SMDDuoMaoMaoInfo> GetLowGroupList(List<SMDDuoMaoMaoInfo> vObjList)
        {
            List<SMDDuoMaoMaoInfo> list = new List<SMDDuoMaoMaoInfo>();
            List<Tab_PostionRandom> positionRows = new List<Tab_PostionRandom>();
            Dictionary<int, Tab_PostionRandom>.Enumerator enumerator = DataInstance<Tab_PostionRandom>.Instance.GetData().GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Key >= 8001 && enumerator.Current.Key <= 8002)
                {
                    positionRows.Add(enumerator.Current.Value);
                }
            }

            int groupCount = 0;
            List<bool> slotTaken = new List<bool>();
            for (int i = 0; i < vObjList.Count; i++)
            {
                if (vObjList[i].GroupPointId == 262)
                {
                    groupCount++;
                }
            }

            for (int j = 0; j < positionRows.Count; j++)
            {
                for (int k = 0; k < positionRows[j].PosXList.Count; k++)
                {
                    bool taken = false;
                    for (int l = 0; l < vObjList.Count; l++)
                    {
                        if (vObjList[l].IndexId == positionRows[j].ID * 100 + k)
                        {
                            taken = true;
                            break;
                        }
                    }

                    slotTaken.Add(taken);
                }
            }

            for (int m = 0; m < 1000; m++)
            {
                int index = RandomHelper.Instance.Range(0, positionRows.Count);
                if (index < 0 || index >= positionRows.Count)
                {
                    continue;
                }

                Tab_PostionRandom positionRow = positionRows[index];
                int posIndex = RandomHelper.Instance.Range(0, positionRow.PosXList.Count);
                if (posIndex < 0 || posIndex >= positionRow.PosXList.Count)
                {
                    continue;
                }

                var randomPosition = DataInstance<Tab_PostionRandom>.Instance.GetDataById(7001 + index);
                if (randomPosition == null)
                {
                    return null;
                }

                if (!slotTaken[index * 20 + posIndex])
                {
                    SMDDuoMaoMaoInfo groupPoint = new SMDDuoMaoMaoInfo();
                    if (groupCount < 5)
                    {
                        groupCount++;
                        groupPoint.GroupPointId = 262;
                    }
                    else
                    {
                        return list;
                    }

                    groupPoint.IndexId = positionRows[index].ID * 100 + posIndex;
                    groupPoint.GroupPointObjId = 0;
                    slotTaken[index * 20 + posIndex] = true;
                    list.Add(groupPoint);
                }
            }

            return list;
        }

        /// <summary>
        /// Called repeatedly, this drives the dinner quiz. At a configured end time it ranks the
        /// guilds, rewards the top three, announces the result, broadcasts a reset and clears all
        /// quiz state. Otherwise it replaces the question for each guild whose timer has expired.
        /// </summary>
        internal void CheckGuildDinnerQuestion()
        {
            // With no guild records there is nothing to rank or ask, so both the end check and the
            // question rotation are skipped.
            if (m_GuildDinnerRecord.Count == 0)
            {
                return;
            }

            // Activity row 28 supplies the trigger type and the list of end times. If the row is
            // missing, only the question rotation runs.
            var activityBase = DataInstance<Tab_ActivityBase>.Instance.GetDataById(28);
            if (activityBase != null)
            {
                for (int i = 0; i < activityBase.EndTimeList.Count; i++)
                {
                    // The first end time that triggers finishes the quiz and returns, so at most
                    // one finish happens per call.
                    if (TimeCheck.IsTrigger((ETriggerType)activityBase.OpenTimeType, activityBase.EndTimeList[i]))
                    {
                        // A trailing question with no answering player name is still open, so it
                        // is dropped before counting. This leaves each list length equal to its
                        // answered questions.
                        foreach (KeyValuePair<long, List<GuildDinnerQuestion>> item in m_GuildDinnerRecord)
                        {
                            int count = item.Value.Count;
                            if (count == 0)
                            {
                                continue;
                            }

                            // Only the last entry is checked. An unanswered entry earlier in the
                            // list stays and still counts.
                            if (item.Value[count - 1].QuestionPlayerName == null)
                            {
                                item.Value.RemoveAt(count - 1);
                            }
                        }

                        // The dictionary is copied into a list so it can be sorted by score
                        // without changing m_GuildDinnerRecord.
                        List<KeyValuePair<long, List<GuildDinnerQuestion>>> list = new List<KeyValuePair<long, List<GuildDinnerQuestion>>>(m_GuildDinnerRecord);
                        // The order is more questions first. On equal counts, the guild whose last
                        // question has the earlier QuestionTime goes first. Guilds with no
                        // questions sink toward the end.
                        list.Sort((KeyValuePair<long, List<GuildDinnerQuestion>> a, KeyValuePair<long, List<GuildDinnerQuestion>> b) =>
                        {
                            int result;
                            if (a.Value.Count == 0)
                            {
                                result = 1;
                            }
                            else if (a.Value.Count > b.Value.Count)
                            {
                                result = -1;
                            }
                            else if (a.Value.Count == b.Value.Count)
                            {
                                if (a.Value[a.Value.Count - 1].QuestionTime != 0L && a.Value[a.Value.Count - 1].QuestionTime < b.Value[b.Value.Count - 1].QuestionTime)
                                {
                                    result = -1;
                                }
                                else
                                {
                                    result = 1;
                                }
                            }
                            else
                            {
                                result = 1;
                            }

                            return result;
                        });

                        // guildNames and answerCounts stay in step. They only get entries for
                        // ranked guilds that still exist and have at least one question, so a
                        // skipped rank shifts later names up in the notice.
                        List<string> guildNames = new List<string>();
                        List<int> answerCounts = new List<int>();
                        // Ranks 0 to 2 are the top three after sorting. The loop stops early if
                        // fewer guilds are recorded.
                        for (int j = 0; j < 3; j++)
                        {
                            if (list.Count <= j)
                            {
                                break;
                            }

                            long key = list.ElementAt(j).Key;
                            int guildIndex = -1;
                            // A guild that no longer exists in m_Guilds gets no packet and no
                            // notice entry, but it still uses up one of the three ranks.
                            if (!IsGuildIdExist(key, ref guildIndex))
                            {
                                continue;
                            }

                            if (list.ElementAt(j).Value.Count == 0)
                            {
                                continue;
                            }

                            guildNames.Add(m_Guilds[guildIndex].GetGuildName());
                            answerCounts.Add(list.ElementAt(j).Value.Count);
                            SMDGuildLuckyPacket luckyPacket = new SMDGuildLuckyPacket();
                            luckyPacket.Type = 1;
                            // Server time is scaled by 10000 into DateTime ticks, the same
                            // conversion used for the question deadlines below.
                            luckyPacket.Time = ServerHelper.GetServerTime() * 10000L;
                            luckyPacket.State = 2;
                            int contentConfigId = -1;
                            if (j == 0)
                            {
                                contentConfigId = 20000;
                                luckyPacket.Announcement = "10271";
                            }
                            else if (j == 1)
                            {
                                contentConfigId = 20001;
                                luckyPacket.Announcement = "10272";
                            }
                            else if (j == 2)
                            {
                                contentConfigId = 20002;
                                luckyPacket.Announcement = "10273";
                            }

                            // Only ranks 0 to 2 set contentConfigId, and j never goes past 2, so Content
                            // always comes from config rows 20000 to 20002. A missing row gives an
                            // empty string.
                            if (contentConfigId > 0)
                            {
                                var contentConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(contentConfigId);
                                luckyPacket.Content = contentConfig != null ? contentConfig.StringParam : "";
                            }

                            var descConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(20003);
                            luckyPacket.Desc = descConfig != null ? descConfig.StringParam : "";

                            luckyPacket.MoneyType = (int)MONEYTYPE.MONEY_BIND_YUANBAO;
                            luckyPacket.MoneyNum = 0;
                            // The reward packet is split into 20 equal shares. Its MoneyNum is the
                            // sum of those shares.
                            luckyPacket.CopyCount = 20;
                            List<int> copyMoney = new List<int>();
                            for (int k = 0; k < luckyPacket.CopyCount; k++)
                            {
                                // Each share is (6 - rank) * 5. Rank 0 gives 30 per share and 600
                                // in total, rank 1 gives 25 and 500, and rank 2 gives 20 and 400.
                                int value = (6 - j) * 5;
                                copyMoney.Add(value);
                                luckyPacket.MoneyNum += value;
                            }

                            luckyPacket.CopyMoneyNum.Clear();
                            luckyPacket.CopyMoneyNum.AddRange(copyMoney);
                            luckyPacket.CopyReceiverGuid.Clear();
                            luckyPacket.CopyReceiverName.Clear();
                            luckyPacket.CopyReceiverMenPai.Clear();
                            luckyPacket.CopyReceiverSex.Clear();
                            // The packet is sent in the chief's name. The loop below copies the
                            // chief's MenPai and Sex from the member list, and if the chief is not
                            // a member those fields stay unset.
                            luckyPacket.SenderGuid = m_Guilds[guildIndex].Data.ChiefGuid;
                            luckyPacket.SenderName = m_Guilds[guildIndex].Data.ChiefName;
                            for (int l = 0; l < m_Guilds[guildIndex].GetGuildMembers().Count; l++)
                            {
                                if (m_Guilds[guildIndex].GetGuildMembers()[l].CharGuid == luckyPacket.SenderGuid)
                                {
                                    luckyPacket.SenderMemPai = m_Guilds[guildIndex].GetGuildMembers()[l].MenPai;
                                    luckyPacket.Sex = m_Guilds[guildIndex].GetGuildMembers()[l].Sex;
                                }
                            }

                            List<SMDGuildLuckyPacket> vLuckyPkt = new List<SMDGuildLuckyPacket>();
                            // CreateGuildLuckyPacket fills vLuckyPkt for this guild, and
                            // SednGuildLukyPkt then sends that list keyed by the chief's guid.
                            CreateGuildLuckyPacket(m_Guilds[guildIndex].GetGuildId(), luckyPacket, ref vLuckyPkt);
                            SednGuildLukyPkt(m_Guilds[guildIndex].Data.ChiefGuid, vLuckyPkt);
                        }

                        // The notice template is chosen by how many guilds qualified. With none,
                        // noticeText stays null and is still passed to every guild below.
                        string noticeText = null;
                        if (guildNames.Count == 3)
                        {
                            noticeText = ServerHelper.GetServerTipsStr("#{10262}", guildNames[0], answerCounts[0].ToString(), guildNames[1], answerCounts[1].ToString(), guildNames[2], answerCounts[2].ToString());
                        }
                        else if (guildNames.Count == 2)
                        {
                            noticeText = ServerHelper.GetServerTipsStr("#{10265}", guildNames[0], answerCounts[0].ToString(), guildNames[1], answerCounts[1].ToString());
                        }
                        else if (guildNames.Count == 1)
                        {
                            noticeText = ServerHelper.GetServerTipsStr("#{10264}", guildNames[0], answerCounts[0].ToString());
                        }

                        // Every guild, not just the winners, gets the result in guild chat and a
                        // reset broadcast with question id -1 and no player name.
                        for (int m = 0; m < m_Guilds.Count; m++)
                        {
                            ChatOperator.SendChatChannalMsgTask(noticeText, EChannalType.Guild, -1, -1, (UrlData)null, m_Guilds[m].GetGuildId(), default(SceneID), 0);
                            int ItemIndex = 0;
                            BroadcastDinnerQuestion(m_Guilds[m].GetGuildId(), -1, null, ref ItemIndex, false);
                        }

                        // All three collections are cleared together, so the next round starts
                        // with no records, questions or pending timers.
                        m_GuildDinnerRecord.Clear();
                        m_GuildDinnerQuestion.Clear();
                        m_GuildDinnerNewQuestion.Clear();
                        return;
                    }
                }
            }

            // Entries whose NewQuestionTime has passed get a new question. The deadline is
            // compared with local DateTime.Now, while the deadlines set below are built from
            // server time.
            for (int n = 0; n < m_GuildDinnerNewQuestion.Count; n++)
            {
                if (System.DateTime.Compare(m_GuildDinnerNewQuestion[n].NewQuestionTime, System.DateTime.Now) < 0)
                {
                    int questionId = m_GuildDinnerNewQuestion[n].QuestionId;
                    // Question ids run from 1 to the puzzle table's row count. The loop tries up
                    // to 100 draws to get one different from the current id.
                    for (int attempt = 0; attempt < 100; attempt++)
                    {
                        m_GuildDinnerNewQuestion[n].QuestionId = RandomHelper.Instance.Range(1, DataInstance<Tab_MissionPuzzle>.Instance.GetData().Count + 1);
                        if (m_GuildDinnerNewQuestion[n].QuestionId != questionId)
                        {
                            break;
                        }
                    }

                    // If every draw matched, the id is moved by one. For example, 1 becomes 2 and
                    // 7 becomes 6, so the guild never sees the same question twice in a row.
                    if (m_GuildDinnerNewQuestion[n].QuestionId == questionId)
                    {
                        if (questionId == 1)
                        {
                            m_GuildDinnerNewQuestion[n].QuestionId++;
                        }
                        else
                        {
                            m_GuildDinnerNewQuestion[n].QuestionId--;
                        }
                    }

                    long guildId = m_GuildDinnerNewQuestion[n].GuildId;
                    // A question is recorded and sent only if the guild already has a record list.
                    // The entry's id and timer are updated either way.
                    if (m_GuildDinnerRecord.ContainsKey(guildId))
                    {
                        int guildIndex = -1;
                        if (!IsGuildIdExist(guildId, ref guildIndex))
                        {
                            // A missing guild ends the whole method, so any later expired entries
                            // wait until the next call.
                            return;
                        }

                        GuildDinnerQuestion guildDinnerQuestion = new GuildDinnerQuestion();
                        guildDinnerQuestion.QuestionId = m_GuildDinnerNewQuestion[n].QuestionId;
                        guildDinnerQuestion.QuestionPlayerName = null;
                        guildDinnerQuestion.QuestionPlayerNum = 0;
                        // The new record entry has no player name and a deadline 30 seconds after
                        // the current server time. The null name is what the end-of-quiz pass
                        // treats as unanswered.
                        guildDinnerQuestion.QuestionTime = new System.DateTime(ServerHelper.GetServerTime() * 10000L).AddSeconds(30.0).Ticks;
                        m_GuildDinnerRecord[guildId].Add(guildDinnerQuestion);
                        List<SMDGuildMember> guildMembers = m_Guilds[guildIndex].GetGuildMembers();
                        for (int memberIndex = 0; memberIndex < guildMembers.Count; memberIndex++)
                        {
                            long charGuid = guildMembers[memberIndex].CharGuid;
                            if (guildMembers[memberIndex].IsOnline)
                            {
                                var sendDinnerQuestionTask = new SendDinnerQuestionTask();
                                sendDinnerQuestionTask.PlayerGuid = charGuid;
                                sendDinnerQuestionTask.QuestionId = m_GuildDinnerNewQuestion[n].QuestionId;
                                sendDinnerQuestionTask.QuestionPlayerName = null;
                                sendDinnerQuestionTask.QuestionTime = new System.DateTime(ServerHelper.GetServerTime() * 10000L).AddSeconds(30.0).Ticks;
                                var transportTask = new TransportToUserTask();
                                transportTask.m_Guid = new Guid64
                                {
                                    m_lGuid = charGuid
                                };
                                transportTask.m_Task = sendDinnerQuestionTask;
                                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.World, transportTask);
                            }
                        }
                    }

                    // An entry marked IsRight is removed once its follow-up question has been
                    // issued.
                    if (m_GuildDinnerNewQuestion[n].IsRight)
                    {
                        m_GuildDinnerNewQuestion.RemoveAt(n);
                        // Stepping n back keeps the loop on the entry that has just moved into
                        // this position.
                        n--;
                    }
                    else
                    {
                        GuildDinnerNewQuestion guildDinnerNewQuestion = m_GuildDinnerNewQuestion[n];
                        guildDinnerNewQuestion.NewQuestionTime = new System.DateTime(ServerHelper.GetServerTime() * 10000L).AddSeconds(30.0);
                        // A wrong answer keeps this entry and resets its deadline 30 seconds
                        // ahead. It also drops the record entry second from the end, so the record
                        // ends with only the newest open question. This needs a record with at
                        // least two entries; otherwise nothing is dropped.
                        if (m_GuildDinnerRecord.ContainsKey(guildId) && m_GuildDinnerRecord[guildId].Count >= 2)
                        {
                            m_GuildDinnerRecord[guildId].RemoveAt(m_GuildDinnerRecord[guildId].Count - 2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps a guild position to a multiplier. Position 1 gives 1.3, position 2 gives 1.25,
        /// position 3 gives 1.1, and any other value gives 1.
        /// </summary>
        internal float GetPositionRatio(int GuildPosition)
        {
            switch (GuildPosition)
            {
                case 1:
                    return 1.3f;
                case 2:
                    return 1.25f;
                case 3:
                    return 1.1f;
                default:
                    return 1f;
            }
        }

        /// <summary>
        /// Rolls weekly contribution. Each member's ThisWeekContribute moves into
        /// LastWeekContribute and is reset to 0. It only acts when server time reads Monday 00:00,
        /// so the caller must run it during that minute.
        /// </summary>
        internal void CheckGuildThisWeekContribute()
        {
            System.DateTime dateTime = new System.DateTime(ServerHelper.GetServerTime() * 10000L);
            if (dateTime.DayOfWeek == System.DayOfWeek.Monday && dateTime.Hour == 0 && dateTime.Minute == 0)
            {
                for (int i = 0; i < m_Guilds.Count; i++)
                {
                    for (int j = 0; j < m_Guilds[i].GetGuildMembers().Count; j++)
                    {
                        m_Guilds[i].GetGuildMembers()[j].LastWeekContribute = m_Guilds[i].GetGuildMembers()[j].ThisWeekContribute;
                        m_Guilds[i].GetGuildMembers()[j].ThisWeekContribute = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the save snapshot, serializes it as a protobuf message into the "Guilds" bytes
        /// field, and commits it with a key taken from the hash of a fixed string.
        /// </summary>
        internal void SaveGuilds()
        {
            SMDGuilds guildsSMD = GetGuildsSMD();
            var task = new DBServerDataTask();
            task.BytesFieldName = "Guilds";
            task.BytesToSave = ServerHelper.SerializeProbufferMsg(guildsSMD);
            task.CommitForSave("save guild".GetHashCode());
        }

        /// <summary>
        /// Gathers every guild's SMD, the guild and lucky-packet serials, the battle state and the
        /// offline item lists into one SMDGuilds message.
        /// </summary>
        private SMDGuilds GetGuildsSMD()
        {
            SMDGuilds guilds = new SMDGuilds();
            for (int i = 0; i < m_Guilds.Count; i++)
            {
                guilds.GuildList.Add(m_Guilds[i].GetSMDRef());
            }

            // The guild serial is narrowed to int for the message.
            guilds.GuildSerial = (int)m_Guildid.m_Serial;
            guilds.GuildLuckyPacketSerial = m_GuildLuckyPacketSerial;
            guilds.GuildBattle = m_GuildBattle;
            // The loop runs Count times and advances the enumerator once per pass, so each offline
            // entry becomes one GuildOfflineTemItems holding the player id and its item ids.
            Dictionary<long, List<int>>.Enumerator enumerator = m_GuildOfflineTemItem.GetEnumerator();
            for (int j = 0; j < m_GuildOfflineTemItem.Count; j++)
            {
                if (enumerator.MoveNext())
                {
                    var guildOfflineTemItems = new GuildOfflineTemItems();
                    guildOfflineTemItems.PlayerId = enumerator.Current.Key;
                    guildOfflineTemItems.ItemId.AddRange(enumerator.Current.Value);
                    guilds.OfflineTemItems.Add(guildOfflineTemItems);
                }
            }

            return guilds;
        }
    }
}
