/*
 * Handles a player's upgrade requests: gem refinement, gem dismantling, equipment resonance, realm
 * promotion and its reward and attribute claims, and realm practice levelling; the file also
 * declares the user's runtime fields, constructors and reset. Each request follows the same path.
 * It looks up config rows through DataInstance<T>.Instance.GetDataById and rejects the request
 * with a tip or a silent return when a check fails. It then removes the cost items with
 * ItemOperator.DeleteItemById before changing any level, calls ReCalculateProperty so stats follow
 * the new level, and replies with a GC_ message. Refinement and dismantling derive their table ids
 * from the same base id from GetIDDiamondCuiLianData, so the refund for a level equals the sum of
 * the costs paid to reach it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shark;
using ProtoBuf;
using CoreLib;
namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Raises the refinement level of the gem inlaid at EquipPoint/SlotIndex by one. The level
        /// comes from the slot, not from the request. The reply message is filled with the
        /// request's location first, so only Level needs setting once the upgrade succeeds.
        /// </summary>
        public void DiamondCuiLian(CG_DiamondCuiLian_Ask vMsg)
        {
            var getMsg = new GC_DiamondCuiLian_Ret();
            getMsg.DiamondId = vMsg.DiamondId;
            getMsg.EquipPoint = vMsg.EquipPoint;
            getMsg.SlotIndex = vMsg.SlotIndex;

            int nDiamondId = vMsg.DiamondId;
            int nDiamondLevel = GetCuiLianLevel(vMsg.EquipPoint, vMsg.SlotIndex);
        
            EEquipPoint nEquipPoint = (EEquipPoint)vMsg.EquipPoint;
            int nSlotIndex = vMsg.SlotIndex;

            // GetCuiLianLevel may yield a negative value, and any negative level or id stops the
            // request before table lookups.
            if (nDiamondId < 0 || nDiamondLevel < 0)
            {
                SendServerTips("nDiamondId < 0 || nDiamondLevel < 0" + nDiamondId + "  " + nDiamondLevel);
                return;
            }
            var tblData = DataInstance<Tab_DiamondBase>.Instance.GetDataById(nDiamondId);
            if (tblData == null)
            {
                SendServerTips("Tab_DiamondBaseProvider 数据不存在 " + nDiamondId);
                return;
            }
            // The client's DiamondId must match the gem actually inlaid in that slot, so a request
            // cannot refine a gem it names but does not hold there.
            if (GetInlayedDiamondId(vMsg.EquipPoint, vMsg.SlotIndex) != nDiamondId)
            {
                SendServerTips("这个孔没有这个宝石 id=" + nDiamondId);
                return;
            }

            int nNewDiamondLevel = 0;
            // The cost row for going from level L to L+1 is base+L+1. At level 0 this is base+1,
            // reached through the ++ branch, and at level 2 it is base+3. Both branches first
            // point idCuiLian at base+max(L,1).
            int idCuiLian = GetIDDiamondCuiLianData(nDiamondId);
            if(nDiamondLevel<=0)
            {
                idCuiLian++;
            }
            else
            {
                idCuiLian = idCuiLian + nDiamondLevel;
            }
            var tblCuiLianData = DataInstance<Tab_DiamondCuiLian>.Instance.GetDataById(idCuiLian);
            if(tblCuiLianData == null)
            {
                SendServerTips("Tab_DiamondCuiLianProvider 数据不存在 " + idCuiLian);
                return;
            }
        
            // The row after idCuiLian must exist, or the gem counts as max level. At level 0 this
            // means base+2 must exist even though base+1 pays the cost, because the override below
            // happens only after this check.
            var tblNextCuiLianData =DataInstance<Tab_DiamondCuiLian>.Instance.GetDataById(idCuiLian+1);
            if (tblNextCuiLianData==null)
            {
                SendServerTips("Tab_DiamondCuiLianProvider 已经满级 " + idCuiLian);
                return;
            }
            // At level 0 the row just fetched (base+1) is itself the cost row. For higher levels
            // tblNextCuiLianData (base+L+1) already is.
            if(nDiamondLevel<=0)
            {
                tblNextCuiLianData = tblCuiLianData;
            }
            int costItemId = tblNextCuiLianData.CostItemId;
            int costItemNum = tblNextCuiLianData.CostItemNum;
            //没有报表数据，则是已经满级了
            if (costItemNum < 0)
            {
                SendServerTips("已经满级！");
                return;
            }
            // The count is checked before deletion so the usual shortage gets the same not-enough
            // notice. A failed DeleteItemById below returns the same notice, and the level stays
            // unchanged.
            int CostNum = GetItemBag().GetItemCountById(costItemId);
            if (CostNum < costItemNum)
            {
                SendItemNotEnough(30008177);
                return;
            }
            //消耗道具
            if (!ItemOperator.DeleteItemById(this, costItemId, EItemDel.EITEM_DEL_DIAMOND_CUILIAN, costItemNum))
            {
                SendItemNotEnough(30008177);
                return;
            }
            #region 更新淬炼数据
            // The new level is written only after the items are gone. For example, a level 2 gem
            // paid row base+3 and is stored as level 3, which is the highest row
            // GetDiamondChaijieBack will refund.
            nNewDiamondLevel = nDiamondLevel+1;
            getMsg.Level = nNewDiamondLevel;
            SetCuiLianLevel((int)nEquipPoint, nSlotIndex, nNewDiamondLevel);
            // Saving is requested straight away so the item removal and the level rise are
            // persisted together.
            MarkImmediateSave();
            #endregion
            ReCalculateProperty();

            GetPlayer().SendMessage(getMsg);
            // OldLevel in the log is the request's Level field, while NewLevel is the computed
            // one.
            LogSystem.Diamond.Info("[DiamondCuiLian]: Account = {0}, PlayerGuid = {1}, PlayerName = {2}, DiamondId = {3}, EquipPoint = {4}, SlotIndex = {5}, OldLevel = {6}, NewLevel = {7}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), nDiamondId, (int)vMsg.EquipPoint, vMsg.SlotIndex, vMsg.Level, nNewDiamondLevel);
        }
        /// <summary>
        /// Totals the refinement costs paid to bring a gem from level 0 to level. It walks rows
        /// base+level down to base+1, sums CostItemNum per CostItemId into itemIdCountDic, and
        /// returns that same dictionary. Missing rows are skipped. For level 0 or below the loop
        /// never runs and the dictionary is returned unchanged.
        /// </summary>
        private Dictionary<int, int> GetDiamondChaijieBack(int level,int nDiamondId, Dictionary<int, int> itemIdCountDic)
        {
            int idCuiLian = GetIDDiamondCuiLianData(nDiamondId);
        
            for (int i = level; i >=1; i--)
            {
                var TabId = idCuiLian + i;
                var tblCuiLianData = DataInstance<Tab_DiamondCuiLian>.Instance.GetDataById(TabId);
                if (tblCuiLianData != null)
                {
                    int cuilianItemId = tblCuiLianData.CostItemId;
                    int cuilianItemNum = tblCuiLianData.CostItemNum;
                    // Merging by item id means that several levels costing the same item add up to
                    // one entry. For example, 5 of item A at level 1 and 8 of item A at level 2
                    // give A -> 13.
                    if (!itemIdCountDic.ContainsKey(cuilianItemId))
                    {
                        itemIdCountDic.Add(cuilianItemId, cuilianItemNum);
                    }
                    else
                    {
                        itemIdCountDic[cuilianItemId] += cuilianItemNum;
                    }
                }
            }
            return itemIdCountDic;
        }
    
        /// <summary>
        /// Builds the base id of a gem's refinement rows from its Tab_DiamondBase row. Adding a
        /// refinement level to the base id gives that level's row. The result is computed without a
        /// null check on the base row, so callers pass ids whose Tab_DiamondBase row exists.
        /// </summary>
        public int GetIDDiamondCuiLianData(int nDiamondId, int level = 0)
        {
            var tblGongZhen = DataInstance<Tab_DiamondBase>.Instance.GetDataById(nDiamondId);
            // SetType selects a block of 100000 ids, and DiamondLevel times Level_Max selects a
            // sub-block inside it. Refinement levels for one gem land in consecutive ids only
            // while level stays below Level_Max.
            int nIDDiamondCuiLian = tblGongZhen.SetType * 100000 + tblGongZhen.DiamondLevel * Obj_User.Level_Max + level;
            return nIDDiamondCuiLian;
        }
    
        /// <summary>
        /// Returns the refinement row for the gem at the given level, or null when the table has no
        /// such id.
        /// </summary>
        public Tab_DiamondCuiLian GetDiamondCuiLianData(int nDiamondId, int level = 0)
        {
            var iDDiamondCuiLianData = GetIDDiamondCuiLianData(nDiamondId, level);
            var cuiLianData = DataInstance<Tab_DiamondCuiLian>.Instance.GetDataById(iDDiamondCuiLianData);
            return cuiLianData;
        }
    
        /// <summary>
        /// Grants the refund for a gem at the given refinement level count times over, without
        /// touching any slot or bag level. It returns false when nothing would be refunded, for
        /// example at level 0, and true once it has issued the grants.
        /// </summary>
        public bool DoDiamondChaiJie(int nDiamondId, int level, int count = 1)
        {
            //找到所有淬炼道具 
            Dictionary<int, int> itemIdCountDic = new Dictionary<int, int>();
            GetDiamondChaijieBack(level, nDiamondId, itemIdCountDic);
            if (itemIdCountDic.Count > 0)
            {
                // Each merged entry is created once with its total multiplied by count. For
                // example, A -> 13 with count 2 creates 26 of A in a single call.
                var it = itemIdCountDic.GetEnumerator();
                while (it.MoveNext())
                {
                    int cuilianItemId = it.Current.Key;
                    int cuilianItemNum = it.Current.Value;
                    //获得所有的 转化道具 
                    ItemOperator.CreateItemToBag(this, cuilianItemId, cuilianItemNum * count, true, EItemSource.EITEM_SRC_ROLLBACK_SYNTHESIS);
                }
                it.Dispose();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Dismantles a gem's refinement. It refunds every cost paid for its refinement levels and
        /// resets its refinement level to 0. A DiamondGuid other than -1 targets a gem in the bag;
        /// -1 targets the gem inlaid at EquipPoint/SlotIndex.
        /// </summary>
        public void DiamondChaiJie(CG_DiamondChaiJie_Ask vMsg)
        {
            int nDiamondId = vMsg.DiamondId;
            int nEquipPoint = vMsg.EquipPoint;
            int nSlotIndex = vMsg.SlotIndex;
            int nDiamondLevel = vMsg.Level;
            Int64 nDiamondGuid = vMsg.DiamondGuid;
        
            if (nDiamondId < 0)
            {
                SendServerTips("id错误 " + nDiamondId);
                return;
            }
            var diamondBase = DataInstance<Tab_DiamondBase>.Instance.GetDataById(nDiamondId);
            if (diamondBase == null)
            {
                SendServerTips("Tab_DiamondBaseProvider 数据不存在 " + nDiamondId);
                return;
            }
        
            Dictionary<int, int> itemIdCountDic = new Dictionary<int, int>();
            // Bag path. The item must exist under that guid and have the claimed item id. Its own
            // stored CuiLianLevel decides the refund, and a level of 0 ends in the empty-refund
            // tip below.
            if (nDiamondGuid != -1)
            {
                var checkItem = GetItemBag().GetItemInBagByGuid(nDiamondGuid);
                if (checkItem == null || checkItem.ItemId != nDiamondId)
                {
                    SendServerTips("背包里没有这个宝石  " + nDiamondGuid + " id=" + nDiamondId);
                    return;
                }
                GetDiamondChaijieBack(checkItem.CuiLianLevel, nDiamondId, itemIdCountDic);
            }
            else
            {
                // Inlaid path. The level must be above 0 and the slot must hold the named gem, the
                // same match that refinement requires.
                int level = GetCuiLianLevel(vMsg.EquipPoint, vMsg.SlotIndex);
                if (level <= 0)
                {
                    SendServerTips("这个宝石淬炼等级为0  id=" + nDiamondId);
                    return;
                }
                if (GetInlayedDiamondId(vMsg.EquipPoint, vMsg.SlotIndex) != nDiamondId)
                {
                    SendServerTips("这个孔没有这个宝石 id=" + nDiamondId);
                    return;
                }
                GetDiamondChaijieBack(level, nDiamondId, itemIdCountDic);
            }
        
            // Nothing is changed when there is nothing to refund, so a gem with no matching cost
            // rows keeps its level.
            if (itemIdCountDic.Count == 0)
            {
                SendServerTips("没有可拆解的物品 id=" + nDiamondId);
                return;
            }
            // Free bag space is checked only when the refund has one or two distinct item ids, and
            // then that many free slots are needed.
            if (itemIdCountDic.Count == 1)
            {
                if (AvailableBagSize < 1)
                {
                    SendServerTips("#{1628}");
                    return;
                }
            }
            else if (itemIdCountDic.Count == 2)
            {
                if (AvailableBagSize < 2)
                {
                    SendServerTips("#{1628}");
                    return;
                }
            }
        
            // The level is reset before the refund items are created.
            if (nDiamondGuid != -1)
            {
                // For a bag gem the item is looked up again, and if it is gone the request ends
                // without a tip, a refund or a reply.
                var checkItem = GetItemBag().GetItemInBagByGuid(nDiamondGuid);
                if (checkItem == null)
                {
                    return;
                }
                // The client is sent a separate level sync for the bag item, because the bag gem's
                // level is not covered by the dismantle reply.
                GetItemBag().SetDiamondCuiLianLevelInBag(nDiamondGuid, 0);
                GC_DiamondCuiLianLevelSync levelSync = new GC_DiamondCuiLianLevelSync();
                levelSync.DiamondGuid = nDiamondGuid;
                levelSync.CuiLianLevel = 0;
                GetPlayer().SendMessage(levelSync);
            }
            else
            {
                SetCuiLianLevel(nEquipPoint, nSlotIndex, 0);
            }
        
            // Refund items are granted once per merged item id, with no multiplier.
            var it = itemIdCountDic.GetEnumerator();
            while (it.MoveNext())
            {
                int cuilianItemId = it.Current.Key;
                int cuilianItemNum = it.Current.Value;
                ItemOperator.CreateItemToBag(this, cuilianItemId, cuilianItemNum, true, EItemSource.EITEM_SRC_ROLLBACK_SYNTHESIS);
            }
            it.Dispose();
        
            // Saving and recalculation run after both the level reset and the grants, so one save
            // captures both.
            MarkImmediateSave();
            ReCalculateProperty();
            {
                GC_DiamondChaiJie_Ret getMsg = new GC_DiamondChaiJie_Ret();
                getMsg.DiamondId = vMsg.DiamondId;
                getMsg.EquipPoint = vMsg.EquipPoint;
                getMsg.SlotIndex = vMsg.SlotIndex;
                getMsg.DiamondGuid = vMsg.DiamondGuid;
                GetPlayer().SendMessage(getMsg);
            }
        
            LogSystem.Diamond.Info("[DiamondChaiJie]: Account = {0}, PlayerGuid = {1}, PlayerName = {2}, DiamondId = {3}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), nDiamondId);
        }
    
        /// <summary>
        /// Maps an equipment point and a resonance level to a Tab_DiamondGongZhen id. Weapon_1,
        /// Helm, Upper, Lower and Gloves form group 1, and every other point forms group 2.
        /// </summary>
        public int GetGongZhenDataId(int idPart, int level = 0)
        {
            int nEquipType = 1;
            EEquipPoint equipPoint = (EEquipPoint)idPart;
            switch (equipPoint)
            {
                case EEquipPoint.Equip_Point_Weapon_1:
                case EEquipPoint.Equip_Point_Helm:
                case EEquipPoint.Equip_Point_Upper:
                case EEquipPoint.Equip_Point_Lower:
                case EEquipPoint.Equip_Point_Gloves:
                    nEquipType = 1;
                    break;
                default:
                    nEquipType = 2;
                    break;
            }
            // The group is multiplied by 10000 and the level added. For example, Helm at level 3
            // gives 10003, and any group-2 point at level 3 gives 20003.
            return nEquipType * 10000 + level;   
        }
    
        /// <summary>
        /// Raises the resonance level of one equipment point by one.
        /// </summary>
        public void EquipGongZhen(CG_EquipGongZhen_Ask vMsg)
        {
            int nEquipLevel = GetEquipGongZhenLevel(vMsg.EquipPoint);
            int idData = GetGongZhenDataId(vMsg.EquipPoint, nEquipLevel);
            // The cost comes from the row at the current level, not the next one. A missing row or
            // a CostItemNum of 0 or less counts as max level.
            var tblGongZhen = DataInstance<Tab_DiamondGongZhen>.Instance.GetDataById(idData);
            if (tblGongZhen == null || tblGongZhen.CostItemNum <= 0)
            {
                SendServerTips("共振满级");
                return;
            }
            // At least one gem must be inlaid on that equipment point before resonance can rise.
            int nDiamondNums = GetDiamondInlayNums(vMsg.EquipPoint);
            if (nDiamondNums <= 0)
            {
                SendServerTips("请先镶嵌宝石");
                return;
            }
            //消耗道具
            if (!ItemOperator.DeleteItemById(this, tblGongZhen.CostItemId,EItemDel.EITEM_EQUIP_GONGZHEN, tblGongZhen.CostItemNum))
            {
                SendItemNotEnough(30008177);
                return;
            }
            // No count check comes first; the level rises only when DeleteItemById reports
            // success.
            SetEquipGongZhenLevel(vMsg.EquipPoint, nEquipLevel + 1);
            MarkImmediateSave();
            ReCalculateProperty();
            GC_EquipGongZhen_Ret getMsg = new GC_EquipGongZhen_Ret();
            getMsg.EquipGongZhenLevel = nEquipLevel + 1;
            GetPlayer().SendMessage(getMsg);
            LogSystem.Diamond.Info("[DiamondGongZhend]: Account = {0}, PlayerGuid = {1}, PlayerName = {2}, idData = {3}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), idData);
        }
        #region 境界相关

        /// <summary>
        /// Runs at login to correct realm-related mission data. The current big realm level is used
        /// directly as the Tab_StrengthenSubClass id.
        /// </summary>
        public void JingJieOnLogin()
        {
            #region 境界修正
            int nCurrSectionID = (int)Realm_GetBigLevel();
            var tblCurrRealmClass = DataInstance<Tab_StrengthenSubClass>.Instance.GetDataById(nCurrSectionID);
            if (tblCurrRealmClass != null)
            {
                // If the current section's reward was already claimed and a next section row
                // exists, the flag is set back to claimable.
                int flagState = GetMissionMD((EMissionDataId)tblCurrRealmClass.FlagID);
                if (flagState == (int)EStrengthenSubClassState.STRENGHPREMIALED)
                {
                    var tblNextSectionStrenSubClass = DataInstance<Tab_StrengthenSubClass>.Instance.GetDataById(nCurrSectionID + 1);
                    if (tblNextSectionStrenSubClass != null)
                    {
                        SetMissionMD((EMissionDataId)tblCurrRealmClass.FlagID, (int)EStrengthenSubClassState.STRENGHPREMIALABLE);
                    }
                }
            }
            // The stored current section id is refreshed from the Tab_AdvancedBase row whose id
            // equals the big level, and Realm_IsCanPromote later reads it.
            var tblAdvancedBase = DataInstance<Tab_AdvancedBase>.Instance.GetDataById((int)Realm_GetBigLevel());
            if (tblAdvancedBase != null)
            {
                SetMissionMD(EMissionDataId.EMDT_CURREN_SECTION_ID, tblAdvancedBase.SectionID);
            }
            #endregion
        }
        //突破境界
        public void Request_Promote()
        {
            //境界
            Tab_AdvancedBase curAdvancedBase = Realm_GetCurrentAdvancedBase();
            // Request_Promote returns without any reply when there is no realm row, the realm is
            // full, items are short or promotion is not allowed. Only a successful promotion sends
            // GC_RealmPromote_Ret with result 0.
            if (null == curAdvancedBase)
            {
                return;
            }
            //满级
            if (Realm_IsAllFullLevel())
            {
                return;
            }
            // An ItemID of -1 means this realm step costs no items, and the same test guards the
            // deletion below.
            if (curAdvancedBase.ItemID != -1)
            {
                //道具不足
                if (GetItemBag().GetItemCountById(curAdvancedBase.ItemID) < curAdvancedBase.PayItem)
                {
                    return;
                }
            }
            // Realm_IsCanPromote checks the item count again and also requires a nonzero state
            // flag for the current section.
            if (Realm_IsCanPromote())
            {
                if (curAdvancedBase.ItemID != -1)
                {
                    int itemCounnt = GetItemBag().GetItemCountById(curAdvancedBase.ItemID);
                    //消耗道具
                    if (itemCounnt >= curAdvancedBase.PayItem)
                    {
                        // The items are removed before Realm_Promote, and a failed removal aborts
                        // before any level change.
                        bool bDelResult = ItemOperator.DeleteItemById(this, curAdvancedBase.ItemID, EItemDel.EITEM_DEL_BIGLEVELUP, curAdvancedBase.PayItem);
                        if (!bDelResult)
                        {
                            return;
                        }
                    }
                }
                //提升境界
                Realm_Promote();

                #region 境界修正
                // The Tab_AdvancedBase lookup here uses the new big level, so the stored section
                // id and the finish count move to the promoted realm.
                var tblAdvancedBase = DataInstance<Tab_AdvancedBase>.Instance.GetDataById((int)Realm_GetBigLevel());
                if (tblAdvancedBase != null)
                {
                    SetMissionMD(EMissionDataId.EMDT_CURREN_SECTION_ID, tblAdvancedBase.SectionID);
                    Strengthen_UpdateRealmFinishNum(tblAdvancedBase.SectionID);
                }
                #endregion

                // The realm data, including the exp gained since the last send, is pushed to the
                // client before the broadcast and the side effects.
                UpdateRealmData();//更新修行的数据
                //广播修改玩家境界信息
                Realm_BroardCastPromotion();
                //突破成功战力相关处理
                OnRealmLevelUp();

                GC_RealmPromote_Ret RealmPromoteMsg = new GC_RealmPromote_Ret();
                RealmPromoteMsg.result = 0;
                GetPlayer().SendMessage(RealmPromoteMsg);
            }
        }
        /// <summary>
        /// Applies everything that follows a realm level rise: stats, achievement, team sync,
        /// tattoo, story, functions, missions, team ship, avatar unlocks, guild, rank and friend
        /// updates, and a development log.
        /// </summary>
        private void OnRealmLevelUp()
        {
            // nIndex is read after Realm_Promote, so it is the new big level. SetTattoolLevel
            // receives it only when the tattoo level differs from it.
            int nIndex = (int)Realm_GetBigLevel();
            ReCalculateProperty();
            //成就
            var d = Realm_GetCurrentAdvancedBase();

            if (null != d)
            {
                Achievement_RealmPromote(d.ID);
            }

            //队伍同步
            if (IsInTeam())
            {
                SyncInfoToTeam(EInfoType.EInfo_Realm, Realm_GetLvl());
            }
            //刺青更新
            if ((int)Realm_GetBigLevel() != GetTattooLevel())
            {
                SetTattoolLevel(nIndex);
            }
            
            CheckTriggerStoryScene(Realm_GetLvl());
            OnFunctionLevelUp();
            //境界等级触发任务
            Mission_RealmUp();
            GetNewTeamShipByLevel(Realm_GetLvl(), true);
            
            //馨悦阁检查开启
            CheckAvatarOpenLimit(EAvatarOpenType.EAOT_AvatarOpenLimit,true);
            //更新排行榜的玩家数据
            if(GetGuildId()>0)
            {
                // The guild-side level refresh is committed only for players whose guild id is
                // positive.
                RefreshPlayerLevelTask refreshTask = new RefreshPlayerLevelTask();
                refreshTask.GuildId = GetGuildId();
                refreshTask.Level = Level;
                refreshTask.RealmBigLevel = (int)Realm_GetBigLevel();
                refreshTask.RealmSmallLevel = (int)Realm_GetSmallLevel();
                refreshTask.PlayerId = GetGuid().m_lGuid;
                refreshTask.Commit();
            }

            // The rank and friend updates are handed to separate service thread pools rather than
            // run inline, each carrying the new realm level.
            UpdateMyRankDataTask myRankTask = new UpdateMyRankDataTask();
            myRankTask.UserGuid = GetGuid().m_lGuid;
            myRankTask.RealmLvl = Realm_GetLvl();
            myRankTask.ChangeJob = ChangeJobId;
            ServiceManager.Instance.ReceiveTask(ServiceType.GLOBAL_HTTP_TASK_THREAD_POOL,myRankTask);
            //好友状态更新
            UpdateFriendOnLineByRealmLevelUpTask friendTask = new UpdateFriendOnLineByRealmLevelUpTask();
            friendTask.Guid = GetGuid().m_lGuid;
            friendTask.RealmLvl = Realm_GetLvl();
            ServiceManager.Instance.ReceiveTask(ServiceType.GLOBAL_GET_HTTP_INFO_THREAD_POOL, friendTask);
            //记录日志
            Player pPlayer = GetPlayer();
            LogSystem.PlayerDevelopment.Info("[realityup]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3} ReamLvl: {4}",
                pPlayer.GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), GetRealmLvl());
        }
        /// <summary>
        /// Tells the players in the scene this user's new big and small realm levels. When the user
        /// has no scene, nothing is sent.
        /// </summary>
        private void Realm_BroardCastPromotion()
        {
            GC_BroadCastAttr pMsg = new GC_BroadCastAttr();
            pMsg.ObjId = ObjId;
            pMsg.RealmBigLevel = (int)Realm_GetBigLevel();
            pMsg.RealmSmallLevel = (int)Realm_GetSmallLevel();
            if (null != GetScene())
            {
                GetScene().BroadCast(pMsg, ZoneID);
            }
        }
        /// <summary>
        /// Sends the realm levels and exp to the client, together with the exp added since the last
        /// send.
        /// </summary>
        private void UpdateRealmData()
        {
            GC_UpdateRealmData pMsg = new GC_UpdateRealmData();
            pMsg.bigLevel = (int)Realm_GetBigLevel();
            pMsg.smallLevel = (int)Realm_GetSmallLevel();
            pMsg.exp = Realm_GetExp();
            // m_realmAddedExp is cleared right after it is copied, so each amount of added exp is
            // reported once.
            pMsg.addExp = m_realmAddedExp;
            m_realmAddedExp = 0;

            GetPlayer().SendMessage(pMsg);
        }

        /// <summary>
        /// Combat level is the realm level plus the AdvancedLevel of the active blood awakening's
        /// Tab_BloodPossessed row, or the realm level alone when that row is missing.
        /// </summary>
        public override int GetCombatRealLvl()
        {
            int realLvl = GetRealmLvl();
            var bloodPossessedTbl = DataInstance<Tab_BloodPossessed>.Instance.GetDataById(ActiveBloodAwakenId);
            if (null != bloodPossessedTbl)
            {
                realLvl += bloodPossessedTbl.AdvancedLevel;
            }
            return realLvl;
        }

        /// <summary>
        /// Scans every Tab_AdvancedBase row for one whose AdvancedLevel equals the given big level.
        /// It returns the first match in the table's enumeration order, or null when no row
        /// matches.
        /// </summary>
        private Tab_AdvancedBase GetAdvancedDataByLevel(eBigLevel bigLevel)
        {
            var data = DataInstance<Tab_AdvancedBase>.Instance.GetData();
            var it = data.Values.GetEnumerator();
            while (it.MoveNext())
            {
                var tab = it.Current;
                if (tab.AdvancedLevel == (int)bigLevel)
                {
                    return tab;
                }
            }
            return null;
        }
        //境界满级
        public bool Realm_IsAllFullLevel()
        {
            // The number of Tab_AdvancedBase rows serves as the top big level. For example, with
            // 10 rows, big level 10 or above counts as full.
            return ((int)Realm_GetBigLevel()) >= DataInstance<Tab_AdvancedBase>.Instance.GetData().Count;
        }
        //能否突破境界
        public bool Realm_IsCanPromote()
        {
            // Promotion needs a section row at the stored current section id and a positive state
            // flag for it. If the realm step costs items, enough of them must also be in the bag.
            if (Realm_IsAllFullLevel()) return false;
            Tab_AdvancedBase curAdvancedBase = Realm_GetCurrentAdvancedBase();
            //功法判断
            Tab_StrengthenSubClass strenSubClass = DataInstance<Tab_StrengthenSubClass>.Instance.GetDataById(GetMissionMD(EMissionDataId.EMDT_CURREN_SECTION_ID));
            if (null == strenSubClass) return false;
            int nStrengthenSubClassState = GetMissionMD((EMissionDataId)strenSubClass.FlagID);
            //修炼值判断
            if (curAdvancedBase.ItemID != -1)
            {
                if (GetItemBag().GetItemCountById(curAdvancedBase.ItemID) >= curAdvancedBase.PayItem)
                {
                    return nStrengthenSubClassState > 0;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return nStrengthenSubClassState > 0;
            }
        }
        //境界提升
        private void Realm_Promote()
        {
            // The big level rises by one and the EMDT_MISSION_COMBAT mission value is reset to 0.
            Realm_SetBigLevel((int)Realm_GetBigLevel() + 1);
            SetMissionMD(EMissionDataId.EMDT_MISSION_COMBAT, 0);
            // The level is clamped back to the row count of Tab_AdvancedBase, so it never exceeds
            // the top checked by Realm_IsAllFullLevel.
            if ((int)Realm_GetBigLevel() > DataInstance<Tab_AdvancedBase>.Instance.GetData().Count)
            {
                Realm_SetBigLevel(DataInstance<Tab_AdvancedBase>.Instance.GetData().Count);
            }
            Achievement_State((int)EAchievement.ACHIIEVE_REALM);
        }
        //获取下一阶所需的进阶信息
        public Tab_AdvancedBase Realm_GetCurrentAdvancedBase()
        {
            // Returns the row for the current big level. Its ItemID and PayItem are the cost of
            // promoting out of this level.
            return GetAdvancedDataByLevel(Realm_GetBigLevel());
        }
        /// <summary>
        /// Claims the reward item of a realm section. It accepts only claimable sections, marks the
        /// section claimed, and creates its RewardID x RewardCount item.
        /// </summary>
        public void CombatUpGetReward(int nCurSectionID)
        {
            Tab_StrengthenSubClass tblData = DataInstance<Tab_StrengthenSubClass>.Instance.GetDataById(nCurSectionID);
            if (null == tblData)
            {
                return;
            }
            // Only sections whose FlagID lies between 1716 and 1755 inclusive are accepted here.
            if (tblData.FlagID < 1716 || tblData.FlagID > 1755)
            {
                return;
            }
            int nStrengthenSubClassState = GetMissionMD((EMissionDataId)tblData.FlagID);
            // A section that is not claimable, whether unfinished or already claimed, is only
            // logged, and the client gets no reply.
            if (nStrengthenSubClassState != (int)EStrengthenSubClassState.STRENGHPREMIALABLE)
            {
                LogSystem.BeHavior.Info("[JingJieAward]: Account = {0} ,Name = {1} ,MenPai = {2}, Sex = {3} , Level = {4} ,VIP = {5}, nCurSectionID= {6} , not finished!",
                    GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), nCurSectionID);
                return;
            }
            if (AvailableBagSize < 1)
            {
                SendServerTips("#{11325}");
                return;
            }
            // The flag is set to claimed before the item is created, so a second request for this
            // section fails the claimable check.
            SetMissionMD((EMissionDataId)tblData.FlagID, (int)EStrengthenSubClassState.STRENGHPREMIALED);
            ItemOperator.CreateItemToBag(this, tblData.RewardID, tblData.RewardCount, true, EItemSource.EITEM_SRC_QUCLIK_COMBAT_UP);
            GC_CombatUpGetReward_Ret getMsg = new GC_CombatUpGetReward_Ret();
            getMsg.result = 0;
            getMsg.type = 0;
            GetPlayer().SendMessage(getMsg);
        }
        //初始化
        public void Strengthen_InitRealmAddAttributeID(HashSet<int> target)
        {
            // Stores the given set itself as RealmAddAttributeID rather than a copy, and CleanUp
            // passes a fresh empty set.
            RealmAddAttributeID = target;
        }
        /// <summary>
        /// Unlocks the attribute bonus of a Tab_StrengthenBase target. The id must be positive,
        /// must have a row and must have its target finished, and each id is unlocked only once.
        /// </summary>
        public void CombatUpGetAttribute(int Id)
        {
            Tab_StrengthenBase tblData = DataInstance<Tab_StrengthenBase>.Instance.GetDataById(Id);
            if (null == tblData || Id <= 0)
            {
                return;
            }
            //判断是否达到目标
            if (!Strengthen_FinishTarget(Id))
            {
                return;
            }
            //判断id是否已在集合内
            if (RealmAddAttributeID.Contains(Id))
            {
                return;
            }
            //原本没在集合内 加入集合
            RealmAddAttributeID.Add(Id);
            // The id is recorded both in the in-memory set and through AddRealmAddAttributeIDs
            // before stats are recalculated. A duplicate id returns earlier without a reply.
            AddRealmAddAttributeIDs(Id);
            ReCalculateProperty();
            LogSystem.BeHavior.Info("[JingJieAward]: Account = {0} ,Name = {1} ,MenPai = {2}, Sex = {3} , Level = {4} ,VIP = {5}, Realmid= {6} ",
                GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), Id);
            GC_CombatUpGetAttribute_Ret getMsg = new GC_CombatUpGetAttribute_Ret();
            getMsg.result = 0;
            getMsg.ID = Id;
            GetPlayer().SendMessage(getMsg);

        }
        #endregion

        /// <summary>
        /// Lifts a user from big level 0 to 1 and triggers the realm achievement. Any other big
        /// level is left unchanged.
        /// </summary>
        public void SetRealmLv()
        {
            if (Realm_GetBigLevel() == eBigLevel.eBigLevel_0)
            {
                Realm_SetBigLevel(1);
                Achievement_State((int)EAchievement.ACHIIEVE_REALM);
            }
        }

        /// <summary>
        /// Raises the level of one realm practice entry by one. It pays the item cost from the
        /// current level's row and requires the next level's row to exist.
        /// </summary>
        public void RealmPractice(int realmPracticeId)
        {
            Tab_RealmPracticeBase tblRealmPractice = DataInstance<Tab_RealmPracticeBase>.Instance.GetDataById(realmPracticeId);
            if (null == tblRealmPractice)
                return;
            SMDRealmPracticeData pRealmPracticeData = GetRealmPracticeData(realmPracticeId);
            // A missing practice record is created at level 0 and added at once, so it persists
            // even if a later check fails.
            if (null == pRealmPracticeData)
            {
                pRealmPracticeData = new SMDRealmPracticeData();
                pRealmPracticeData.RealmPracticeId = realmPracticeId;
                pRealmPracticeData.RealmPracticeLevel = 0;
                AddRealmPracticeData(pRealmPracticeData);
            }
            // The row id is practiceId*10000 + MenPai*100 + level. For example, practice 3, MenPai
            // 2 and level 5 give 30205 for the cost row and 30206 for the next row. Ids stay
            // distinct only while level and MenPai are below 100.
            Tab_RealmPracticeLevelUp tblRealmPracticeLevelUp = DataInstance<Tab_RealmPracticeLevelUp>.Instance.GetDataById(realmPracticeId * 10000 + MenPai * 100 + pRealmPracticeData.RealmPracticeLevel);
            Tab_RealmPracticeLevelUp tblRealmPracticeLevelUpNext = DataInstance<Tab_RealmPracticeLevelUp>.Instance.GetDataById(realmPracticeId * 10000 + MenPai * 100 + pRealmPracticeData.RealmPracticeLevel + 1);
            if (null == tblRealmPracticeLevelUp || null == tblRealmPracticeLevelUpNext)
                return;
            int nNumber = GetItemBag().GetItemCountById(tblRealmPracticeLevelUp.CostItemId);
            // A shortage or a failed deletion returns without any tip or reply.
            if (nNumber < tblRealmPracticeLevelUp.CostItemCount)
                return;
            if (!ItemOperator.DeleteItemById(this, tblRealmPracticeLevelUp.CostItemId, EItemDel.EITEM_DEL_REALMPRACTICE, tblRealmPracticeLevelUp.CostItemCount))
                return;
            // The level is raised on the record object returned by GetRealmPracticeData.
            pRealmPracticeData.RealmPracticeLevel += 1;
            ReCalculateProperty();
            GC_RealmPractice getMsg = new GC_RealmPractice();
            getMsg.RealmPracticeId = realmPracticeId;
            getMsg.RealmPracticeLevel = pRealmPracticeData.RealmPracticeLevel;
            GetPlayer().SendMessage(getMsg);
        }


        private long LoginTime = 0;//上线的时刻
        public long ThreadLock = 0;
        private Int64 MemMarryPlayerId = -1;
        private int MemMarryType = -1;
        public Int64 ShopCDTime = -1;
        public long UseVoucherCDTime = -1;
        private bool bShowOfflineUI = false;
        public bool ConfirmOk_UseItem = false;
        private UserData m_UserData = new UserData();
        private DetailProperty m_DetailPropertyBackUp = new DetailProperty();//人物自身2级属性的备份

        private int m_SkillLevelAddtionCode = 0;//增加技能等级的属性编号 用于区别 是那个道具或着那个系统对技能等级提升的效果

        protected Player m_Player = null;
        long m_lTimeLeveCombat = -1;
        MyTimer m_TimerSecond = new MyTimer();

        private bool m_bDisableSelfAttr = false;

        long _m_nCombatPower = 0;//战力 

        public int m_realmAddedExp = 0;
        public int m_wingPromoteAddedExp = 0;//翅膀进阶增加的女娲幡的经验值

        private bool m_FirstEnterScene = true;//第一次进入场景 用于主线传送 后角色不动也不发送消息
        int m_ApMax = 0;
        public long m_LastSaveDBTime = 0;//如果是-1 表示没有改变过当前角色 就不用存档
        /// <summary>
        /// The save interval is in milliseconds: 15 * 60 * 1000 = 900000, which is 15 minutes.
        /// </summary>
        private int m_SaveDBInterval = (15 * 60 * 1000);


        MyTimer m_TimerFastSave = new MyTimer();
        MyTimer m_TimerSlowSave = new MyTimer();

        /// <summary>
        /// Holds ten integer parameters for a copy scene.
        /// </summary>
        int[] m_CopySceneParam = new int[10];

        MyTimer m_DimensionTimer = new MyTimer();//过副本时才会消耗骰子

        public int RequestCardChallengeId = -1;//玩家挑战的神装副本ID(完成挑战时可以获得神器)
        public int RequestJuLingCsType = -1;//玩家进入的冥火副本ID（冥火副本和通天塔相通，也可以获得上百）
        public long TimeEnterCS = 0;//进入副本的时间点
        public int LastDialogNpc = 0;

        /// <summary>
        /// Keys per-boss SMDBossData records by integer id.
        /// </summary>
        public Dictionary <int, SMDBossData > m_DicWorldBossData =new Dictionary<int, SMDBossData>();    //世界人物数据

        public int TuTengGroupPointId = -1;

        int m_nFirstCSBox = -1;//通天塔翻牌
        int m_nSecondCSBox = -1;
        int m_nLastStarSoulAttack = 0;
        int m_nLastCardCombat = 0;
        int m_nLastWarPetCombat = 0;

        public string m_GuildName = null;//玩家所在的帮派的名称
        public int m_GuildPosition = -1;//玩家在帮派的职位
        public int m_GuildLevel = 0;//帮派等级
        public string m_GuildDesc = "";

        public int m_nLastTickMinute = -1;
        public Dictionary<long, long> m_CounterList = new Dictionary<long, long>(); // l1记数类型（1，瘟疫） ，l2最后一次时间

        public long m_LastReducePkValueTime = 0;

        public EGuildFormationType GuildFormationBuffState = EGuildFormationType.EGFT_None;
        public bool GuildFormationFlag = true;

        public long ActiveBloodAwakenEndTime = -1;

        public bool TeamTimeOut = false;//超时就不请求 用于解决频繁请求

        private Dictionary<int, long> m_MissionFailedTimeCheck = new Dictionary<int, long>();//限时任务,16位以后是任务ID
        private HashSet<int> m_MissionExpireTimeCheck = new HashSet<int>();//限时任务结束,16位以后是任务ID

        public bool IsMatchPvp = false;

        private bool m_bLastInTeamShip = false;
        private long m_nTimeChangeScene = -1;
        public int SceneEffectFlag = -1;
        private long m_lTimeLastRequestCS = -1;
        MemSaveMonitor m_MemSaveMonitor = new MemSaveMonitor(60, "ObjUser", 100000000);

        public int bloodSurplusCdTime = -1;

        public int LastMostObjId = 0;//选中的怪物ID
        public int m_nLastWarPetAttack = 0;

        public long EndBloodTime = 0;//血脉到期时间
        public string EndBloodTips = "";//过期时间前一小时提示

        public long TuTengDelTime = -1;

        public EBattleCamp m_BattleCamp = EBattleCamp.EBC_RED;

        /// <summary>
        /// Returns the Player passed to the constructor, or null for an Obj_User built with the
        /// parameterless constructor.
        /// </summary>
        public override Player GetPlayer()
        {
            return m_Player;
        }

        public int LastSelectObjId = -1;

        private Dictionary<int, Dictionary<int, int> > m_OldGodDic=new Dictionary<int, Dictionary<int, int>>(); //  选中 NPC ID  ->   内部类     ->  BUFF自增ID  ->等级  

        /// <summary>
        /// Creates a user with no Player attached. Like the Player constructor, it sets the object
        /// type, creates and installs an AI_User, and then resets all state through CleanUp.
        /// </summary>
        public Obj_User()
        {
            m_eObjType = ObjType.Type_User;

            AI_User pAI = new AI_User();
            InitAI(pAI);
            m_AI = pAI;

            CleanUp();
        }
        /// <summary>
        /// Resets the user to an empty state. The guid becomes 0 and owned skills are cleared
        /// before the base reset, followed by runtime data, user data, chat timers, team info,
        /// pending team joins, achievement and strengthen sets, cooldowns and GM properties.
        /// </summary>
        public override void CleanUp()
        {
            m_guid.m_lGuid = 0;

            m_OwnSkills.Clear();

            base.CleanUp();

            CleanUpRunTimeData();

            m_UserData.CleanUp();
            ClearChatTimer(-1, -1);
            CleanUpTeamInfo(true, true, true);
            m_lNextJoinUserGuid = -1;
            m_nNextJoinTeamId = -1;
            Achievement_InitAchieved(new HashSet<int>());
            Strengthen_InitFinishTarget(new HashSet<int>());
            // Each reset installs new empty sets, so any set handed in earlier is no longer
            // referenced.
            Strengthen_InitRealmAddAttributeID(new HashSet<int>());

            nCdTime = -1;
            m_RandomShopRefreshTime = -1;
            GMProp.Clear();
        }

        public int LeaderRobotId = 0;

        /// <summary>
        /// Creates a user bound to the given Player, which GetPlayer later returns.
        /// </summary>
        public Obj_User(Player vPlayer)
        {
            m_eObjType = ObjType.Type_User;

            m_Player = vPlayer;

            AI_User pAI = new AI_User();
            InitAI(pAI);
            m_AI = pAI;

            CleanUp();
        }
        /// <summary>
        /// Returns m_AI as an AI_User, or null if m_AI holds some other AI type.
        /// </summary>
        public AI_User getAI()
        {
            return m_AI as AI_User;
        }
        public override Guid64 GetGuid()
        {
            return m_guid;
        }
        /// <summary>
        /// Ordinary users are not robots, and subclasses may override this to return true.
        /// </summary>
        public virtual bool IsRobot()
        {
            return false;
        }

        private long m_lTimeLastRequestCDK = 0;//玩家的上次使用cdk的时间，这个时间是从玩家初始创建角色就开始的
        long m_RequestFlowerTime = 0;//玩家的送花时间 1分钟内不会重复请求

        long m_lTimeLastInform = 0;//玩家的上次地图交互时间，每次进地图是为0，（现在只是为了防止秘境宝箱使用的动持）

        /// <summary>
        /// The setter copies only x and z into m_changeScenePos, so its y value is left as it was.
        /// </summary>
        public  UnityEngine.Vector3 ChangeScenePos
        {
            get 
            {
                return m_changeScenePos;
            }
            set
             {  
                m_changeScenePos.x = value.x;
                m_changeScenePos.z = value.z;
            }
        }
        

        /// <summary>
        /// Reads the scene class id from the user's persisted base data rather than from any live
        /// scene object.
        /// </summary>
        public override int GetSceneClassID()
        {
            return m_UserData.m_DBFullUserData.m_UserBaseData.SceneClassId;
        }
        public long UserLoginTime
        {
            get
            {
                return LoginTime;
            }
            set
            {
                LoginTime = value;
            }
        }
        public override int GetSceneInstId()
        {
            return m_UserData.m_DBFullUserData.m_UserBaseData.SceneInstId;
        }

        long m_LastSyncShenYuRankCombatTime = 0;//每个1小时检查一次神域的是否要变动
        int m_nPigCount = 0;
        int m_nCurrentYingYanLevel = -1;

        private int m_RandomShopRefreshTime = -1;

        string LoginDate = "";

        /// <summary>
        /// Maps integer keys to long values and is emptied on every CleanUp.
        /// </summary>
        public Dictionary<int, long> GMProp = new Dictionary<int, long>();
        int m_AuctionPasswordErrorCount = 0;//拍卖密码错误
        long m_LastAuctionPasswordCompareTime = 0;

        BlackCardMissionManager BlackCardMissionMgr = null;//当前角色的黑卡活动数据

        Dictionary<int, MyTimer> m_ChatTimer = new Dictionary<int, MyTimer>();

        public List<int> nTriggerActIdList=new List<int>();

        List<long> m_RuntimeFriendList = new List<long>();               // 好友列表
        int m_CurFirendCount = 0;

        public Dictionary<int, Tab_HunJiangGongMing> GongMingMap = new Dictionary<int, Tab_HunJiangGongMing>();

        private Dictionary<int, List<SMDJieYuanItemUnit>> m_JieYuanSuitDict = new Dictionary<int, List<SMDJieYuanItemUnit>>();

        Dictionary<Type, MsgHandler> _dicHandler = new Dictionary<Type, MsgHandler>();

        public long RequestDivorceCD = -1;//请求离婚CD

        private int m_BloodTick = -1;
        private bool bTriggerBlood = false;


        //限时特权,从DB_PRIVILEGE_LIMITED表而来,不要轻易更改
        private List<SMDPrivilegeUnit> m_TimeLimitedPrivileges = new List<SMDPrivilegeUnit>();

        private Dictionary<int, shopitem> items = new Dictionary<int, shopitem>();

        public int nAutoTunShiDuration = 3000;//自动吞噬间隔
        private bool bAutoTunShi = false;

        /// <summary>
        /// Holds three team member entries.
        /// </summary>
        TEAM_MEM[] m_ArrayTeamMem = new TEAM_MEM[3];

        long m_GuidTeamLeader = 0;
        Dictionary<long, int> m_dicTeamMemInSameScene = new Dictionary<long, int>();   // 队友进入场景（玩家guid，队友obj id）

        int m_nTargetCSId = -1;
        List<int> m_nCsParam = new List<int>();
        int AgreeCSId = -1;
        public int AgreeCsmemNum = 0;

        long m_lBuildTeamInvitePlayerGuid = -1; //邀请创建队伍的目标玩家

        int m_nUserAutoMatchTargetId = -1;

        int m_nTeamTargetId = -1;
        int m_nTeamMinLimit = -1;
        int m_nTeamMaxLimit = -1;
        int m_nTeamShipId = -1;//队伍组队类型
        bool m_bInTeamShip = false;//队伍自动组队是否完成
        bool m_bChangeSceneBoardTeamShip = false;//通知跳转副本删除进入队伍的条件
        bool m_bGoToCopyScene = false;
        long m_lNextJoinUserGuid = -1;
        int m_nNextJoinTeamId = -1;
        int m_nFollowObjId = -1;//跟随目标者ObjId
        /// <summary>
        /// Starts at 0 but is set to -1 by every CleanUp, and both constructors run that reset.
        /// </summary>
        Int32 nCdTime = 0;

        VipHaoliMissionManager VipHaoliMgr = null;
        int Wing_MaxLevel = 0;
    }
}
