/*
 * Keeps sorted lists of SMDRankUnit entries for one configured ranking, split into groups, and
 * mails rewards to the listed entries. RankContainer reads the Tab_RankBase row for its rank ID
 * and builds one list and one GUID set per group. It then takes an ordering strategy from the
 * RankLogicManager singleton by the row's LogicType. Adding a unit passes the container's checks,
 * then uses the strategy's CheckCanInsert, Remove, FindIndex and Insert, while the GUID set tracks
 * who is listed. RankLogicManager.InitLogic must run before any container is built, because the
 * strategy is looked up only in the constructor.
 */
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    public class RankContainer
    {
        private Tab_RankBase m_RankBase;
        /// <summary>
        /// Indexed by group number. Each list is kept in the order given by the strategy's
        /// FindIndex, with units that compare lower placed earlier.
        /// </summary>
        protected List<SMDRankUnit>[] m_RankGroups;
        /// <summary>
        /// Parallel to m_RankGroups, with the same length and index: the GUIDs of the units listed
        /// in each group, used for fast membership checks.
        /// </summary>
        protected HashSet<long>[] m_SetGuids;
        /// <summary>
        /// Per-group list cap set in the constructor. RankLogic treats zero or less as no cap.
        /// </summary>
        protected int m_nMaxCount;
        private RankLogic m_RankLogic;
        public RankContainer(int nRankId)
        {
            // If the rank row is missing, the constructor returns early and every field stays
            // null, so GroupCount is 0 and TryAddRank and TryRemove return false at their first
            // checks.
            m_RankBase = DataInstance<Tab_RankBase>.Instance.GetDataById(nRankId);

            if (null == m_RankBase)
                return;

            m_RankGroups = new List<SMDRankUnit>[m_RankBase.GroupCount];
            m_SetGuids = new HashSet<long>[m_RankBase.GroupCount];

            for (int i = 0; i < m_RankGroups.Length; i++)
                m_RankGroups[i] = new List<SMDRankUnit>();

            for (int i = 0; i < m_SetGuids.Length; i++)
                m_SetGuids[i] = new HashSet<long>();

            // Integer division, e.g. ShowNum 50 gives 50 + 5 = 55 and ShowNum 5 gives 5 + 0 = 5,
            // so lists keep extra entries beyond ShowNum only when ShowNum is 10 or more.
            m_nMaxCount = m_RankBase.ShowNum + (m_RankBase.ShowNum / 10);
            // Returns null if InitLogic has not registered this LogicType, which makes TryAddRank,
            // TryRemove and CheckCanInsert reject every unit.
            m_RankLogic = RankLogicManager.Instance.TryGet(m_RankBase.LogicType);
        }

        public int GroupCount
        {
            get
            {
                if (null != m_RankGroups)
                    return m_RankGroups.Length;
                return 0;
            }
        }

        /// <summary>
        /// Returns the live list held by the container, so callers see its current order and any
        /// change they make to it. Returns null for an out-of-range group or a container without a
        /// rank row.
        /// </summary>
        public List<SMDRankUnit> GetRankList(int nGroup = 0)
        {
            if (null != m_RankGroups && nGroup >= 0 && nGroup < m_RankGroups.Length)
                return m_RankGroups[nGroup];
            return null;
        }

        public HashSet<long> GetRankHashSet(int nGroup)
        {
            // Bounds are checked against m_RankGroups while m_SetGuids is indexed. Both arrays are
            // built with the same length, so one check covers both.
            if (null != m_RankGroups && nGroup >= 0 && nGroup < m_RankGroups.Length)
                return m_SetGuids[nGroup];
            return null;
        }

        /*
         * 添加一个单元元素
         */
        public bool TryAddRank(SMDRankUnit vRankUnit)
        {
            if (null == m_RankBase)
                return false;

            if (null == m_RankLogic)
                return false;

            if (null == m_RankGroups)
                return false;

            // CheckCanInsert also validates Group against the array length, so the indexing below
            // stays in range.
            if (!CheckCanInsert(vRankUnit))
                return false;

            List<SMDRankUnit> vRank = m_RankGroups[vRankUnit.Group];
            HashSet<long> vHashSet = m_SetGuids[vRankUnit.Group];
            // A listed unit is taken out before re-insertion, so its GUID appears once and its new
            // values decide its new position.
            if (vHashSet.Contains(vRankUnit.Guid))
            {
                //先移除之前的记录
                if (vRankUnit.RankId == (int)ERankType.Gem)//结晶榜
                {
                    // Only for the Gem rank is the old entry replaced, and only when the new
                    // IntParam1 is strictly higher. E.g. stored 120 and new 150 proceeds, while
                    // new 120 or 100 keeps the old entry and stops here.
                    bool compareRst = m_RankLogic.CompareGems(vRankUnit, vRank);
                    if(compareRst)
                    {
                        //移除之前的
                        bool removeRst = m_RankLogic.Remove(vRankUnit, vRank);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Other rank types drop the old entry without comparing, so a worse new value
                    // replaces a better old one.
                    bool removeRst = m_RankLogic.Remove(vRankUnit, vRank);
                }
            }
            // FindIndex runs after the removal, so the unit's own old entry cannot affect its
            // position. A result of -1 means no slot was found and nothing is inserted.
            int nIndex = m_RankLogic.FindIndex(vRankUnit, vRank);
            if (nIndex != -1)
            {
                // Insert can drop the tail entry when the list grows past m_nMaxCount.
                m_RankLogic.Insert(nIndex, vRankUnit, vRank, m_nMaxCount);
                //有加入上榜才添加
                if (!vHashSet.Contains(vRankUnit.Guid))
                    vHashSet.Add(vRankUnit.Guid);
            }

            return false;
        }

        /*
         * 移除一个单元元素
         */
        public bool TryRemove(SMDRankUnit vRankUnit)
        {
            if (null == m_RankBase)
                return false;

            if (null == m_RankLogic)
                return false;

            if (null == m_RankGroups)
                return false;

            // An invalid group or a GUID of zero or less stops here. A GUID already in the set
            // passes the base RankLogic check, because that check accepts known GUIDs.
            if (!CheckCanInsert(vRankUnit))
                return false;

            List<SMDRankUnit> vRank = m_RankGroups[vRankUnit.Group];
            HashSet<long> vHashSet = m_SetGuids[vRankUnit.Group];
            // The entry is removed through the strategy only when the set lists the GUID. The GUID
            // then leaves the set only if FindIndex afterwards returns a position other than -1.
            if (vHashSet.Contains(vRankUnit.Guid))
            {
                bool removeRst = m_RankLogic.Remove(vRankUnit, vRank);
            }
            int nIndex = m_RankLogic.FindIndex(vRankUnit, vRank);
            if (nIndex != -1)
            {
                if (vHashSet.Contains(vRankUnit.Guid))
                    vHashSet.Remove(vRankUnit.Guid);
            }

            return false;
        }

        /*
         *  判断是否需要插入
         *  不需要进来的:
         *          1.重复数据
         *          2.list 已满，没有足够的比较权限
         */
        public bool CheckCanInsert(SMDRankUnit vRankUnit)
        {
            if (null == m_RankLogic)
                return false;
            if (null == vRankUnit)
                return false;
            // GUIDs of zero or less are rejected before the strategy sees the unit.
            if (vRankUnit.Guid <= 0)
                return false;
            return m_RankLogic.CheckCanInsert(vRankUnit, m_RankGroups, m_SetGuids, m_nMaxCount);
        }

        //发送排行榜奖励
        public void SendRankBouns()
        {
            // Each group is rewarded on its own, and list position j counts as rank j + 1.
            for (int i = 0; i < GroupCount; ++i)//发放第几个排行榜
            {
                List<SMDRankUnit> vRank = GetRankList(i);
                HashSet<long> vHashSet = GetRankHashSet(i);
                if (null == vRank || null == vHashSet)
                    continue;
                for (int j = 0; j < vRank.Count; ++j)//发送第几位玩家
                {
                    // Reward rows are keyed by 1-based rank, and each row's RankList is indexed by
                    // this rank's ID to pick the item. E.g. rank ID 3 at position 0 reads row 1,
                    // RankList[3]. A missing row, a too-short RankList or an item of -1 ends
                    // rewards for all lower positions in this group.
                    Tab_RankBonus vRankBonus = DataInstance<Tab_RankBonus>.Instance.GetDataById(j + 1);
                    if (null == vRankBonus)
                        break;
                    if (m_RankBase.ID >= vRankBonus.RankList.Count)
                        break;
                    int nRankItemID = vRankBonus.RankList[m_RankBase.ID];
                    if (nRankItemID == -1)
                        break;
                    SMDRankUnit vUnit = vRank[j];
                    // Robot entries hold a place but get no mail, and the next position still uses
                    // its own rank number.
                    if (DBService.IsRobotGuid(vUnit.Guid))
                        continue;
                    //邮件发送
                    SMDMailData vMail = null;
                    switch ((ERankBounsTargetType)m_RankBase.BounsTarget)
                    {
                        case ERankBounsTargetType.Person:
                            vMail = GetBounsMail(m_RankBase.ID, nRankItemID, j + 1);
                            if(vMail!=null)
                            {
                                // GetBounsMail builds a new object on each call, so setting the
                                // receiver here does not touch any other recipient's mail.
                                vMail.ReceiverGuid = vUnit.Guid;
                                //deliver mail task
                                SendMailTask vTask = new SendMailTask();
                                vTask.ReceiverId = vMail.ReceiverGuid;
                                vTask.MailData = vMail;
                                vTask.Commit();
                            }
                            break;
                        case ERankBounsTargetType.Team:
                            if(m_RankBase.ID == 17)
                            {
                                // For rank 17, StrParam2 lists contributors as id-score pairs
                                // joined by '-' and separated by ',', and IntParam1 holds the
                                // total. Only a contributor whose score is above 0.9 of the total
                                // gets the mail. E.g. "1001-950,1002-50" with total 1000 mails
                                // 1001 (0.95) and not 1002 (0.05).
                                float fToltalIntegral = vUnit.IntParam1;//伤害总积分
                                string sIntegralInfo = vUnit.StrParam2;//伤害榜中玩家信息+积分
                                // A single pair has no comma and is parsed directly, giving the
                                // same result the loop below would give for a one-element split.
                                if (!sIntegralInfo.Contains(","))
                                {
                                    vMail = GetBounsMail(m_RankBase.ID, nRankItemID, j + 1);
                                    if (vMail != null)
                                    {
                                        string[] IntegralInfo = sIntegralInfo.Split('-');
                                        long lPlayerId = long.Parse(IntegralInfo[0]);
                                        float fIntegral = float.Parse(IntegralInfo[1]);
                                        if((fIntegral/fToltalIntegral) > 0.9)
                                        {
                                            vMail.ReceiverGuid = lPlayerId;
                                            //deliver mail task
                                            SendMailTask vTask = new SendMailTask();
                                            vTask.ReceiverId = vMail.ReceiverGuid;
                                            vTask.MailData = vMail;
                                            vTask.Commit();   
                                        }
                                    }
                                }
                                else
                                {
                                    string[] IntegralInfos = sIntegralInfo.Split(',');
                                    for(int k=0; k < IntegralInfos.Length; k++)
                                    {
                                        // A new mail is built for every pair, so each contributor
                                        // who passes the threshold receives a separate object.
                                        vMail = GetBounsMail(m_RankBase.ID, nRankItemID, j + 1);
                                        if (vMail != null)
                                        {
                                            string sIntegral = IntegralInfos[k];
                                            string[] IntegralInfo = sIntegral.Split('-');
                                            long lPlayerId = long.Parse(IntegralInfo[0]);
                                            float fIntegral = float.Parse(IntegralInfo[1]);
                                            if ((fIntegral / fToltalIntegral) > 0.9)
                                            {
                                                vMail.ReceiverGuid = lPlayerId;
                                                //deliver mail task
                                                SendMailTask vTask = new SendMailTask();
                                                vTask.ReceiverId = vMail.ReceiverGuid;
                                                vTask.MailData = vMail;
                                                vTask.Commit();
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                vMail = GetBounsMail(m_RankBase.ID, nRankItemID, j + 1);
                                if (vMail != null)
                                {
                                    SendMailToTeamTask vTask = new SendMailToTeamTask();
                                    vTask.MailData = vMail;
                                    // The team GUID is narrowed to int for the team mail, and the
                                    // task goes to the GLOBAL service through ServiceManager
                                    // instead of Commit.
                                    vTask.TeamId = (int)vUnit.Guid;
                                    ServiceManager.Instance.ReceiveTask(ServiceType.GLOBAL, vTask);
                                }
                            }
                            break;
                        case ERankBounsTargetType.Guild:
                            vMail = GetBounsMail(m_RankBase.ID, nRankItemID, j + 1);
                            if(vMail!=null)
                            {
                                SendMainToGuildTask vTask = new SendMainToGuildTask();
                                vTask.MainData = vMail;
                                vTask.GuildGuid = vUnit.Guid;
                                vTask.Commit();
                            }
                            break;
                    }
                }
                // With more than three entries, the first three StrParam1 names are announced
                // after the group's rewards. A list of exactly three gets no announcement.
                if (m_RankBase.ID == 17 && vRank.Count > 3)
                {
                    string firstPlayerName = vRank[0].StrParam1;
                    string secondPlayerName = vRank[1].StrParam1;
                    string thirdPlayerName = vRank[2].StrParam1;
                    ChatOperator.SendSystemShoutChat(3355,ESystemMessageType.Rank,false,false,firstPlayerName,secondPlayerName,thirdPlayerName);
                }
            }

        }

        //清空
        public void Clear()
        {
            // Lists and GUID sets are cleared together so the membership checks stay in step with
            // the lists.
            for (int i = 0; i < GroupCount; ++i)
            {
                List<SMDRankUnit> vRank = GetRankList(i);
                HashSet<long> vHashSet = GetRankHashSet(i);
                if (null != vRank)
                    vRank.Clear();
                if (null != vHashSet)
                    vHashSet.Clear();
            }
        }

        /// <summary>
        /// Builds a new unread mail with one attachment holding one unit of nItemId. Returns null
        /// if the rank row or its BounsMailID template is missing, and callers then skip sending.
        /// </summary>
        private SMDMailData GetBounsMail(int nRankId, int nItemId, int nRank)
        {
            Tab_RankBase vRankBase = DataInstance<Tab_RankBase>.Instance.GetDataById(nRankId);
            if (null == vRankBase)
                return null;
            Tab_Mail vMailTemp = DataInstance<Tab_Mail>.Instance.GetDataById(vRankBase.BounsMailID);
            if (null == vMailTemp)
                return null;
            SMDMailData vMail = new SMDMailData();
            vMail.SendTime = ServerHelper.GetServerTime() * 10000;
            vMail.Title = vMailTemp.Title;
            // The template is formatted with the rank's name as argument 0 and the 1-based rank as
            // argument 1.
            vMail.Content = string.Format(vMailTemp.Content, vRankBase.Name, nRank);
            SMDComItem vComItem = new SMDComItem();
            vComItem.ItemId = nItemId;
            vComItem.ItemCount = 1;
            SMDMailAttachment vAttach = new SMDMailAttachment();
            vAttach.ComItem = vComItem;
            vAttach.MailAttachmentType = (int)EMailAttachmentType.Item;
            vMail.Attachments.Add(vAttach);
            vMail.AttachmentNum = 1;
            vMail.MailState = (int)EMailState.Unread;
            return vMail;
        }

        /// <summary>
        /// Writes job into IntParam2 and realm into IntParam4, in place, for the first entry with
        /// this GUID in each group. The list is not re-sorted and the GUID sets are unchanged.
        /// </summary>
        public void TryModify(long lGuid, int nRealm, int nChangeJob)
        {
            for (int i = 0; i < m_RankGroups.Length; i++)
            {
                List<SMDRankUnit> vRank = m_RankGroups[i];
                for (int j = 0; j < vRank.Count; j++)
                {
                    SMDRankUnit vRankUnit = vRank[j];
                    if (vRankUnit.Guid == lGuid)
                    {
                        vRankUnit.IntParam2 = nChangeJob;
                        vRankUnit.IntParam4 = nRealm;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Compare is virtual and returns 0 here, so with this class alone every unit ties and
    /// FindIndex places each new unit at the end.
    /// </summary>
    public class RankLogic
    {
        /// <summary>
        ///  插入
        /// </summary>
        /// <param name="nIndex"></param>
        /// <param name="vRankUnit"></param>
        /// <param name="vList"></param>
        public virtual void Insert(int nIndex , SMDRankUnit vRankUnit , List<SMDRankUnit> vList , int nMaxCount)
        {
            // An index at or beyond Count appends, because List.Insert throws for an index above
            // Count.
            if (nIndex >= vList.Count)
                vList.Add(vRankUnit);
            else
                vList.Insert(nIndex, vRankUnit);
            // Trims only the tail, which holds the unit that sorts last. E.g. with cap 55 and 55
            // entries, an insert at 10 gives 56 and the last entry is dropped.
            if (vList.Count > nMaxCount && nMaxCount > 0)
                vList.RemoveAt(vList.Count - 1);
        }

        /// <summary>
        ///  比较算法
        /// </summary>
        /// <param name="vRankUnitLeft"></param>
        /// <param name="vRankUnitRight"></param>
        /// <returns>
        ///     -1          左边小于右边
        ///      0          相等
        ///      1          做边大于右边
        /// </returns>
        public virtual int Compare(SMDRankUnit vRankUnitLeft, SMDRankUnit vRankUnitRight)
        {
            return 0;
        }

        /// <summary>
        /// 返回插入到那里
        /// </summary>
        /// <param name="value"></param>
        /// <param name="arr"></param>
        /// <returns></returns>
        public virtual int FindIndex(SMDRankUnit value , List<SMDRankUnit> arr)
        {
            /// 二分法查找
            int top = 0;
            int last = arr.Count - 1;
            if (arr.Count == 0)
                return 0;

            // Returns the slot after every entry the value does not sort below, so a tie goes
            // after existing equals. An empty list or a value below arr[0] gives 0, and a value
            // not below the last entry gives Count.
            if (Compare(value, arr[top]) < 0)
                return 0;

            if (Compare(value, arr[last]) < 0)
            {
                while (top < last)
                {
                    // E.g. with four entries and a value between arr[1] and arr[2]: mid = 1 and
                    // the value is not below arr[1], so top = 1 and arr[2] is checked. The value
                    // is below arr[2], so 2 is returned.
                    int mid = (top + last) / 2;
                    if (Compare(value, arr[mid]) < 0)
                    {
                        last = mid;
                        if (mid - 1 < 0)
                            return 0;
                        if (Compare(value, arr[mid - 1]) >= 0)
                            return mid;
                    }
                    else
                    {
                        top = mid;
                        if (mid + 1 >= arr.Count)
                            return arr.Count;
                        if (Compare(value, arr[mid + 1]) < 0)
                            return mid + 1;
                    }
                }
            }
            else
                return last + 1;

            // Reached only if the loop ends with top equal to last without returning. Callers
            // treat -1 as no position.
            return -1; //这个概率相当小
        }

        /// <summary>
        ///   检测单元是否可以添加到榜单中
        ///          1.排行榜分组上限检测
        ///          2.是否存在相同数据检测
        ///          3.是否可以通过比较插入到排行榜中
        /// </summary>
        /// <param name="vRankUnit"></param>
        /// <param name="vRankGroup"></param>
        /// <returns></returns>
        public virtual bool CheckCanInsert(SMDRankUnit vRankUnit , List<SMDRankUnit>[] vRankGroups , HashSet<long>[] vSetGuids , int nMaxCount)
        {
            if (vRankUnit.Group < 0 || vRankUnit.Group >= vRankGroups.Length) //分组应该不会超过限制，超过则不处理
                return false;

            // The list and the set share the group index. The set lets a unit already listed skip
            // the cap check so it can be re-placed.
            List<SMDRankUnit> vRankGroup = vRankGroups[vRankUnit.Group];
            HashSet<long> vSetGuid = vSetGuids[vRankUnit.Group];
            System.Diagnostics.Debug.Assert(vRankGroup != null);

            if (vRankGroup.Count == 0) //本地队伍空，则直接返回添加成功
                return true;

            if(vSetGuid.Contains(vRankUnit.Guid)) //已经存在,需要插入
                return true;
     

            // A cap of zero or less means unlimited. At the cap, the unit must compare strictly less than
            // the current last entry, so a tie is rejected.
            if(nMaxCount <= 0 || vRankGroup.Count < nMaxCount)// 队伍未满，则直接返回添加成功
                return true;

            return Compare(vRankUnit, vRankGroup[vRankGroup.Count - 1]) < 0; // 比较最后一个，相同则直接失败
        }

        /// <summary>
        /// FindIndex only gates the removal here. The entry itself is found by GUID, not by its
        /// sorted position.
        /// </summary>
        public virtual bool Remove(SMDRankUnit vRankUnit, List<SMDRankUnit> vList)
        {
            int nIndex = FindIndex(vRankUnit, vList);
            int nFind = -1;
            if (-1 != nIndex)
            {
                for (int s = 0;; ++s)
                {
                    // r is -s, so only s = 0 can pass the r test. In effect this scans forward
                    // from index 0 and stops at the first GUID match, or once l passes the end.
                    int l = s, r = -s;
                    if (l < vList.Count && vList[l].Guid == vRankUnit.Guid)
                    {
                        nFind = l;
                        break;
                    }
                    else if (r >= 0 && r < vList.Count && vList[r].Guid == vRankUnit.Guid)
                    {
                        nFind = r;
                        break;
                    }
                    else if (l >= vList.Count && r < 0)
                    {
                        break;
                    }
                }
            }

            if (-1 != nFind)
            {
                // Only the first match is removed.
                vList.RemoveAt(nFind);
                return true;
            }

            return false;
        }

        //比较结晶数量
        public virtual bool CompareGems(SMDRankUnit vRankUnit, List<SMDRankUnit> vList)
        {
            // Returns true when the GUID is not in the list, or when the new IntParam1 is strictly
            // greater than the stored one. An equal or lower value returns false.
            for(int i = 0 ; i < vList.Count ; ++i )
            {
                if(vList[i].Guid == vRankUnit.Guid)
                {
                    if(vList[i].IntParam1 < vRankUnit.IntParam1)
                        return true;
                    else
                        return false;
                }
            }
            return true;
        }
    }

    public class RankLogicManager
    {
        /// <summary>
        /// Created once as a static instance. Its dictionary stays empty until InitLogic runs.
        /// </summary>
        private static readonly RankLogicManager m_Instance = new RankLogicManager();
        private Dictionary<ERankType, RankLogic> m_dicRankLogics = new Dictionary<ERankType, RankLogic>();

        public static RankLogicManager Instance
        {
            get
            {
                return m_Instance;
            }
        }

        /// <summary>
        /// Registers five strategies. Dictionary.Add throws ArgumentException on a repeated key, so
        /// this must run only once.
        /// </summary>
        public void InitLogic()
        {
            InitRankLogic(ERankType.Common, new RankLogic_Common());
            InitRankLogic(ERankType.DescAscAsc, new RankLogic_DescAscAsc());
            InitRankLogic(ERankType.GuildBattlecs, new RankLogic_GuildBattlecs());
            InitRankLogic(ERankType.SingleCmp, new RankLogic_Single());
            InitRankLogic(ERankType.NewSevenDaysActivity, new RankLogic_New7DaysActivity());
        }

        /// <summary>
        /// Casts to ERankType without a range check. An unregistered value yields null.
        /// </summary>
        public RankLogic TryGet(int type)
        {
            RankLogic val = null;
            m_dicRankLogics.TryGetValue((ERankType)type, out val);
            return val;
        }

        public RankLogic TryGet(ERankType type)
        {
            RankLogic val = null;
            m_dicRankLogics.TryGetValue(type, out val);
            return val;
        }

        private void InitRankLogic(ERankType eRankType, RankLogic vLogic)
        {
            m_dicRankLogics.Add(eRankType, vLogic);
        }
    }
}
