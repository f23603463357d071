/*
 * Friend handling and function unlocks for a player object. Search replies turn dictionaries of
 * online candidates into GC_SearchFriend_Ret messages. Gifting checks the items and a free-send
 * allowance kept per recipient, removes the items from the sender and queues a FriendMsgGift for
 * the recipient; ReceiveFriendItem applies a gift on the receiving side. Friend state lives in
 * FriendData.Data.Friends, read by index up to 99, where slots 0..79 hold friends and 80..99 the
 * black list, and friend-point changes are clamped to 0..9999 and pushed to the client. Function
 * unlocks are bits read through GetFunctionOpen: the login sync and CheckOpenFunction walk the
 * Tab_FunctionBase table, and the SetFunctionOpen* variants set the bit, open listed
 * sub-functions, call OnFunctionOpened and, except the ByCheck variant, send GC_SyncFunctionOpen.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Timers;
using SysLog = global::LogSystem;
using CoreLib;

using SysDiagnotis = System.Diagnostics;


namespace Shark
{
    #region 业务逻辑

    public partial class Obj_User
    {
        /// <summary>
        /// 按名字查找返回
        /// </summary>
        /// <param name="vRecommendFriends"></param>
        private void OnSearchByNameRet(Dictionary<long, SearchFriend> vRecommendFriends)
        {
            // 只返回第一个
            if (vRecommendFriends.Count > 0)
            {
                // Only reached with at least one entry; SearchType 0 marks a name search, while
                // the recommendation reply uses 2.
                GC_SearchFriend_Ret vGC_SearchFriend_Ret = new GC_SearchFriend_Ret();
                vGC_SearchFriend_Ret.SearchType = 0;

                // The loop stops at the first non-null entry in the dictionary's enumeration
                // order, so at most one unit is sent; if every value is null the reply still goes
                // out with an empty SearchUnits list.
                foreach (var kv in vRecommendFriends.Values)
                {
                    if (kv != null)
                    {
                        SearchUnit vSearchUnit = new SearchUnit();
                        vSearchUnit.FriendMember = new SMDFriendMember();
                        // Member fields come from the online user snapshot, and isOnline is set
                        // true by FillFriendMemberByObjUser.
                        FillFriendMemberByObjUser(vSearchUnit.FriendMember, kv.m_OnlineUser);
                        vSearchUnit.RecommendType = kv.m_nRecommendType;
                        vGC_SearchFriend_Ret.SearchUnits.Add(vSearchUnit);
                        break;
                    }
                }

                GetPlayer().SendMessage(vGC_SearchFriend_Ret);
            }
            else
            {
                // A name that matches nobody is reported as not found, as the guid search does.
                SendOperateResult(OperateResult.GS_BF_SEARCH_NOT_FOUND);
            }
        }

        /// <summary>
        /// 推荐查找返回
        /// </summary>
        /// <param name="vRecommendFriends"></param>
        private void OnSearchRecommendFriendRet(Dictionary<long, SearchFriend> vRecommendFriends)
        {
            // SearchType 2 tags the reply as a recommendation list; it is sent even when no
            // candidate survives the filters.
            GC_SearchFriend_Ret vGC_SearchFriend_Ret = new GC_SearchFriend_Ret();
            vGC_SearchFriend_Ret.SearchType = 2;

            List<SearchUnit> vSearchUnitList = new List<SearchUnit>();
            // The candidate pool is built first, and the random pick below indexes into this
            // filtered list, not into the dictionary.
            foreach (var kv in vRecommendFriends.Values)
            {
                if (kv != null)
                {
                    // Anyone for whom GetFriendType returns a non-zero type from this user's 100
                    // slots is left out, so users already held in the friend or black-list slots
                    // with such a type are not offered again.
                    if ((int)GetFriendType(kv.m_OnlineUser.Guid) != 0)
                    {
                        continue;
                    }
                    // The user's own guid can appear among the candidates and is dropped here.
                    if (kv.m_OnlineUser.Guid == this.m_guid.m_lGuid)
                    {
                        continue;
                    }
                    SearchUnit vSearchUnit = new SearchUnit();
                    vSearchUnit.FriendMember = new SMDFriendMember();
                    FillFriendMemberByObjUser(vSearchUnit.FriendMember, kv.m_OnlineUser);
                    vSearchUnit.RecommendType = kv.m_nRecommendType;
                    vSearchUnitList.Add(vSearchUnit);
                }
            }

            // Asks RandomHelper for 4 indices in the range 0 to Count - 1 of the filtered list;
            // with 10 candidates the range is 0..9. A null result leaves the reply without units,
            // but it is still sent.
            int[] vRandomIndex = RandomHelper.Instance.RandomArray(0, vSearchUnitList.Count - 1, 4);
            if (vRandomIndex != null)
            {
                for (int i = 0; i < vRandomIndex.Length; ++i)
                {
                    int nIndex = vRandomIndex[i];
                    // Indices are used directly, so they must lie inside the bounds that were
                    // passed to RandomArray.
                    SearchUnit sUnit = vSearchUnitList[nIndex];
                    vGC_SearchFriend_Ret.SearchUnits.Add(sUnit);
                }
            }
            GetPlayer().SendMessage(vGC_SearchFriend_Ret);
        }



        /// <summary>
        /// 赠送道具
        /// </summary>
        /// <param name="nType"></param>
        /// <param name="lRecGuid"></param>
        /// <param name="vItemIdList"></param>
        /// <param name="vItemCount"></param>
        public void SendFriendItem(int nType, Int64 lRecGuid,
           List<int> vItemIdList, List<int> vItemCount, string message)
        {
            //客户端会发非法包， 里面的ID 是-1， 这个要注意
            int nSendLimitCount = 0;
            // Records are kept per recipient guid; when none exists a free record is taken, and if
            // FriendData has none left the request fails with OR_SendItemFull before the item
            // lists are even checked.
            SMDFriendSendItemRecord vSendItemRecord = FriendData.GetSendItemRecord(lRecGuid);
            // 已给指定好友赠送的次数
            if (vSendItemRecord == null)
            {
                vSendItemRecord = FriendData.GetSendItemRecordEmpty();
                if (vSendItemRecord == null)
                {
                    SendOperateResult(OperateResult.OR_SendItemFull);
                    return;
                }
                // A freshly taken record starts from zero sends, so the whole allowance of 5 is
                // available.
                vSendItemRecord.SendCount = 0;
            }

            // The allowance left for non-gift items to this recipient is 5 minus the sends so far,
            // never below 0: SendCount 3 gives a limit of 2, SendCount 7 gives 0.
            nSendLimitCount = Math.Max(5 - vSendItemRecord.SendCount, 0);
            // Empty or mismatched lists end the request silently, with no operate result sent to
            // the client.
            if (vItemIdList.Count == 0)
            {
                return;
            }
            if (vItemIdList.Count != vItemCount.Count)
            {
                return;
            }

            // nFreeSending sums the counts of non-gift items (ClassID other than 5); vTotalCount
            // sums counts per item id, so an id listed twice is checked against a single bag
            // total.
            int nFreeSending = 0;
            Dictionary<int, long> vTotalCount = new Dictionary<int, long>();
            for (int i = 0; i < vItemIdList.Count; ++i)
            {
                int nItemId = vItemIdList[i];
                int nItemCount = vItemCount[i];
                // Each failed check in this loop returns silently, leaving the bag and the send
                // record unchanged.
                int nHaveCount = GetItemBag().GetItemCountById(nItemId);
                if (nHaveCount < nItemCount)
                {
                    return;
                }
                // Zero or negative counts are rejected; this test runs after the have-count test,
                // which a negative count always passes.
                if (nItemCount <= 0)
                {
                    return;
                }
                long nTotalCount;
                // TryGetValue leaves nTotalCount at 0 for the first occurrence of an id. Example:
                // ids [10, 10], counts [3, 4], 5 in the bag: the second entry brings the total to
                // 7, which exceeds 5, so the whole request is dropped.
                vTotalCount.TryGetValue(nItemId, out nTotalCount);
                nTotalCount += nItemCount;
                if (nHaveCount < nTotalCount)
                {
                    return;
                }
                vTotalCount[nItemId] = nTotalCount;
                // Items missing from Tab_CommonItem or not marked CanGift abort the whole request.
                Tab_CommonItem vCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
                if (vCommonItem == null)
                {
                    return;
                }

                if (!vCommonItem.CanGift)
                {
                    return;
                }

                // Only non-gift items use up the free allowance; class 5 gift items are not
                // limited by it.
                if (vCommonItem.ClassID != 5)
                {
                    nFreeSending += nItemCount;
                }

                // The log line is written inside the check loop, so entries that passed before a
                // later entry fails are still logged.
                SysLog.SocialIntercourse.Info("[giftGiving]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, RecGuid: {4}, ItemId: {5}, ItemCount: {6}",
                     GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), lRecGuid, vItemIdList[i], vItemCount[i]);
            }


            // 超过免费赠送次数的
            if (nFreeSending > 0 && nFreeSending > nSendLimitCount)
            {
                // Example: a limit of 2 and entries of 1 and 2 non-gift items give nFreeSending 3,
                // so the send is refused with OR_ItemCannotFree and nothing is removed.
                SendOperateResult(OperateResult.OR_ItemCannotFree);
                return;
            }



            //触发赠送
            for (int i = 0; i < vItemIdList.Count; ++i)
            {
                int nItemId = vItemIdList[i];
                int nItemCount = vItemCount[i];
                // Second pass: every entry here has passed the checks above, so its Tab_CommonItem
                // row exists.
                Tab_CommonItem vCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);

                //礼物道具
                if (vCommonItem.ClassID == 5)
                {
                    // A gift item without a Tab_ItemGiftBase row stops the loop there; later
                    // entries, the record update and the recipient task are skipped, while items
                    // of earlier entries are already deleted.
                    Tab_ItemGiftBase vItemGiftBase = DataInstance<Tab_ItemGiftBase>.Instance.GetDataById(nItemId);
                    if (vItemGiftBase == null)
                    {
                        return;
                    }

                    //好友增加友好度
                    if (vItemGiftBase.Type == 0)
                    {
                        int nWehreFriend = -1;
                        // Friend points rise only if the recipient sits in this user's friend
                        // slots with a verified friendship, while the flower count is applied in
                        // any case; points added are Param times count, e.g. Param 5 and 3 items
                        // add 15 before the 9999 cap.
                        SMDFriendUnit vFriendUnit = GetFirendUnit(EFriendType.EFT_Friend, lRecGuid, out nWehreFriend);
                        if (vFriendUnit != null && vFriendUnit.IsVerif)
                        {
                            IncFriendPoint(lRecGuid, vItemGiftBase.Param * nItemCount);
                        }
                        OnSendFlower(vItemGiftBase.GiftNum * nItemCount);
                    }
                }

                // The sender is told about each entry before its items are removed; the message
                // carries recipient guid, item id, count and text.
                GC_ChatGetMsg vMsg = GetFriendSystemMsg(EFriendSysResult.EFSR_Send,
                    lRecGuid, nItemId, nItemCount, message);
                GetPlayer().SendMessage(vMsg);

                // A failed delete returns at once, so the send record is not updated and no gift
                // task is queued for any entry.
                if (!ItemOperator.DeleteItemById(this, nItemId, EItemDel.EID_Giving, nItemCount, true, true, 0))
                {
                    return;
                }
            }

            // The record is written and synced only when non-gift items were sent; gift-only sends
            // leave the count as it was.
            if (nFreeSending > 0)
            {
                vSendItemRecord.Guid = lRecGuid;
                vSendItemRecord.SendCount += nFreeSending;
                // SendDay is the local date packed as a yyMMdd integer: the two-digit year times
                // 10000, plus the month times 100, plus the day.
                vSendItemRecord.SendDay = DateTime.Now.Year % 100 * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                SyncSendItemRecord(vSendItemRecord);
            }

            // 接收赠送对象上线时才能处理
            GetOnlineUserTask(EFriendOptType.EFOT_SendItem, lRecGuid, new FriendMsgGift(m_guid.m_lGuid, lRecGuid, ServerHelper.GetServerTime(),
                GetName(), false, nType, vItemIdList, vItemCount, message));
        }
        /// <summary>
        /// Applies a gift on the receiving side, taking the same two parallel lists as
        /// SendFriendItem and handling entries in order: class 5 gift items apply their gift
        /// effect, other items go into the bag with the id and count given. No bag count or CanGift
        /// test runs here.
        /// </summary>
        public void ReceiveFriendItem(Int64 lSenderGuid, Int64 lSendTime, string SenderName, int nType,
           List<int> vItemIdList, List<int> vItemCount, string message)
        {
            // Empty or mismatched lists are ignored, as on the sending side.
            if (vItemIdList.Count == 0)
            {
                return;
            }
            if (vItemIdList.Count != vItemCount.Count)
            {
                return;
            }


            //触发接收效果
            for (int i = 0; i < vItemIdList.Count; ++i)
            {
                int nItemId = vItemIdList[i];
                int nItemCount = vItemCount[i];
                // The row is read without a null check, so every id reaching this method must
                // exist in Tab_CommonItem.
                Tab_CommonItem vCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);

                if (vCommonItem.ClassID == 5)
                {
                    // A gift without a Tab_ItemGiftBase row stops the loop; entries already
                    // applied stay applied.
                    Tab_ItemGiftBase vItemGiftBase = DataInstance<Tab_ItemGiftBase>.Instance.GetDataById(nItemId);
                    if (vItemGiftBase == null)
                    {
                        return;
                    }

                    // Type 0 mirrors the sender: points go to the sender only if the sender is a
                    // verified friend of this user, and flowers are received with the original
                    // send time.
                    if (vItemGiftBase.Type == 0)
                    {
                        int nWehreFriend = -1;
                        SMDFriendUnit vFriendUnit = GetFirendUnit(EFriendType.EFT_Friend, lSenderGuid, out nWehreFriend);
                        if (vFriendUnit != null && vFriendUnit.IsVerif)
                        {
                            IncFriendPoint(lSenderGuid, vItemGiftBase.Param * nItemCount);
                        }
                        OnReceiveFlower(lSendTime, vItemGiftBase.GiftNum * nItemCount);
                    }
                    else if (vItemGiftBase.Type == 1)
                    {
                        // Type 1 creates the item whose id is stored in Param, as many as were
                        // gifted: Param 3001 with 2 gifts puts 2 of item 3001 in the bag.
                        ItemOperator.CreateItemToBag(this, vItemGiftBase.Param, nItemCount, true, EItemSource.EIS_Unknown, false, false, false, -1, -1, 0, false);
                    }

                    // EFSR_Recv_1 is used for class 5 gifts of any type, EFSR_Recv_2 for plain
                    // items; both carry sender guid and name, item id, count and text.
                    GC_ChatGetMsg vMsg = GetFriendSystemMsg(EFriendSysResult.EFSR_Recv_1,
                        lSenderGuid, SenderName, nItemId, nItemCount, message);
                    GetPlayer().SendMessage(vMsg);
                }
                else
                {
                    // Plain items are created exactly as listed by the sender.
                    ItemOperator.CreateItemToBag(this, nItemId, nItemCount, true, EItemSource.EIS_Unknown, false, false, false, -1, -1, 0, false);

                    GC_ChatGetMsg vMsg = GetFriendSystemMsg(EFriendSysResult.EFSR_Recv_2,
                        lSenderGuid, SenderName, nItemId, nItemCount, message);
                    GetPlayer().SendMessage(vMsg);
                }
            }
        }

        /// <summary>
        /// 同步赠送记录
        /// </summary>
        /// <param name="vSendItemRecord"></param>
        private void SyncSendItemRecord(SMDFriendSendItemRecord vSendItemRecord)
        {
            // The whole record is sent, so after each free send the client sees recipient guid,
            // count and day together.
            GC_SyncFriendSendItemRecord vRet = new GC_SyncFriendSendItemRecord();
            vRet.Record = vSendItemRecord;
            GetPlayer().SendMessage(vRet);
        }

        /// <summary>
        /// 获取好友值
        /// </summary>
        /// <param name="lGuid"></param>
        /// <returns></returns>
        public int GetFriendPoint(Int64 lGuid)
        {
            int nWhereFriend = -1;
            // Only friend slots 0..79 are searched; anyone else, black-listed users included,
            // reads as 0.
            SMDFriendUnit vFriendUnit = GetFirendUnit(EFriendType.EFT_Friend, lGuid, out nWhereFriend);
            if (vFriendUnit != null)
            {
                return vFriendUnit.FriendPoint;
            }
            return 0;
        }

        /// <summary>
        /// 添加好友值
        /// </summary>
        /// <param name="lGuid"></param>
        /// <param name="nPoint"></param>
        public void IncFriendPoint(Int64 lGuid, int nPoint)
        {
            int nWhereFriend = -1;
            SMDFriendUnit vFriendUnit = GetFirendUnit(EFriendType.EFT_Friend, lGuid, out nWhereFriend);
            // Users outside the friend slots gain nothing and no update is sent.
            if (vFriendUnit == null)
            {
                return;
            }

            // Caps the total at 9999: with 9990 points and nPoint 20, nPoint becomes 9 and the
            // total lands on 9999.
            if (vFriendUnit.FriendPoint + nPoint > 9999)
            {
                nPoint = 9999 - vFriendUnit.FriendPoint;
            }

            // Nothing changes and no update is sent when the cap was already reached or nPoint was
            // zero or negative.
            if (nPoint <= 0)
            {
                return;
            }

            // The slot index from GetFirendUnit tells FriendData which unit to change, and the
            // same unit object is then pushed to the client.
            FriendData.ModifyFriendPoint(nWhereFriend, nPoint);
            NotifyFriendUnit(vFriendUnit);
        }

        /// <summary>
        /// 减少好友值
        /// </summary>
        /// <param name="lGuid"></param>
        /// <param name="nPoint"></param>
        public void DecFriendPoint(Int64 lGuid, int nPoint)
        {
            int nWhereFriend = -1;
            SMDFriendUnit vFriendUnit = GetFirendUnit(EFriendType.EFT_Friend, lGuid, out nWhereFriend);
            if (vFriendUnit == null)
            {
                return;
            }

            // Floors the total at 0: with 30 points and nPoint -50, nPoint becomes -30. A positive
            // nPoint passes unchanged, and no 9999 cap is checked here.
            if (vFriendUnit.FriendPoint + nPoint <= 0)
            {
                nPoint = 0 - vFriendUnit.FriendPoint;
            }

            // Unlike IncFriendPoint, the update is sent even when nPoint ends up 0.
            FriendData.ModifyFriendPoint(nWhereFriend, nPoint);
            NotifyFriendUnit(vFriendUnit);
        }

        /// <summary>
        /// 发送系统消息构造
        /// </summary>
        /// <param name="eFriendSysResult"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private GC_ChatGetMsg GetFriendSystemMsg(EFriendSysResult eFriendSysResult, params object[] msg)
        {
            // Builds a friend-system chat message whose text is the result code followed by every
            // argument, comma separated.
            GC_ChatGetMsg vMsg = new GC_ChatGetMsg();
            vMsg.MsgType = (int)EMsg.EM_FriendSystem;
            // SendTime is ServerHelper.GetServerTime scaled by 10000.
            vMsg.SendTime = ServerHelper.GetServerTime() * 10000;
            vMsg.MenPai = MenPai;
            vMsg.Result = 10;
            vMsg.Sex = Sex;
            StringBuilder sb = new StringBuilder();
            // Example: EFSR_Send with (guid, item 10, count 2, "hi") gives
            // "<code>,<guid>,10,2,hi"; with no arguments the text is only the code, without a
            // trailing comma.
            sb.Append((int)eFriendSysResult);
            if (msg.Length > 0)
            {
                sb.Append(',');
            }
            for (int i = 0; i < msg.Length; i++)
            {
                // Each argument is appended through StringBuilder.Append(object), which writes its
                // ToString text.
                sb.Append(msg[i]);
                if (i != msg.Length - 1)
                {
                    sb.Append(',');
                }
            }
            vMsg.Message = sb.ToString();
            return vMsg;
        }

        /// <summary>
        /// 同步双向好友验证状态
        /// </summary>
        /// <param name="vFriendUnit"></param>
        /// <param name="vOnlineUserFriend"></param>
        private void SyncVerif(SMDFriendUnit vFriendUnit, OnlineUser_Friend vOnlineUserFriend)
        {
            // Only friend-type units take part; black-list units are left as they are.
            if (vFriendUnit.Type != (int)EFriendType.EFT_Friend)
            {
                return;
            }
            // Verified means mutual: a verified friend whose own list no longer holds this user
            // loses verification and the unit's points drop to 0.
            if (vFriendUnit.IsVerif)
            {
                if (!vOnlineUserFriend.FriendList.Contains(this.m_guid.m_lGuid))
                {
                    vFriendUnit.IsVerif = false;
                    vFriendUnit.FriendPoint = 0;
                }
            }
            else
            {
                // An unverified friend who lists this user becomes verified again, keeping
                // whatever points the unit holds, which is 0 after a reset above.
                if (vOnlineUserFriend.FriendList.Contains(this.m_guid.m_lGuid))
                {
                    vFriendUnit.IsVerif = true;
                }
            }
        }

        private void NotifyFriendUnit(SMDFriendUnit vFriendUnit)
        {
            // The callers in this file pass the unit after changing it, so the client receives its
            // current state.
            GC_UpdateFriendUnit vNotifyMsg = new GC_UpdateFriendUnit();
            vNotifyMsg.FriendUnit = vFriendUnit;
            GetPlayer().SendMessage(vNotifyMsg);
        }

        /// <summary>
        /// Looks for the guid in slots 0..79 only, as the i &lt; 100 part never limits the loop,
        /// and does not look at the slot's Type; a guid of -1 is answered false before any slot is
        /// read.
        /// </summary>
        private bool IsFriend(Int64 lGuid)
        {
            if (lGuid == -1)
            {
                return false;
            }
            List<SMDFriendUnit> vFriends = FriendData.Data.Friends;
            for (int i = 0; i < 80 && i < 100; i++)
            {
                if (vFriends[i].Member.Guid == lGuid)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 获取在线好友的数量
        /// </summary>
        /// <returns></returns>
        public int GetOnlineFriendCount()
        {
            // Counts friend slots 0..79 whose guid is positive and whose member is marked online;
            // black-list slots never count.
            int nFirendCount = 0;

            List<SMDFriendUnit> vFriends = FriendData.Data.Friends;
            for (int i = 0; i < 80 && i < 100; i++)
            {
                if (vFriends[i].Member.Guid > 0 && vFriends[i].Member.isOnline)
                { nFirendCount++; }
            }
            return nFirendCount;
        }
        /// <summary>
        /// 获取好友的数量
        /// </summary>
        /// <returns></returns>
        public int GetFirendCount()
        {
            // Slots with a guid of 0 or below count as empty.
            int nFirendCount = 0;

            List<SMDFriendUnit> vFriends = FriendData.Data.Friends;
            for (int i = 0; i < 80 && i < 100; i++)
            {
                if (vFriends[i].Member.Guid > 0)
                { nFirendCount++; }
            }
            return nFirendCount;
        }

        /// <summary>
        /// Checks only the black-list slots 80..99, by guid alone; -1 is answered false first.
        /// </summary>
        private bool IsBlackName(Int64 lGuid)
        {
            if (lGuid == -1)
            {
                return false;
            }
            List<SMDFriendUnit> vFriends = FriendData.Data.Friends;
            for (int i = 80; i < 100; i++)
            {
                if (vFriends[i].Member.Guid == lGuid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Searches all 100 slots and returns the stored Type of the first slot holding the guid,
        /// or EFT_None when no slot holds it or the guid is -1.
        /// </summary>
        private EFriendType GetFriendType(Int64 lGuid)
        {
            if (lGuid == -1)
            {
                return EFriendType.EFT_None;
            }

            List<SMDFriendUnit> vFriends = FriendData.Data.Friends;
            for (int i = 0; i < 100; i++)
            {
                if (vFriends[i].Member.Guid == lGuid)
                {
                    return (EFriendType)vFriends[i].Type;
                }
            }

            return EFriendType.EFT_None;
        }

        /// <summary>
        /// The slot range follows the requested type: 0..79 for friends, 80..99 for the black list.
        /// Any other type leaves the range empty and returns false. The first slot holding the guid
        /// decides: its stored Type must equal the requested one, otherwise the search stops with
        /// false.
        /// </summary>
        private bool IsFriendTyppe(EFriendType eFriendType, Int64 lGuid)
        {
            if (lGuid == -1)
            {
                return false;
            }

            List<SMDFriendUnit> vFriends = FriendData.Data.Friends;

            int nStart = 0;
            int nEnd = 0;
            switch (eFriendType)
            {
                case EFriendType.EFT_Friend:
                    {
                        nStart = 0;
                        nEnd = 80;
                    }
                    break;
                case EFriendType.EFT_BlackName:
                    {
                        nStart = 80;
                        nEnd = 100;
                    }
                    break;
                default:
                    break;
            }

            for (int i = nStart; i < nEnd; i++)
            {
                if (vFriends[i].Member.Guid == lGuid)
                {
                    if (vFriends[i].Type == (int)eFriendType)
                    {
                        return true;
                    }
                    break;
                }
            }
            return false;
        }

        /// <summary>
        /// Groups outside 0 to EFG_Max - 1 count as full, as do all groups other than friend and
        /// black list. The friend group fills at 80 and the black list at 20, matching the 80 and
        /// 20 slots the lookups use.
        /// </summary>
        private bool IsGroupFull(EFriendGroup eFriendGroup)
        {
            if (eFriendGroup < 0 || eFriendGroup >= EFriendGroup.EFG_Max)
            {
                return true;
            }
            int nGroupCount = FriendData.Data.FriendCount[(int)eFriendGroup];
            switch (eFriendGroup)
            {
                case EFriendGroup.EFG_Friend:
                    {
                        if (nGroupCount >= 80)
                        {
                            return true;
                        }
                    }
                    break;
                case EFriendGroup.EFG_BlackName:
                    {
                        if (nGroupCount >= 20)
                        {
                            return true;
                        }
                    }
                    break;
                default:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Both types must have int values from 0 to 2; within that range only a change away from
        /// EFT_Friend is allowed, whatever the new type is.
        /// </summary>
        private bool CanTranstion(EFriendType oldFriendType, EFriendType newFriendType)
        {
            if (oldFriendType < 0 || (int)oldFriendType >= 3 ||
                        newFriendType < 0 || (int)newFriendType >= 3)
            {
                return false;
            }

            // 原来类型
            switch (oldFriendType)
            {
                case EFriendType.EFT_Friend:
                    {
                        return true;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the first unit among all 100 slots holding the guid, whatever its type; null
        /// when none does.
        /// </summary>
        private SMDFriendUnit GetFriendUnit(Int64 lGuid)
        {
            List<SMDFriendUnit> vFriends = FriendData.Data.Friends;
            for (int i = 0; i < 100; i++)
            {
                if (vFriends[i].Member.Guid == lGuid)
                {
                    return vFriends[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Linear search of the recent-contacts list by guid; null when the guid is absent.
        /// </summary>
        private SMDFriendMember GetRecentMember(Int64 lGuid)
        {
            List<SMDFriendMember> vFriendsRecent = FriendData.Data.Recents;
            for (int i = 0; i < vFriendsRecent.Count; i++)
            {
                if (vFriendsRecent[i].Guid == lGuid)
                {
                    return vFriendsRecent[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the unit for a guid within the slot range of the given type and reports its slot
        /// through nIndex, which stays -1 when nothing is found or the type is neither friend nor
        /// black list. Friend-point changes hand this index to FriendData.ModifyFriendPoint.
        /// </summary>
        public SMDFriendUnit GetFirendUnit(EFriendType eFriendType, Int64 lGuid, out int nIndex)
        {
            nIndex = -1;
            int nStart = 0;
            int nEnd = 0;
            switch (eFriendType)
            {
                case EFriendType.EFT_Friend:
                    {
                        nStart = 0;
                        nEnd = 80;
                    }
                    break;
                case EFriendType.EFT_BlackName:
                    {
                        nStart = 80;
                        nEnd = 100;
                    }
                    break;
                default:
                    return null;
            }
            List<SMDFriendUnit> vFriends = FriendData.Data.Friends;

            for (int i = nStart; i < nEnd; i++)
            {
                if (vFriends[i].Member.Guid == lGuid)
                {
                    nIndex = i;
                    return vFriends[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Copies the visible fields of an online user snapshot into a member record and sets
        /// isOnline true without any test.
        /// </summary>
        public void FillFriendMemberByObjUser(SMDFriendMember vFriendMember, OnlineUser_Friend vOnlineUserFriend)
        {
            vFriendMember.Guid = vOnlineUserFriend.Guid;
            vFriendMember.Level = vOnlineUserFriend.Level;
            vFriendMember.Menpai = vOnlineUserFriend.Menpai;
            vFriendMember.Name = vOnlineUserFriend.Name;
            vFriendMember.GuildId = vOnlineUserFriend.GuildId;
            vFriendMember.ObjId = vOnlineUserFriend.ObjId;
            vFriendMember.isOnline = true;
            vFriendMember.CombatValue = vOnlineUserFriend.CombatValue;
            vFriendMember.ReamlLevel = vOnlineUserFriend.RealmLevel;
            vFriendMember.Guildname = vOnlineUserFriend.GuildName;
            vFriendMember.Sex = vOnlineUserFriend.Sex;
        }

        /// <summary>
        /// Returns a new member object filled from the given one by FriendData.FillFriendMember, so
        /// the result is a separate object from its source.
        /// </summary>
        private SMDFriendMember CloneFriendMember(SMDFriendMember vFriendMemberClone)
        {
            SMDFriendMember vFriendMember = new SMDFriendMember();
            FriendData.FillFriendMember(vFriendMember, vFriendMemberClone);
            return vFriendMember;
        }

        /// <summary>
        /// 升级通知好友
        /// </summary>
        public void Firend_LevelUp()
        {
            // A level-up uses the same refresh toward friends as any other online-state change.
            OnlineUser_FriendUpdate();
        }
        /// <summary>
        /// 上线状态通知好友
        /// </summary>
        public void OnlineUser_FriendUpdate()
        {
            // Ladder guest users and robots send no update to friends.
            if (IsLadderGuestUser || IsRobot())
            {
            }
            else
            {
                // The update is queued on the FRIEND service together with this user object, so it
                // runs there later rather than inside this call.
                UpdateFriendUserTask vUpdateFriendUserTask = new UpdateFriendUserTask();
                vUpdateFriendUserTask.m_User = this;
                ServiceManager.Instance.ReceiveTask(ServiceType.FRIEND, vUpdateFriendUserTask);
            }
        }
        /// <summary>
        /// 向其他玩家发送消息
        /// </summary>
        public void SendMsgToOtherPlayer(Int64 lGuid, object vMsg)
        {
            // The message travels in two tasks: SendMsgToOtherPlayerTask holds message and target,
            // and TransportToUserTask carries it to the USER service, addressed by the same guid.
            SendMsgToOtherPlayerTask vTask = new SendMsgToOtherPlayerTask();
            vTask.m_lGuid = lGuid;
            vTask.m_Msg = vMsg;
            TransportToUserTask vTransport = new TransportToUserTask();
            vTransport.m_Guid.m_lGuid = lGuid;
            vTransport.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.USER, vTransport);
        }

        /// <summary>
        /// 好友通知
        /// </summary>
        /// <param name="strOldName"></param>
        /// <param name="strNewName"></param>
        private void FriendChangeName(string strOldName, string strNewName)
        {
            // Notifies every verified friend in slots 0..79 with a positive guid, online or not;
            // each gets its own FriendMsgMsg carrying this user's guid, the new name and the old
            // name, in that order.
            List<SMDFriendUnit> vFriends = FriendData.Data.Friends;
            for (int i = 0; i < 80 && i < 100; i++)
            {
                var vUnit = vFriends[i];
                if (vUnit != null)
                {
                    if (vUnit.Member != null)
                    {
                        if (vUnit.Member.Guid > 0 && vUnit.IsVerif)
                        {
                            GC_ChatGetMsg vMsg = GetFriendSystemMsg(EFriendSysResult.EFSR_Recv_ChangeName,
                            this.m_guid.m_lGuid, strNewName, strOldName);
                            // Receiver and sender guids are stored on the wrapper before it is
                            // queued to the FRIEND service.
                            FriendMsg vFriendMsg = new FriendMsgMsg(vMsg);
                            vFriendMsg.RecGuid = vUnit.Member.Guid;
                            vFriendMsg.SenderGuid = m_guid.m_lGuid;
                            SendFriendMsgTask vSendFriendMsgTask = new SendFriendMsgTask();
                            vSendFriendMsgTask.m_Msg = vFriendMsg;
                            ServiceManager.Instance.ReceiveTask(ServiceType.FRIEND, vSendFriendMsgTask);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Sends the same message object to each verified, online friend in slots 0..79 with a
        /// positive guid, one SendMsgToOtherPlayer call per friend; offline friends are skipped,
        /// unlike the name-change notice.
        /// </summary>
        private void SendMsgToAllFriends(object vMsg)
        {
            List<SMDFriendUnit> vFriends = FriendData.Data.Friends;
            for (int i = 0; i < 80 && i < 100; i++)
            {
                var vUnit = vFriends[i];
                if (vUnit != null)
                {
                    if (vUnit.Member != null)
                    {
                        if (vUnit.Member.Guid > 0 && vUnit.IsVerif)
                        {
                            if (vUnit.Member.isOnline)
                            {
                                SendMsgToOtherPlayer(vUnit.Member.Guid, vMsg);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 聊天的时候向所有在线玩家发送
        /// </summary>
        /// <param name="vMsg"></param>
        public void SendMsgToAllOnlineUser(object vMsg)
        {
            // A single task on the FRIEND service carries the broadcast; nothing is sent directly
            // from here.
            SendMsgToAllTask vSendMsgToAllTask = new SendMsgToAllTask();
            vSendMsgToAllTask.vMsg = vMsg;
            ServiceManager.Instance.ReceiveTask(ServiceType.FRIEND, vSendMsgToAllTask);
        }

        /// <summary>
        /// At login, walks every Tab_FunctionBase row and opens the functions whose conditions the
        /// user already meets through SetFunctionOpenDataByCheck, which sends nothing itself. One
        /// GC_SyncFunctionOpen holding the full open bit set goes out at the end; its
        /// FunctionIdList stays empty, so the client gets the whole state rather than a list of
        /// newly opened ids.
        /// </summary>
        public void SyncFunctionOpenByLogin()
        {
            GC_SyncFunctionOpen msg = new GC_SyncFunctionOpen();
            var vSrc = DataInstance<Tab_FunctionBase>.Instance.GetData();
            if (vSrc != null && vSrc.Count > 0)
            {
                foreach (var v in vSrc)
                {
                    Tab_FunctionBase data = v.Value;
                    // Rows marked IsWorldEnabled are skipped while WorldServerTool reports the
                    // world server disabled for 0.
                    if (data.IsWorldEnabled)
                    {
                        if (!WorldServerTool.IsWorldServerEnable(0))
                        {
                            continue;
                        }
                    }

                    // Types 0 and 1 compare the character level and the realm level with
                    // UnlockParam and skip ids already open; the later cases leave that test to
                    // SetFunctionOpenDataByCheck, which checks the bit itself.
                    switch (data.UnlockType)
                    {
                        case 0: //角色等级
                            {
                                if (this.Level >= data.UnlockParam && !GetFunctionOpenByIndex(data.ID))
                                {
                                    SetFunctionOpenDataByCheck(data);
                                }
                            }
                            break;
                        case 1: //角色转生等级
                            {
                                if (this.GetRealmLvl() >= data.UnlockParam && !GetFunctionOpenByIndex(data.ID))
                                {
                                    SetFunctionOpenDataByCheck(data);
                                }
                            }
                            break;
                        case (int)EFuncOpenType.EFOT_ChangeJobProccing:
                            {
                                // Below level 350 the bit is set to IsProccsingChangeJob either
                                // way, so it can be closed here as well as opened; at 350 and
                                // above it keeps its stored value.
                                if (this.GetLevel() < 350)
                                {
                                    SetFunctionOpenByIndex(data.ID, IsProccsingChangeJob);
                                }
                            }
                            break;
                        case (int)EFuncOpenType.EFOT_TowerLevel:// 通天塔
                            {
                                if (this.GetCurTowerId() >= data.UnlockParam)
                                {
                                    SetFunctionOpenDataByCheck(data);
                                }
                            }
                            break;
                        case (int)EFuncOpenType.EFOT_MissionState: // 任务
                            {
                                if (this.IsMissionHaveDone(data.UnlockParam))
                                {
                                    SetFunctionOpenDataByCheck(data);

                                    // Opening a mission-gated function also starts the activity
                                    // avatar system when its level is below 1 and its experience
                                    // is 0.
                                    if (this.GetActivityAvatarLevel() < 1 && this.GetActivityAvatarExp() == 0)
                                    {
                                        this.OpendActivityAvatarSystem();
                                    }

                                }
                            }
                            break;
                        case (int)EFuncOpenType.EFOT_ChangeJobState:
                            {
                                // Only the last decimal digit of ChangeJobLevel is compared: 23
                                // gives 3, so UnlockParam 3 opens the function and 4 does not.
                                if (this.ChangeJobLevel % 10 >= data.UnlockParam)
                                {
                                    SetFunctionOpenDataByCheck(data);
                                }
                            }
                            break;
                        default:
                            break;
                    }

                }


            }

            // The bit set is read after every row has been processed, so it includes everything
            // opened above.
            msg.FunctionOpenData = GetFunctionOpen();

            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 功能是否开启
        /// </summary>
        /// <param name="nFunctionId"></param>
        /// <param name="isTip">是否提示未开启信息</param>
        /// <returns></returns>
        public bool IsOpenFunction(int nFunctionId, bool isTip = false)
        {
            // Reads only the stored bit; the unlock conditions are not evaluated again here.
            var isResult = GetFunctionOpenByIndex(nFunctionId);
            if (isTip && !isResult)
            {
                SendServerTips("功能未开启" + nFunctionId.ToString());
            }
            return isResult;
        }

        /// <summary>
        /// A system of the user changed its level (eFuncId, with what changed in the params):
        /// the functions that open by levels are checked again.
        /// </summary>
        public void OnFunctionLevelUp(EFunctionOpenID eFuncId = (EFunctionOpenID)(-1), int nParam1 = -1, int nParam2 = -1, object param = null)
        {
            // Every parameter is ignored; with the defaults, mission -1 and bIsBefor true,
            // CheckOpenFunction skips both mission-driven unlock types.
            CheckOpenFunction();
        }

        /// <summary>
        /// A function was just opened: it counts for the achievements, and the systems that keep
        /// data set theirs up at their first level (the ids their own checks use: star soul 1 with
        /// the unit that opened it, pets 18, HunJiang XunBao 237, ShenZhiJing 285, XingYun 558).
        /// </summary>
        public void OnFunctionOpened(int nFuncId, int nParam)
        {
            // Achievements are told first, for every id; ids without a case below only count
            // there, and nParam reaches only the star soul case.
            Achievement_FunctionOpen(nFuncId);
            switch (nFuncId)
            {
                case 1: OpenStarSoulSystem(nParam); break;
                case 18: OpenPetSystem(); break;
                case (int)EFunctionOpenKey.EFOK_HunJiangSearchTreasure: OnHunJiangXunBaoFuncOpen(); break;
                case 285: OnShenZhiJingOpen(); break;
                case 558: OnXingYunFunctionOpen(); break;
                case (int)EFunctionOpenKey.EFOK_LingBaoUnLock: OnLingBaoSystemOpen(); break;
                case (int)FunctionType.FUNC_YUANSHEN_SYSTEM: OnYuanShenSystemOpen(); break;
                case (int)EFunctionOpenID.EFOID_TianQuan: OnFuLingFuncOpen(); break;
                case (int)EFunctionOpenID.EFOID_Blood: OpenBloodSystem(); break;
                case (int)EFunctionOpenID.EFOID_TianFu: OpenTianFuSystem(); break;
                case (int)EFunctionOpenID.EFOID_LingGang: OnLingGangSystemOnOpen(); break;
            }
        }

        /// <summary>
        /// Tests every Tab_FunctionBase row against the user's current state and opens what now
        /// qualifies through SetFunctionOpenData(Tab_FunctionBase), which sends one
        /// GC_SyncFunctionOpen per newly opened function. nMissionId and bIsBefor select
        /// mission-driven unlocks: MissionState rows react only to a given mission with bIsBefor
        /// false, AfterMissionState rows only to a given mission with bIsBefor true.
        /// </summary>
        public void CheckOpenFunction(int nMissionId = -1, bool bIsBefor = true)
        {
            var vSrc = DataInstance<Tab_FunctionBase>.Instance.GetData();
            if (vSrc != null && vSrc.Count > 0)
            {
                foreach (var v in vSrc)
                {
                    Tab_FunctionBase data = v.Value;

                    if (data.IsWorldEnabled)
                    {
                        if (!WorldServerTool.IsWorldServerEnable(0))
                        {
                            continue;
                        }
                    }

                    switch (data.UnlockType)
                    {
                        case (int)EFuncOpenType.EFOT_CharLevel: //角色等级
                            {
                                // The level-70 destiny row is kept out of the plain level path and
                                // opens only through the branch below, which also needs
                                // IsDestinyDataLockLevel(1).
                                if (this.Level >= data.UnlockParam && !GetFunctionOpenByIndex(data.ID) && data.ID != (int)EFunctionOpenID.EFOID_DestinyOnLevel70)
                                {
                                    SetFunctionOpenData(data);

                                    // Opening EFOID_PlayerLevelUp also runs CheckLevelReward(true)
                                    // at once.
                                    if (data.ID == (int)EFunctionOpenID.EFOID_PlayerLevelUp)
                                    {
                                        CheckLevelReward(true);
                                    }
                                }
                                else if (data.ID == (int)EFunctionOpenID.EFOID_DestinyOnLevel70 && IsDestinyDataLockLevel(1) && this.Level >= data.UnlockParam)
                                {
                                    // There is no already-open test on this branch;
                                    // SetFunctionOpenData returns without sending anything when
                                    // the bit is already set.
                                    SetFunctionOpenData(data);
                                }
                            }
                            break;
                        case (int)EFuncOpenType.EFOT_RealmLvl: //角色转生等级
                            {
                                if (this.GetRealmLvl() >= data.UnlockParam && !GetFunctionOpenByIndex(data.ID))
                                {
                                    SetFunctionOpenData(data);
                                }
                            }
                            break;
                        case (int)EFuncOpenType.EFOT_MissionState: //任务状态
                            {
                                if (nMissionId != -1 && !bIsBefor)
                                {
                                    if (nMissionId == data.UnlockParam)
                                    {
                                        // If star soul (id 1) is already open when its mission
                                        // comes in, OpenStarSoulSystem(-1) runs again; on a first
                                        // opening it is reached through OnFunctionOpened instead.
                                        if (data.ID == 1 && IsOpenFunction(data.ID))
                                        {
                                            OpenStarSoulSystem(-1);
                                        }
                                        // 确保未开启
                                        if (!GetFunctionOpenByIndex(data.ID))
                                        {
                                            SetFunctionOpenData(data);
                                        }
                                    }
                                }
                            }
                            break;
                        // InstanceID and TakeQuestID rows are never opened by this method.
                        case (int)EFuncOpenType.EFOT_InstanceID: // 副本解锁
                            {

                            }
                            break;
                        case (int)EFuncOpenType.EFOT_TakeQuestID: // 领取任务
                            {

                            }
                            break;
                        case (int)EFuncOpenType.EFOT_AfterMissionState: // 功能开启后置任务
                            {

                                // & on two bools gives the same result as &&, only without
                                // short-circuiting; both operands are plain reads.
                                if ((nMissionId != -1) & bIsBefor)
                                {
                                    if (nMissionId == data.UnlockParam)
                                    {
                                        if (!GetFunctionOpenByIndex(data.ID))
                                        {
                                            SetFunctionOpenData(data);
                                        }
                                    }
                                }
                            }
                            break;
                        case (int)EFuncOpenType.EFOT_ChangeJobProccing:
                            {
                                // This type follows IsProccsingChangeJob both ways: the bit is set
                                // or cleared to match it, and a message is sent only when the bit
                                // changes.
                                bool oldIsOpen = GetFunctionOpenByIndex(data.ID);
                                if (oldIsOpen != IsProccsingChangeJob)
                                {
                                    SetFunctionOpenByIndex(data.ID, IsProccsingChangeJob);

                                    GC_SyncFunctionOpen msg = new GC_SyncFunctionOpen();
                                    msg.FunctionOpenData = GetFunctionOpen();
                                    // Opening lists the id; closing lists none but sets
                                    // IsCloseChangeJob, and both carry the updated bit set.
                                    if (IsProccsingChangeJob)
                                    {
                                        msg.FunctionIdList.Add(data.ID);
                                    }
                                    else
                                    {
                                        msg.IsCloseChangeJob = true;    
                                    }
                                    GetPlayer().SendMessage(msg);
                                }
                            }
                            break;
                        case (int)EFuncOpenType.EFOT_TowerLevel:// 通天塔
                            {
                                // Tower and change-job-state rows are tested again on every call;
                                // SetFunctionOpenData sends nothing for ids already open.
                                if (this.GetCurTowerId() >= data.UnlockParam)
                                {
                                    SetFunctionOpenData(data);
                                }
                            }
                            break;
                        case (int)EFuncOpenType.EFOT_ChangeJobState:
                            {
                                if (this.ChangeJobLevel%10 >= data.UnlockParam)
                                {
                                    SetFunctionOpenData(data);
                                }
                            }
                            break;
                        default:
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// 根据活动中触发开启功能
        /// </summary>
        /// <param name="nFuncId"></param>
        public void SetFunctionOpenByFuncId(int nFuncId)
        {
            // Unknown ids are ignored; known ones go through SetFunctionOpenData, whose bit test
            // stops repeats but which tests no unlock condition.
            var data = DataInstance<Tab_FunctionBase>.Instance.GetDataById(nFuncId);
            if (data!=null)
            {
                SetFunctionOpenData(data);
            }  
        }

        /// <summary>
        /// 重设功能开启
        /// </summary>
        public void SetFunctionResest(bool IsChangeScene = false)
        {
            //判断是否处于变身状态
            OnBianShenEnd();
            //取消第一次BUFF
            GC_SyncFunctionOpen vMsg = new GC_SyncFunctionOpen();
            // The impact id from ServerConfig.CancelImpact is applied to the user's own object.
            Impact_Core.Instance.SendImpactToUnit(this, ServerConfig.Instance.CancelImpact, ObjId);
            Tab_FunctionBase dataPhanTom = DataInstance<Tab_FunctionBase>.Instance.GetDataById((int)EFunctionOpenID.EFOID_Profession);
            if (dataPhanTom != null)
            {
                // The Profession function and its sub-functions are set without calling
                // OnFunctionOpened, and the ids are listed only when the main bit was set
                // successfully.
                bool ret = SetFunctionOpenByIndex(dataPhanTom.ID);
                if (ret)
                {
                    vMsg.FunctionIdList.Add(dataPhanTom.ID);

                    if (dataPhanTom.SubFunctionList.Count > 0)//设置子功能
                    {
                        for (int i = 0; i < dataPhanTom.SubFunctionList.Count; i++)
                        {
                            // -1 entries in SubFunctionList mark empty places and are skipped.
                            if (dataPhanTom.SubFunctionList[i] != -1)
                            {
                                SetFunctionOpenByIndex(dataPhanTom.SubFunctionList[i]);
                                vMsg.FunctionIdList.Add(dataPhanTom.SubFunctionList[i]);
                            }
                        }
                    }
                }
            }
            // The message is sent whether or not anything was set, so the client always receives
            // the current bit set.
            vMsg.FunctionOpenData = GetFunctionOpen();
            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// 设置功能开启(这个不用检测功能开启条件，功能ID和参数决定开启，写数据库开启)
        /// </summary>
        /// <param name="nFuncId"></param>
        /// <param name="nParam"></param>
        public void SetFunctionOpenData(int nFuncId, int nParam)
        {
            GC_SyncFunctionOpen vMsg = new GC_SyncFunctionOpen();
            // No table condition and no prior bit test; only the result of SetFunctionOpenByIndex
            // decides whether the follow-up work runs.
            bool ret = SetFunctionOpenByIndex(nFuncId);
            if (ret)
            {
                vMsg.FunctionIdList.Add(nFuncId);

                // SpecialFuncId and IntParam carry the caller's id and parameter to the client;
                // nParam also reaches OnFunctionOpened for the main id, while sub-functions get
                // -1.
                vMsg.SpecialFuncId = nFuncId;
                vMsg.IntParam = nParam;
                OnFunctionOpened(nFuncId, nParam);
                // Sub-functions come from the table row, so an id without a row opens only itself.
                var data = DataInstance<Tab_FunctionBase>.Instance.GetDataById(nFuncId);
                if (data != null)
                {

                    if (data.SubFunctionList.Count > 0)//设置子功能
                    {
                        for (int i = 0; i < data.SubFunctionList.Count; i++)
                        {
                            if (data.SubFunctionList[i] != -1)
                            {
                                // The return value for a sub-function is not checked: every listed
                                // sub id is reported and passed to OnFunctionOpened.
                                SetFunctionOpenByIndex(data.SubFunctionList[i]);
                                vMsg.FunctionIdList.Add(data.SubFunctionList[i]);
                                OnFunctionOpened(data.SubFunctionList[i], -1);
                            }
                        }
                    }
                }
            }
            // Sent even when ret is false, then with no ids but with the current bit set.
            vMsg.FunctionOpenData = GetFunctionOpen();
            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// 设置功能开启(这个是检测功能开启条件，功能ID和参数决定开启，写数据库开启)
        /// </summary>
        /// <param name="vData"></param>
        public void SetFunctionOpenDataByCheck(Tab_FunctionBase vData)
        {
            // The call does nothing when the bit is already set in GetFunctionOpen, so an open
            // function does not run its opening hooks again here.
            var isOpen = BitOperator.GetBitFlag(GetFunctionOpen(), vData.ID);
            if (!isOpen)
            {
                bool ret = SetFunctionOpenByIndex(vData.ID);
                if (ret)
                {
                    // No client message is sent; callers such as the login sync send the bit set
                    // themselves.
                    OnFunctionOpened(vData.ID, -1);
                    if (vData.SubFunctionList.Count > 0)//设置子功能
                    {
                        for (int i = 0; i < vData.SubFunctionList.Count; i++)
                        {
                            if (vData.SubFunctionList[i] != -1)
                            {
                                SetFunctionOpenByIndex(vData.SubFunctionList[i]);
                                OnFunctionOpened(vData.SubFunctionList[i], -1);
                            }
                        }
                    }
                }
            }
        
        }

        /// <summary>
        /// 设置功能开启(这个是检测功能开启条件，功能ID和参数决定开启，写数据库开启)
        /// </summary>
        /// <param name="vData"></param>
        public void SetFunctionOpenData(Tab_FunctionBase vData)
        {
            // Same steps as SetFunctionOpenDataByCheck plus a GC_SyncFunctionOpen listing the
            // opened ids, sent only when the bit was clear before the call.
            var isOpen = BitOperator.GetBitFlag(GetFunctionOpen(), vData.ID);
            if (!isOpen)
            {
                GC_SyncFunctionOpen vMsg = new GC_SyncFunctionOpen();
                bool ret = SetFunctionOpenByIndex(vData.ID);
                if (ret)
                {
                    vMsg.FunctionIdList.Add(vData.ID);

                    OnFunctionOpened(vData.ID, -1);
                    if (vData.SubFunctionList.Count > 0)//设置子功能
                    {
                        for (int i = 0; i < vData.SubFunctionList.Count; i++)
                        {
                            if (vData.SubFunctionList[i] != -1)
                            {
                                SetFunctionOpenByIndex(vData.SubFunctionList[i]);
                                vMsg.FunctionIdList.Add(vData.SubFunctionList[i]);
                                OnFunctionOpened(vData.SubFunctionList[i], -1);
                            }
                        }
                    }
                }
                // Sent whenever the bit was clear, even if SetFunctionOpenByIndex failed, in which
                // case the id list is empty.
                vMsg.FunctionOpenData = GetFunctionOpen();
                GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// 功能开启检查
        /// </summary>
        /// <param name="nFunctionId"></param>
        private void OnCheckOpenFunction(int nFunctionId)
        {
            // For TianQuan both levels are raised from 0 to 1, and levels already above 0 are
            // kept; any other id changes nothing.
            EFunctionOpenID vFunc = (EFunctionOpenID)nFunctionId;
            switch (vFunc)
            {
                case EFunctionOpenID.EFOID_TianQuan:
                    {
                        if (HuLingGongLevel == 0)
                        {
                            HuLingGongLevel = 1;
                        }
                        if (HuLingYuLevel == 0)
                        {
                            HuLingYuLevel = 1;
                        }
                    }
                    break;
            }
        }
    }
    #endregion
}
