/*
 * Runs the player-side rules for gods: unlocking and selecting a god, moving god equipment between
 * a 600-slot bag and each god's equipment list, decomposing equipment into currency, strengthening
 * component slots, compounding new parts, and inlaying runes held in a separate 600-slot list. The
 * request handlers check the static tables first, then change the lists on this object, then reply
 * to the client, and most of them finish with ReCalculateProperty. The selected god's passive
 * skill depends on the summed stars of its equipment. Equip and unequip therefore remove that
 * passive before the lists change and add it back afterwards. m_OldGodDic caches suit counts per
 * god and component; UpdateOldGodInlayDic rebuilds it after equip and inlay changes, and
 * CheckInlaySuit reads it.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 远古神灵
        /// <summary>
        /// 获取新神灵
        /// </summary>
        /// <param name="nId"></param>
        private void GetNewOldGod(int nId)
        {
            // An unknown id stops here, before anything is added. The row is kept for the
            // broadcast name and quality.
            var tableTask = DataInstance<Tab_OldGodUnitBase>.Instance.GetDataById(nId);
            if (tableTask == null)
                return;

            AddNewOldGodUnit(nId);

            // The unit is fetched back after it is added. If it can't be found, no unlock message,
            // broadcast or log is sent.
            var tUnit = GetOldGodUnitById(nId);
            if (tUnit == null)
                return;

            //通知客户端解锁新神灵
            GC_UnlockOldGod_Ret _ret = new GC_UnlockOldGod_Ret();
            _ret.GodUnit = tUnit;
            GetPlayer().SendMessage(_ret);

            // The broadcast carries the god's name and its quality as text arguments.
            ChatOperator.SendSystemBroadCast(4304, ESystemMessageType.ESMT_OLD_GOD, false, false, GetName(), -1, null, new string[] { tableTask.Name, tableTask.Quality.ToString() });

            LogSystem.PlayerDevelopment.Info("[UnlockOldGod]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, GodId: {4}, Name: {5}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, tableTask.ID, tableTask.Name);
        }

        /// <summary>
        /// 选择神灵
        /// </summary>
        /// <param name="nGodId"></param>
        public void SelectOldGod(int nGodId)
        {
            // The target god must already be owned. Otherwise the player gets a tip and nothing
            // changes.
            var tUnit = GetOldGodUnitById(nGodId);
            if (tUnit == null)
            {
                SendServerTips("#{26605}", ETipsType.ETT_SCRIPT_ERROR_BEGIN, -1);
                return;
            }

            // The current selection must also resolve to an owned god. When it doesn't, the call
            // returns with no tip and no change.
            var sUnit = GetOldGodUnitById(SelectOldGodId);
            if (sUnit == null)
                return;

            // Reselecting the current god only shows a tip.
            if (nGodId == SelectOldGodId)
            {
                SendServerTips("#{26631}", ETipsType.ETT_SCRIPT_ERROR_BEGIN, -1);
                return;
            }

            // Each passive id is worked out from that god's own equipment stars, so neither
            // depends on SelectOldGodId. A result of 0 means that god has no passive unlocked. The
            // old passive is removed before the new one is added.
            int nOldPassiveId = GetOldGodPassiveId(SelectOldGodId);
            int nPassiveId = GetOldGodPassiveId(nGodId);

            if (nOldPassiveId > 0)
            {
                RemovePassiveSkill(nOldPassiveId, false);
            }

            if (nPassiveId > 0)
            {
                AddNewPassiveSkill(nPassiveId, true);
            }

            // The previous id is kept only for the log line.
            int nOldId = SelectOldGodId;
            SelectOldGodId = nGodId;
            ReCalculateProperty(ERefeshAttrType.ERAT_RESET);

            GC_SelectOldGod_Ret _ret = new GC_SelectOldGod_Ret();
            _ret.GodId = nGodId;
            GetPlayer().SendMessage(_ret);

            LogSystem.PlayerDevelopment.Info("[SelectOldGod]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, OldSelectId: {4}, NewSelectId: {5}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, nOldId, nGodId);
        }

        /// <summary>
        /// 获取当前神灵等级对应的被动ID
        /// </summary>
        /// <param name="nGodId"></param>
        /// <returns></returns>
        private int GetOldGodPassiveId(int nGodId)
        {
            // Returns the passive of the highest star threshold reached. It returns 0 when the god
            // is not owned, has no table row, or reaches no threshold.
            int nId = 0;
            var tUnit = GetOldGodUnitById(nGodId);
            if (tUnit != null)
            {
                var tableTask = DataInstance<Tab_OldGodUnitBase>.Instance.GetDataById(tUnit.Id);
                if (tableTask != null)
                {
                    //计算神灵的总星级
                    int nStarCount = GetOldGodEquipTotalStar(nGodId);

                    // Thresholds are read in list order, and the loop stops at the first one not
                    // met, so the list must be ascending. Example: PassiveCountList [5, 10, 20]
                    // with PassiveIdList [101, 102, 103] and 12 stars takes 101, then 102, then
                    // breaks at 20 and returns 102. PassiveIdList is read at the same index, so it
                    // must be at least as long.
                    for (int i = 0; i < tableTask.PassiveCountList.Count; i++)
                    {
                        //需求星数
                        int needStars = tableTask.PassiveCountList[i];
                        //被动技能Id
                        int skillId = tableTask.PassiveIdList[i];

                        // Entries with a non-positive threshold or id are skipped without ending
                        // the walk.
                        if (needStars <= 0 || skillId <= 0)
                            continue;

                        if (nStarCount < needStars)
                            break;

                        //达到星级，解锁对应的被动技能
                        nId = skillId;
                    }
                }
            }
            return nId;
        }

        /// <summary>
        /// 获取神灵装备总星级
        /// </summary>
        /// <param name="nGodId"></param>
        /// <returns></returns>
        private int GetOldGodEquipTotalStar(int nGodId)
        {
            // Sums stars over the god's equipped items. A missing god, an empty list or a null
            // entry adds 0.
            int count = 0;
            var tUnit = GetOldGodUnitById(nGodId);
            if (tUnit != null)
            {
                var tListUnit = tUnit.EquipList;
                if (tListUnit != null && tListUnit.Count > 0)
                {
                    for (int i = 0; i < tListUnit.Count; i++)
                    {
                        var tEquip = tListUnit[i];
                        if (tEquip == null)
                            continue;
                        var tableTask = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(tEquip.Id);
                        if (tableTask == null)
                            continue;

                        // Only items of quality 5 or higher count. Example: equipped items of
                        // quality 5 with 3 stars, quality 4 with 6 stars and quality 6 with 2
                        // stars give 3 + 2 = 5.
                        if (tableTask.Quality < 5)
                            continue;

                        if (tEquip.StarCount <= 0)
                            continue;

                        count += tEquip.StarCount;
                    }
                }
            }
            return count;
        }

        /* ↓神灵装备 */
        /// <summary>
        /// 神灵背包是否已满
        /// </summary>
        /// <returns></returns>
        public bool IsOldGodBagFull(int nCount)
        {
            // Full means the bag can't take nCount more. With 598 items, a request for 2 passes
            // and a request for 3 fails.
            return (OldGodBagList.Count + nCount > 600);
        }

        /// <summary>
        /// 创建神灵装备
        /// </summary>
        /// <param name="nItemId"></param>
        /// <param name="nCount"></param>
        /// <param name="eSource"></param>
        /// <param name="bSync"></param>
        /// <returns></returns>
        public bool CreateOldGodItem(int nItemId, int nCount, EItemSource eSource, bool bSync, List<Int64> lstGuid)
        {
            // An unknown id creates nothing and returns false.
            var tableTask = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(nItemId);
            if (tableTask == null)
                return false;

            //获得装备前先自动消化神灵装备
            AutoDecomposeOldGodItem(nCount);

            // The check covers the whole batch, so either all nCount items are created or none
            // are. It runs after the auto-decompose, which may have freed room.
            if (IsOldGodBagFull(nCount))
            {
                SendServerTips("#{26613}", ETipsType.ETT_SCRIPT_ERROR_BEGIN, -1);
                return false;
            }

            GC_AddOldGodItem _ret = new GC_AddOldGodItem();

            for (int i = 0; i < nCount; i++)
            {
                SMDOldGodItemUnit tUnit = new SMDOldGodItemUnit();
                tUnit.Id = nItemId;
                // Each created unit gets its own guid, even when several share one item id.
                tUnit.Guid = SerialManager.Instance.AllocateItemguid();

                //随机被动部件星级
                if (tableTask.Component > 0)
                {
                    // Only parts with Component above 0 get stars and attributes. A negative table
                    // StarCount means stars are rolled per unit; otherwise every unit gets the
                    // fixed table value. Attributes are computed after the stars are set.
                    if (tableTask.StarCount < 0)
                    {
                        ItemOperator.RandomOldGodItemStarCount(tUnit, tableTask.GodId, tableTask.Quality);
                    }
                    else
                    {
                        tUnit.StarCount = tableTask.StarCount;
                    }
                    ItemOperator.CalculateOldGodItemAttrAndValue(tUnit);
                }

                OldGodBagList.Add(tUnit);

                _ret.ItemList.Add(tUnit);

                // lstGuid is optional. Callers pass a list to learn the new guids, as compounding
                // does.
                if (lstGuid != null)
                    lstGuid.Add(tUnit.Guid);

                LogSystem.PlayerDevelopment.Info("[OldGodItemAdd]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, ItemGuid: {4}, ItemId: {5}, Name: {6}, Star: {7}, Source: {8},",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, tUnit.Guid, tUnit.Id, tableTask.Name, tUnit.StarCount, eSource);
            }

            // All units of the batch go out in one message, and only when bSync is set. The method
            // returns true whenever the items were created.
            if (bSync)
                GetPlayer().SendMessage(_ret);
            return true;
        }

        /// <summary>
        /// 装备神灵装备
        /// </summary>
        /// <param name="nGodId"></param>
        public void EquipOldGodItem(int nGodId, Int64 lGuid)
        {
            // The god must be owned, the guid must be in the bag, and the item's table row must
            // exist.
            var tUnit = GetOldGodUnitById(nGodId);
            if (tUnit == null)
                return;

            //背包中的装备
            SMDOldGodItemUnit bUnit = GetOldGodItemByGuidInBagList(lGuid);
            if (bUnit == null)
                return;

            var tEquipList = tUnit.EquipList;
            if (tEquipList == null)
                return;

            var tableTask = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(bUnit.Id);
            if (tableTask == null)
                return;

            //判断部件信息
            if (!(tableTask.Component > 0 && tableTask.Component < 7))
                return;

            //该装备不是神灵的装备
            if (!(tableTask.GodId == nGodId))
                return;

            //检查装备列表中神灵是否装备道具
            SMDOldGodItemUnit tItemOld = null;
            Tab_OldGodItemBase tableOld = null;
            // Finds the first equipped item with the same component as the new one; that item will
            // be swapped out. After the break, tableOld holds its row, which is read again below
            // only when tItemOld is set.
            for (int i = 0; i < tEquipList.Count; i++)
            {
                var tItem = tEquipList[i];
                if (tItem == null)
                    continue;
                tableOld = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(tItem.Id);
                if (tableOld == null)
                    continue;

                if (tableOld.Component == tableTask.Component)
                {
                    tItemOld = tItem;
                    break;
                }
            }

            //穿上新装备时检查被动技能
            if (tableTask.PassiveSkillId > 0)
            {
                // The new item's own passive skill is added before the swap.
                AddNewPassiveSkill(tableTask.PassiveSkillId, true);
            }

            //判断下当前选择神灵是不是要修改 如果是先删除对应被动技能
            if (SelectOldGodId == nGodId)
            {
                // The god-level passive depends on the star total, and the swap changes that
                // total. So the passive for the current total is removed now and recomputed after
                // the lists change.
                int nOldPassiveId = GetOldGodPassiveId(SelectOldGodId);
                if (nOldPassiveId > 0)
                {
                    RemovePassiveSkill(nOldPassiveId, false);
                }
            }

            // The item leaves the bag before the replaced one returns to it. The bag count never
            // grows during a swap, so no bag-full check is done.
            OldGodBagList.Remove(bUnit);//神灵装备添加至装备列表
            tEquipList.Add(bUnit);

            if (tItemOld != null)
            {
                tEquipList.Remove(tItemOld);
                OldGodBagList.Add(tItemOld);//旧神灵装备移除装备列表 添加到背包

                // The replaced item's passive is removed only when it differs from the new item's.
                // Removing a shared id would drop the one just added.
                if (tableOld.PassiveSkillId > 0 && tableOld.PassiveSkillId != tableTask.PassiveSkillId)
                {
                    RemovePassiveSkill(tableOld.PassiveSkillId, false);
                }
            }

            if (SelectOldGodId == nGodId)
            {
                // Recomputed from the new star total. Example: swapping a 2-star part for a 5-star
                // part, both of quality 5 or more, raises the total by 3 and may cross the next
                // threshold.
                int nPassiveId = GetOldGodPassiveId(SelectOldGodId);
                if (nPassiveId > 0)
                {
                    AddNewPassiveSkill(nPassiveId, true);
                }
            }

            // The suit cache is rebuilt from the new equipment lists, and then properties are
            // recomputed.
            UpdateOldGodInlayDic();
            ReCalculateProperty(ERefeshAttrType.ERAT_RESET);

            GC_EquipOldGod_Ret _ret = new GC_EquipOldGod_Ret();
            _ret.GodId = nGodId;
            _ret.Guid = lGuid;
            GetPlayer().SendMessage(_ret);
        }

        /// <summary>
        /// 神灵卸下装备
        /// </summary>
        /// <param name="nGodId"></param>
        /// <param name="lGuid"></param>
        public void UnEquipOldGodItem(int nGodId, Int64 lGuid)
        {
            // The item goes back to the bag, so one free slot is required before anything else is
            // checked.
            if (IsOldGodBagFull(1))
            {
                SendServerTips("#{26613}", ETipsType.ETT_SCRIPT_ERROR_BEGIN, -1);
                return;
            }

            var tUnit = GetOldGodUnitById(nGodId);
            if (tUnit == null)
                return;
            var tEquipList = tUnit.EquipList;
            if (tEquipList == null)
                return;

            // The item is looked up by guid within this god's equipment list only.
            SMDOldGodItemUnit eUnit = GetOldGodItemByGuidInEquipList(nGodId, lGuid);
            if (eUnit == null)
                return;

            var tableTask = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(eUnit.Id);
            if (tableTask == null)
                return;

            // Mirrors EquipOldGodItem. The item's own passive and the god-level passive for the
            // current star total are removed before the list change. The god-level passive is then
            // added back from the lower total.
            if (tableTask.PassiveSkillId > 0)
            {
                RemovePassiveSkill(tableTask.PassiveSkillId, false);
            }

            //判断下当前选择神灵是不是要修改 如果是先删除对应被动技能
            if (SelectOldGodId == nGodId)
            {
                int nPassiveId = GetOldGodPassiveId(SelectOldGodId);
                if (nPassiveId > 0)
                {
                    RemovePassiveSkill(nPassiveId, false);
                }
            }

            tEquipList.Remove(eUnit);//装备列表中移除
            OldGodBagList.Add(eUnit);//添加到背包

            if (SelectOldGodId == nGodId)
            {
                int nPassiveId = GetOldGodPassiveId(SelectOldGodId);
                if (nPassiveId > 0)
                {
                    AddNewPassiveSkill(nPassiveId, true);
                }
            }

            // The cache is rebuilt because this component no longer has an equipped item.
            UpdateOldGodInlayDic();
            ReCalculateProperty(ERefeshAttrType.ERAT_RESET);

            GC_UnEquipOldGod_Ret _ret = new GC_UnEquipOldGod_Ret();
            _ret.GodId = nGodId;
            _ret.Guid = lGuid;
            GetPlayer().SendMessage(_ret);
        }
        /* ↑神灵装备 */

        /* ↓神灵消化*/
        /// <summary>
        /// 自动消化一组
        /// </summary>
        /// <param name="nCount"></param>
        private void AutoDecomposeOldGodItem(int nCount)
        {
            //消化1组部件装备
            var bList = OldGodBagList;
            // Runs only when adding nCount would push the bag over 600. It collects every bag item
            // whose table Component is 0, not just enough to make room, and decomposes them
            // together through the auto path, which skips the per-item check. Example: 599 items
            // plus nCount 3 triggers it; 597 plus 3 does not.
            if (bList.Count + nCount > 600)
            {
                List<Int64> lstGuid = new List<Int64>();
                for (int i = 0; i < bList.Count; i++)
                {
                    var tUnit = bList[i];
                    if (tUnit == null)
                        continue;

                    var tableTask = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(tUnit.Id);
                    if (tableTask == null)
                        continue;

                    if (tableTask.Component == 0)
                        lstGuid.Add(tUnit.Guid);
                }
                if (lstGuid.Count > 0)
                {
                    DecomposeOldGodItem(lstGuid, true);
                }
            }
        }

        /// <summary>
        /// 消化神灵装备
        /// </summary>
        public void DecomposeOldGodItem(List<Int64> lst, bool isAuto = false)
        {
            // The currency earned is the sum of DecomposeCount over the items that qualify.
            int nCount = 0;
            GC_DecomposeOldGodItem_Ret _ret = new GC_DecomposeOldGodItem_Ret();

            // For player requests, any listed bag item that fails CanDelItemByPwdStage ends the
            // whole request before anything is deleted. Guids not in the bag are ignored here.
            if (!isAuto)
            {
                for (int i = 0; i < lst.Count; i++)
                {
                    var tUnit = GetOldGodItemByGuidInBagList(lst[i]);
                    if (tUnit == null)
                        continue;

                    if (!CanDelItemByPwdStage(tUnit.Id))
                        return;
                }
            }

            for (int i = 0; i < lst.Count; i++)
            {
                SMDOldGodItemUnit tUnit = GetOldGodItemByGuidInBagList(lst[i]);
                // Guids already collected are skipped, so a guid listed twice is paid only once.
                if (tUnit == null || _ret.GuidList.Contains(tUnit.Guid))
                    continue;

                var tableTask = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(tUnit.Id);
                if (tableTask == null)
                    continue;

                //符文不能消化
                if (tableTask.Component < 0 || tableTask.Component >= 7)
                    continue;

                // Items with no decompose value stay in the bag.
                if (tableTask.DecomposeCount <= 0)
                    continue;

                // Example: two items with DecomposeCount 3 and 5 give 8.
                nCount += tableTask.DecomposeCount;

                _ret.GuidList.Add(tUnit.Guid);
            }

            // If the currency can't be added, the call returns before any deletion, so no item is
            // lost without payment.
            if (!CanAddMoney(MONEYTYPE.MONEY_TYPE_OLD_GOD_MONEY, nCount))
                return;

            //删除可消化的装备
            for (int i = 0; i < _ret.GuidList.Count; i++)
                DeleteOldGodItemInBagByGuid(_ret.GuidList[i], isAuto);

            // Currency is added once for the whole batch, after every collected item is removed.
            // The reply lists the removed guids.
            AddMoney(MONEYTYPE.MONEY_TYPE_OLD_GOD_MONEY, nCount, EMoneySource.EMS_OLD_GOD_DEC);

            GetPlayer().SendMessage(_ret);
        }

        /// <summary>
        /// 删除神灵背包道具
        /// </summary>
        /// <param name="lGuid"></param>
        /// <param name="isAuto"></param>
        public void DeleteOldGodItemInBagByGuid(Int64 lGuid, bool isAuto)
        {
            // A guid not in the bag is ignored and nothing is logged.
            var tUnit = GetOldGodItemByGuidInBagList(lGuid);
            if (tUnit != null)
            {
                OldGodBagList.Remove(tUnit);

                var tableTask = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(tUnit.Id);
                if (tableTask != null)
                {
                    // Counted after the removal, so NowCount in the logs is what remains of that
                    // id. Each call logs a removal of 1.
                    var count = GetOldGodItemCountInBagById(tUnit.Id);
                    LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 1, count, (int)ECLASS_ID.CELSS_OLDGOD_EQUIP, tableTask.Name, EItemDel.ESource_OldGod_Dec, Level, tableTask.Id);

                    LogSystem.PlayerDevelopment.Info("[OldGodItemDelete]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, ItemGuid: {4}, ItemId: {5}, Source: {6}, IsAuto: {7}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), tUnit.Guid, tUnit.Id, EItemDel.ESource_OldGod_Dec, isAuto ? "True" : "False");

                    MTAManager.Mta_GamePropertyChangedEvent(
                        this,
                        "Decompose",
                        tUnit.Id,
                        tableTask.Name,
                        1,
                        count,
                        true
                    );
                }
            }
        }

        /// <summary>
        /// 通过Id获取神灵背包装备总数量
        /// </summary>
        /// <param name="nItemId"></param>
        /// <returns></returns>
        private int GetOldGodItemCountInBagById(int nItemId)
        {
            // Counts bag items whose table row id equals nItemId. Items without a table row are
            // never counted.
            int nCount = 0;
            for (int i = 0; i < OldGodBagList.Count; i++)
            {
                var tUnit = OldGodBagList[i];
                if (tUnit != null)
                {
                    var tableTask = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(tUnit.Id);
                    if (tableTask != null)
                    {
                        if (tableTask.Id == nItemId)
                        {
                            nCount++;
                        }
                    }
                }
            }
            return nCount;
        }
        /* ↑神灵消化*/

        /* ↓神灵强化*/
        /// <summary>
        /// 神灵装备部位强化
        /// </summary>
        /// <param name="nGodId"></param>
        /// <param name="nComp"></param>
        public void OldGodItemLevelUp(int nGodId, int nComp)
        {
            // The god must be owned and must have an item equipped in component nComp.
            var tUnit = GetOldGodUnitById(nGodId);
            if (tUnit == null)
                return;
            var tEquipUnit = GetOldGodItemByCompInEquipList(nGodId, nComp);
            if (tEquipUnit == null)
                return;
            var tableTask = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(tEquipUnit.Id);
            if (tableTask == null)
                return;

            // Strengthen level and exp are stored per god and per slot index. The index is the
            // equipped item's Component minus 1, so component 1 uses index 0.
            int nOldId = tableTask.Component - 1;

            int nLevel = GetOldGodStrengthenLevelByGodId(nGodId, nOldId);
            int nExp = GetOldGodStrengthenExpByGodId(nGodId, nOldId);

            // Table key for the current level. Example: god 3, component 2, level 15 gives 30000 +
            // 2000 + 15 = 32015. Keys stay distinct only while the level is below 1000 and the
            // component below 10.
            int nId = tableTask.GodId * 10000 + tableTask.Component * 1000 + nLevel;
            var tableTask1 = DataInstance<Tab_OldGodItemLevelUp>.Instance.GetDataById(nId);
            if (tableTask1 == null)
                return;

            // If there is no row for the next level, the slot is at its cap. A tip is sent and
            // nothing is charged.
            var tableTask2 = DataInstance<Tab_OldGodItemLevelUp>.Instance.GetDataById(nId + 1);
            if (tableTask2 == null)
            {
                SendServerTips("#{26630}", ETipsType.ETT_SCRIPT_ERROR_BEGIN, -1);
                return;
            }

            // A failed CanDelMoneyByPwdStage check ends the call silently; only the plain shortage
            // case shows a tip.
            if (!CanDelMoneyByPwdStage((MONEYTYPE)tableTask1.MoneyType, tableTask1.PerTimeMoneyCost))
                return;

            //道具不足
            if (!CanDelMoney((MONEYTYPE)tableTask1.MoneyType, tableTask1.PerTimeMoneyCost))
            {
                SendServerTips("#{26629}", ETipsType.ETT_SCRIPT_ERROR_BEGIN, -1);
                return;
            }

            // Each call charges PerTimeMoneyCost once and adds the same amount as exp.
            DelMoney((MONEYTYPE)tableTask1.MoneyType, tableTask1.PerTimeMoneyCost, EMoneySource.EMS_OLD_GOD_STRING);

            //熔炼经验增加
            nExp += tableTask1.PerTimeMoneyCost;

            // At most one level is gained per call. Example: exp 80, cost per call 30 and
            // MoneyCost 100 give exp 110, which drops to 10 as the level rises by 1. The leftover
            // carries over.
            if (nExp >= tableTask1.MoneyCost)
            {
                nExp -= tableTask1.MoneyCost;

                nLevel += 1;
            }

            // Both values go to the slot index derived from the item's component, while the reply
            // echoes nComp as sent.
            SetOldGodStrengthenExpByGodId(nGodId, nOldId, nExp);
            SetOldGodStrengthenLevelByGodId(nGodId, nOldId, nLevel);

            LogSystem.PlayerDevelopment.Info("[OldGodItemLevelUp]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, GodId: {4}, Component: {5}, ItemLevel: {6}, ItemExp: {7}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nGodId, nComp, nLevel, nExp);

            ReCalculateProperty(ERefeshAttrType.ERAT_RESET);

            GC_OldGodItemLevelUp_Ret _ret = new GC_OldGodItemLevelUp_Ret();
            _ret.GodId = nGodId;
            _ret.Component = nComp;
            _ret.Exp = nExp;
            _ret.Level = nLevel;
            GetPlayer().SendMessage(_ret);
        }
        /* ↑神灵强化*/

        /* ↓神灵部件进阶*/
        /// <summary>
        /// 神灵部件进阶
        /// </summary>
        /// <param name="nFormulaId"></param>
        /// <param name="lMatList"></param>
        public void OldGodItemCompound(int nFormulaId, List<Int64> lMatList)
        {
            // The formula and its type must exist, and the type's Page must be 25. Anything else
            // is ignored.
            var tableTask = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nFormulaId);
            if (tableTask == null)
                return;

            var tableTask1 = DataInstance<Tab_ItemCompoundType>.Instance.GetDataById(tableTask.Type);
            if (tableTask1 == null)
                return;

            //判断是否神灵进阶
            if (tableTask1.Page != 25)
                return;

            //合成结果道具
            int nItemId = tableTask.CompoundID;

            //进阶结果神灵装备
            var tableTask2 = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(nItemId);
            if (tableTask2 == null)
                return;

            // A guid listed twice rejects the whole request, so one bag item can't count as two
            // materials.
            List<Int64> lRealList = new List<Int64>();
            for (int i = 0; i < lMatList.Count; i++)
            {
                if (lRealList.Contains(lMatList[i]))
                {
                    return;
                }
                lRealList.Add(lMatList[i]);
            }

            //材料判定：道具 + 神灵装备
            int matId = tableTask.RequireIDList[0];
            // Requirement slot 0 is an ordinary item, checked in the item bag and skipped when its
            // id is 0 or less. Slot 1 is the god equipment id, and its count must equal the guid
            // list length exactly. Both requirement lists must have at least two entries.
            int matNum = tableTask.RequireNumList[0];
            if (matId > 0)
            {
                int ownedCount = GetItemBag().GetItemCountById(matId);
                if (ownedCount < matNum)
                    return;
            }

            int matNeedId = tableTask.RequireIDList[1];
            int matNeedCount = tableTask.RequireNumList[1];
            if (matNeedCount != lMatList.Count)
                return;
            // Every listed guid must be in the god equipment bag with the required id. One
            // mismatch rejects the request before anything is consumed.
            for (int i = 0; i < lMatList.Count; i++)
            {
                var tUnit = GetOldGodItemByGuidInBagList(lMatList[i]);
                if (tUnit == null)
                    return;

                if (tUnit.Id != matNeedId)
                    return;
            }

            //身上道具扣除
            if (matId > 0)
            {
                // If the ordinary item can't be deleted, nothing else is consumed.
                if (!ItemOperator.DeleteItemById(this, matId, EItemDel.ESource_OldGodCompund, matNum, true))
                    return;
            }

            //扣除背包中的材料装备
            for (int i = 0; i < lMatList.Count; i++)
            {
                // Every guid here was found in the bag above. The materials are removed directly,
                // without the decompose logging of DeleteOldGodItemInBagByGuid.
                var tUnit = GetOldGodItemByGuidInBagList(lMatList[i]);

                OldGodBagList.Remove(tUnit);

                LogSystem.PlayerDevelopment.Info("[OldGodItemDelete]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldGodItemGuid: {4}, OldGodItemId: {5}, Source: {6}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), tUnit.Guid, tUnit.Id, EItemDel.ESource_OldGodCompund);
            }

            //创建进阶部件
            List<Int64> lCompGuidList = new List<Int64>();
            // The result is created only after all materials are gone, as one unit whose guid is
            // collected in lCompGuidList. CreateOldGodItem sends its own add message because bSync
            // is true.
            if (!CreateOldGodItem(nItemId, 1, EItemSource.ESS_OLD_GOD_COMPOSE, true, lCompGuidList))
                return;

            GC_OldGodItemCompound_Ret _ret = new GC_OldGodItemCompound_Ret();
            // The reply lists the consumed material guids.
            _ret.GuidList.AddRange(lMatList);
            GetPlayer().SendMessage(_ret);

            //进阶部件展示
            for (int i = 0; i < lCompGuidList.Count; i++)
            {
                // Each new part is looked up again in the bag. It is announced with its star
                // count, name and quality, plus a chat link built from the unit.
                var tUnit = GetOldGodItemByGuidInBagList(lCompGuidList[i]);
                if (tUnit != null)
                {
                    var share = ChatOperator.CreateOldGodItem(tUnit);

                    var url = ChatOperator.CreateUrlData(tableTask2.Name, EChatUrlType.ECUT_GOD_EQUIP, share);

                    var urllist = new List<UrlData>() { url };

                    ChatOperator.SendSystemBroadCast(4301, ESystemMessageType.ESMT_GOD_COMPOUND, false, false, GetName(), -1, urllist, new string[] { tUnit.StarCount.ToString(), tableTask2.Name, tableTask2.Quality.ToString() });
                }
            }
        }
        /* ↑神灵部件进阶*/

        /* ↓神灵符文*/
        /// <summary>
        /// 神灵符文是否已满
        /// </summary>
        /// <returns></returns>
        public bool IsOldGodDiamondFull(int nCount)
        {
            // Runes use their own list, with the same 600 cap as the equipment bag.
            return (OldGodDiamondList.Count + nCount > 600);
        }

        /// <summary>
        /// 创建神灵符文
        /// </summary>
        /// <param name="nItemId"></param>
        /// <param name="nCount"></param>
        /// <param name="eSource"></param>
        /// <param name="bSync"></param>
        /// <returns></returns>
        public bool CreateOldGodDiamond(int nItemId, int nCount, EItemSource eSource, bool bSync, bool isBind, List<Int64> lstGuid)
        {
            var tableTask = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(nItemId);
            if (tableTask == null)
                return false;

            // As with equipment, the auto-decompose runs before the capacity check, and the check
            // covers the whole batch.
            AutoDecomposeOldGodDiamond(nCount);

            if (IsOldGodDiamondFull(nCount))
            {
                SendServerTips("#{26614}", ETipsType.ETT_SCRIPT_ERROR_BEGIN, -1);
                return false;
            }

            GC_AddOldGodDiamond _ret = new GC_AddOldGodDiamond();

            for (int i = 0; i < nCount; i++)
            {
                SMDOldGodDiamondUnit tUnit = new SMDOldGodDiamondUnit();
                tUnit.Id = nItemId;
                tUnit.Guid = SerialManager.Instance.AllocateItemguid();
                // A rune is bound if the caller asks for it or its table row says so; either one
                // is enough.
                tUnit.IsBind = isBind || tableTask.IsBind;

                OldGodDiamondList.Add(tUnit);

                _ret.ItemList.Add(tUnit);

                if (lstGuid != null)
                    lstGuid.Add(tUnit.Guid);

                LogSystem.PlayerDevelopment.Info("[OldGodDiamondAdd]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, ItemGuid: {4}, ItemId: {5}, Name: {6}, IsBind: {7}, Source: {8},",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, tUnit.Guid, tUnit.Id, tableTask.Name, tUnit.IsBind, eSource);
            }

            if (bSync)
                GetPlayer().SendMessage(_ret);
            return true;
        }
        /* ↑神灵符文*/

        /* ↓神灵镶嵌*/
        /// <summary>
        /// 神灵部件镶嵌
        /// </summary>
        /// <param name="nGodId"></param>
        /// <param name="nComp"></param>
        /// <param name="nIdx"></param>
        public void InlayOldGodByIndex(int nGodId, int nComp, int nIdx)
        {
            // The god must be owned and must have an item in component nComp. This is checked both
            // by CheckOldGodEquipByComp and by the lookup below.
            var tUnit = GetOldGodUnitById(nGodId);
            if (tUnit == null)
                return;

            if (!CheckOldGodEquipByComp(nGodId, nComp))
                return;

            var tEquipUnit = GetOldGodItemByCompInEquipList(nGodId, nComp);
            if (tEquipUnit == null)
                return;
            var tableTask = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(tEquipUnit.Id);
            if (tableTask == null)
                return;

            //该位置已镶嵌符文
            bool p = CheckOldGodDiamondByIndex(nGodId, nComp, nIdx);
            // An occupied slot stops here, so this path only fills empty slots. InlayOldGodByItem
            // handles replacing a rune.
            if (p)
                return;

            //获取可镶嵌的最高阶符文
            SMDOldGodDiamondUnit dUnit = GetOldGodDiamondUnitByMaxStep(nGodId, nIdx);
            // The rune comes from GetOldGodDiamondUnitByMaxStep for this god and index. When none
            // is returned, the player gets a tip.
            if (dUnit == null)
            {
                SendServerTips("#{26659}", ETipsType.ETT_SCRIPT_ERROR_BEGIN, -1);
                return;
            }

            var tableTask1 = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(dUnit.Id);
            if (tableTask1 == null)
                return;

            //符文类型为0，无法镶嵌
            if (tableTask1.Type == 0)
                return;

            // The rune must belong to this god.
            if (tableTask1.GodId != nGodId)
                return;

            // A component holds at most three runes of one type. With three already inlaid, a
            // fourth is refused silently.
            int nNum = GetOldGodDiamondInlayCountByType(nGodId, nComp, tableTask1.Type);
            if (nNum >= 3)
                return;

            //判断符文类型&&部位符合
            if (!InlayOldGodDiamond(nGodId, nComp, nIdx, dUnit))
                return;

            //被镶嵌的符文从符文背包移除
            OldGodDiamondList.Remove(dUnit);

            //符文镶嵌后更新神灵镶嵌列表
            UpdateOldGodInlayDic();

            //检测套装镶嵌情况
            CheckInlaySuit(nGodId, nComp, tableTask1.SuitId, tableTask.Name, tableTask.GodId * 10 + tableTask.Component);

            //镶嵌成功更新神灵属性
            ReCalculateProperty(ERefeshAttrType.ERAT_RESET);

            // The reply is sent after the suit cache rebuild and after CheckInlaySuit, which reads
            // the rebuilt counts. It names the slot and carries the inlaid rune's guid.
            GC_InlayOldGod_Ret _ret = new GC_InlayOldGod_Ret();
            _ret.GodId = nGodId;
            _ret.Component = nComp;
            _ret.Index = nIdx;
            _ret.Guid = dUnit.Guid;
            GetPlayer().SendMessage(_ret);
        }

        /// <summary>
        /// 神灵镶嵌
        /// </summary>
        /// <param name="nGodId"></param>
        /// <param name="nComp"></param>
        /// <param name="nIdx"></param>
        public void InlayOldGodByItem(int nGodId, int nComp, int nIdx, int nItemId, bool bBind)
        {
            // Same preconditions as InlayOldGodByIndex: an owned god with an item in component
            // nComp.
            var tUnit = GetOldGodUnitById(nGodId);
            if (tUnit == null)
                return;

            if (!CheckOldGodEquipByComp(nGodId, nComp))
                return;

            var tEquipUnit = GetOldGodItemByCompInEquipList(nGodId, nComp);
            if (tEquipUnit == null)
                return;
            var tableTask = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(tEquipUnit.Id);
            if (tableTask == null)
                return;

            //背包里面可以镶嵌的符文
            SMDOldGodDiamondUnit dUnit = GetOldGodDiamondUnitByItemId(nItemId, bBind);
            // The rune is chosen from the rune list by item id and bind flag, not by guid.
            if (dUnit == null)
                return;

            var tableTask1 = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(dUnit.Id);
            if (tableTask1 == null)
                return;

            //符文类型为0，无法镶嵌
            if (tableTask1.Type == 0)
                return;

            if (tableTask1.GodId != nGodId)
                return;

            //符文类型不符
            int type = GetOldGodDiamondTypeByIndex(nIdx);
            // The rune's Type must equal the type assigned to slot index nIdx.
            if (type != tableTask1.Type)
                return;

            //已镶嵌符文时先卸下
            var bUnit = GetOldGodDiamondUnitByIndex(nGodId, nComp, nIdx);
            // An occupied slot is replaced. When CheckOldGodDiamondBetterStep(bUnit, dUnit)
            // returns true, the player gets a tip and nothing changes. Otherwise the old rune is
            // taken out first, and a failure there stops the call.
            if (bUnit != null)
            {
                //如果选择的背包符文等级低于镶嵌的装备等级 则服务器返回错误号
                if (CheckOldGodDiamondBetterStep(bUnit, dUnit))
                {
                    SendServerTips("#{26660}", ETipsType.ETT_SCRIPT_ERROR_BEGIN, -1);
                    return;
                }
                //卸下旧符文
                if (!UnInlayOldGodDiamond(nGodId, nComp, nIdx))
                    return;
            }

            //判断符文类型&&部位符合
            if (!InlayOldGodDiamond(nGodId, nComp, nIdx, dUnit))
                return;

            //被镶嵌的符文从符文背包移除
            OldGodDiamondList.Remove(dUnit);

            //符文镶嵌后更新神灵镶嵌列表
            UpdateOldGodInlayDic();

            //检测套装镶嵌情况
            CheckInlaySuit(nGodId, nComp, tableTask1.SuitId, tableTask.Name, tableTask.GodId * 10 + tableTask.Component);

            //镶嵌成功更新神灵属性
            ReCalculateProperty(ERefeshAttrType.ERAT_RESET);

            // Same reply as the index path, carrying the new rune's guid.
            GC_InlayOldGod_Ret _ret = new GC_InlayOldGod_Ret();
            _ret.GodId = nGodId;
            _ret.Component = nComp;
            _ret.Index = nIdx;
            _ret.Guid = dUnit.Guid;
            GetPlayer().SendMessage(_ret);
        }

        /// <summary>
        /// 神灵卸下符文
        /// </summary>
        /// <param name="nGodId"></param>
        /// <param name="nComp"></param>
        /// <param name="nIdx"></param>
        public void UnInlayOldGod(int nGodId, int nComp, int nIdx)
        {
            // The removed rune goes back to the rune list, so one free slot is needed first.
            if (IsOldGodDiamondFull(1))
            {
                SendServerTips("#{26614}", ETipsType.ETT_SCRIPT_ERROR_BEGIN, -1);
                return;
            }

            var tUnit = GetOldGodUnitById(nGodId);
            if (tUnit == null)
                return;

            if (!CheckOldGodEquipByComp(nGodId, nComp))
                return;

            // The slot must hold a rune. This is checked both by CheckOldGodDiamondByIndex and by
            // fetching the rune itself.
            bool p = CheckOldGodDiamondByIndex(nGodId, nComp, nIdx);
            if (!p)
                return;

            //获取已镶嵌的符文
            var bUnit = GetOldGodDiamondUnitByIndex(nGodId, nComp, nIdx);
            if (bUnit == null)
                return;

            //卸下旧符文
            if (!UnInlayOldGodDiamond(nGodId, nComp, nIdx))
                return;

            //更新神灵镶嵌列表
            UpdateOldGodInlayDic();

            //更新神灵属性
            ReCalculateProperty(ERefeshAttrType.ERAT_RESET);

            // Unlike the inlay reply, this one carries no guid.
            GC_UnInlayOldGod_Ret _ret = new GC_UnInlayOldGod_Ret();
            _ret.GodId = nGodId;
            _ret.Component = nComp;
            _ret.Index = nIdx;
            GetPlayer().SendMessage(_ret);
        }
        /* ↑神灵镶嵌*/

        /* ↓神灵套装*/
        /// <summary>
        /// 套装状态检测
        /// </summary>
        /// <param name="nGodId"></param>
        /// <param name="nComp"></param>
        private void CheckInlaySuit(int nGodId, int nComp, int nSuitId, string compName, int ndataId)
        {
            //检测套装id是否合规
            var tableTask = DataInstance<Tab_OldGodSuitBase>.Instance.GetDataById(nSuitId);
            // An unknown suit id ends the check.
            if (tableTask == null)
                return;

            //神灵的ID + 部位验证
            int nId = nGodId * 10 + nComp;
            // Keys follow UpdateOldGodInlayDic: god id times 10 plus component, so god 12 with
            // component 3 is 123. The cache must already be rebuilt for the new inlay.
            if (!m_OldGodDic.ContainsKey(nId))
                return;

            //套装的验证
            if (!m_OldGodDic[nId].ContainsKey(nSuitId))
                return;

            //按套装镶嵌数量获取套装属性Id
            int nSkillId = 0;
            // Only the exact counts 2, 4 and 6 select SuitIDList entries 0, 1 and 2, so the
            // announcement fires when an inlay brings the count to one of them. Any other count
            // leaves nSkillId at 0 for the lookup below. Example: the third rune of a suit gives 3
            // and no announcement; the fourth gives 4 and entry 1.
            int suitCount = m_OldGodDic[nId][nSuitId];
            if (suitCount == 2)
            {
                nSkillId = tableTask.SuitIDList[0];
            }
            else if (suitCount == 4)
            {
                nSkillId = tableTask.SuitIDList[1];
            }
            else if (suitCount == 6)
            {
                nSkillId = tableTask.SuitIDList[2];
            }

            //套装激活公告
            var tableTask1 = DataInstance<Tab_OldGodSuitAttr>.Instance.GetDataById(nSkillId);
            if (tableTask1 == null)
                return;

            // The broadcast names the component and the suit attribute's step name and name. The
            // player also gets a tip.
            ChatOperator.SendSystemBroadCast(4303, ESystemMessageType.ESMT_OLD_GOD_SUIT, false, false, GetName(), -1, null, new string[] { compName, tableTask1.StepName, tableTask1.Name });

            SendServerTips("#{26725}", ETipsType.ETT_SCRIPT_ERROR_BEGIN, -1);
        }
        /* ↑神灵套装*/

        /// <summary>
        /// 更新神灵镶嵌套装记录
        /// </summary>
        public void UpdateOldGodInlayDic()
        {
            // The cache is cleared and rebuilt from every owned god, so it never keeps counts for
            // removed items or runes.
            m_OldGodDic.Clear();

            //遍历神灵列表
            for (int i = 0; i < OldGodList.Count; i++)
            {
                var tUnit = OldGodList[i];
                // Gods with no equipment get no entries.
                if (tUnit == null || tUnit.EquipList == null || tUnit.EquipList.Count == 0)
                    continue;

                //检查神灵物品
                for (int j = 0; j < tUnit.EquipList.Count; j++)
                {
                    var tItem = tUnit.EquipList[j];
                    if (tItem == null)
                        continue;

                    var tableTask = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(tItem.Id);
                    if (tableTask == null)
                        continue;

                    //装备栏是否有这个部件
                    var tInlayUnit = GetOldGodInlayUnitByComp(tUnit.Id, tableTask.Component);
                    // Equipped items with no inlay record for their component are skipped.
                    if (tInlayUnit == null)
                        continue;

                    //神灵部件镶嵌记录初始化
                    int nId = tUnit.Id * 10 + tableTask.Component;
                    // Example: god 12, component 3 gives key 123. Its value maps each suit id to
                    // the number of inlaid runes of that suit in that component.
                    if (!m_OldGodDic.ContainsKey(nId))
                    {
                        m_OldGodDic.Add(nId, new Dictionary<int, int>());
                    }

                    // 检查神灵装备符文 神灵镶嵌列表初始化
                    for (int k = 0; k < tInlayUnit.IndexList.Count; k++)
                    {
                        var tIndex = tInlayUnit.IndexList[k];
                        if (tIndex == null)
                            continue;
                        var tUnitDiamond = tIndex.Diamond;
                        if (tUnitDiamond == null)
                            continue;
                        var tableTaskDiamond = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(tUnitDiamond.Id);
                        if (tableTaskDiamond == null)
                            continue;
                        var tableTaskSuit = DataInstance<Tab_OldGodSuitBase>.Instance.GetDataById(tableTaskDiamond.SuitId);
                        // Runes with no suit row, or with a suit id that is not positive, are not
                        // counted.
                        if (tableTaskSuit == null)
                            continue;

                        //神灵镶嵌套装列表初始化
                        if (!(tableTaskDiamond.SuitId > 0))
                            continue;
                        // The first rune of a suit starts the count at 1, and each later one adds
                        // 1. Example: two runes of suit 7 give {7: 2}.
                        if (!m_OldGodDic[nId].ContainsKey(tableTaskDiamond.SuitId))
                        {
                            m_OldGodDic[nId].Add(tableTaskDiamond.SuitId, 1);
                        }
                        else
                        {
                            m_OldGodDic[nId][tableTaskDiamond.SuitId]++;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
