/*
 * Runs the player's partner (war pet) features: compounding items through drop boxes, evolving
 * partners, one partner devouring another, activating and levelling the formation, moving partners
 * in and out of formation slots, and creating, wearing, removing and auto-decomposing partner
 * equipment. Each public method checks table rows, the item bag and the partner store, and returns
 * silently on the first failed check. It then changes state, recalculates properties where
 * attributes change, and sends GC messages to the client. Equipment moves between a partner's
 * EquipedList and the equipment bag as CloneData copies, with the source entry removed. The
 * formation list uses 0 or less for an empty slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using static LogSystem;
namespace Shark
{
    //伙伴私有
    /*
     其它内容放在对应模块，否则代码会很混乱
     */

    public partial class Obj_User : Obj_Character
    {
        //伙伴炼化
        public void WarPetCompound(int nType, List<int> lstItemId, List<int> lstItemCount, int nSonType, bool nIsPatch)
        {
            // nType selects the compound recipe row; an unknown type ends the call without any
            // message to the client.
            Tab_WarPetCompound tabWarPetCompound = DataInstance<Tab_WarPetCompound>.Instance.GetDataById(nType);
            if (null == tabWarPetCompound)
            {
                return;
            }

            int nNeedQuality = tabWarPetCompound.Quality;
            int nNeedItemCount = tabWarPetCompound.ItemCount;
            int nFinalDropBoxId = 0;
            // nSonType 1 uses the recipe's first drop box; any other value, including 0, uses the
            // second.
            if (nSonType == 1)
            {
                nFinalDropBoxId = tabWarPetCompound.DroBoxId;
            }
            else
            {
                nFinalDropBoxId = tabWarPetCompound.DroBoxIdSecond;
            }

            // Two modes. Without patch, lstItemId lists one id per consumed item and must hold
            // exactly ItemCount entries. With patch, one id and one quantity describe a batch that
            // can run the recipe several times.
            if (!nIsPatch)//按个数来炼化
            {
                if (lstItemId.Count != nNeedItemCount)  return;

                //判断材料是否足够
                Dictionary<int, int> dicItem = new Dictionary<int, int>();
                // Duplicates are counted so the bag check below compares the total needed per id:
                // ids [5,5,7] give {5:2, 7:1}, so the bag must hold two of item 5.
                for (int i=0;i<lstItemId.Count;i++)
                {
                    int nItemId = lstItemId[i];
                    if (!dicItem.ContainsKey(nItemId))
                        dicItem.Add(nItemId, 1);
                    else
                        dicItem[nItemId]++;
                }

                // Every distinct id must be held in enough quantity and match the recipe quality;
                // the first failure ends the call before anything is rolled or removed.
                foreach (var item in dicItem)
                {
                    //判断每种道具的总数量
                    int nItemCount = GetItemBag().GetItemCountById(item.Key);
                    int NeedItemCount = item.Value;
                    if (nItemCount < NeedItemCount) return;

                    //判断品质是否一致
                    Tab_CommonItem tabCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(item.Key);
                    if (null == tabCommonItem) return;

                    if (tabCommonItem.Quality != nNeedQuality) return;
                }

                //掉落
                List<SimpleItem> lstDropId = new List<SimpleItem>();
                // The drop box is rolled before any deletion so the bag-full check can test the
                // exact rewards that will be granted.
                lstDropId.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(this, nFinalDropBoxId));
                DropBoxOperator.SortSimpleItemLst(lstDropId);

                // If the rolled rewards don't fit, the player gets a tip, keeps the materials, and
                // the roll is dropped.
                if (ItemOperator.CheckBagFull(this, lstDropId))
                {
                    SendServerTips("#{11624}");
                    return;
                }
                // Entries are deleted one unit at a time in list order; a failed delete returns at
                // once, before any reward is created or sent.
                for (int i = 0; i < lstItemId.Count; ++i)
                {
                    if (!ItemOperator.DeleteItemById(this, lstItemId[i], EItemDel.EItemDel_Wash, 1, true, true))
                    {
                        return;
                    }
                }

                //发送
                GC_WarPetCompoundRet gcWarPetCompoundRet = new GC_WarPetCompoundRet();
                // A reward whose item id has no common item row is neither created nor reported.
                for (int i=0;i<lstDropId.Count;++i)
                {
                    Tab_CommonItem tabCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(lstDropId[i].ItemId);
                    if (null == tabCommonItem)
                    {
                        continue;
                    }
                    ItemOperator.CreateItemToBag(this, lstDropId[i].ItemId, lstDropId[i].Count,true, EItemSource.EItemSource_GMScript, false, lstDropId[i].IsBind);
                    // The reply lists one id per unit, so a drop of 3 of item 8 adds 8 three
                    // times.
                    for (int j = 0; j < lstDropId[i].Count; j++)
                    {
                        gcWarPetCompoundRet.ItemIdList.Add(lstDropId[i].ItemId);
                    }      
                }
                GetPlayer().SendMessage(gcWarPetCompoundRet);
            }
            else
            {
                // Patch mode takes at most one id and one count.
                if (lstItemId.Count > 1 || lstItemCount.Count > 1) return;

                //判断道具是否足够
                int nItemId = lstItemId[0];
                int nItemCount = lstItemCount[0];
                // nItemCount is the quantity the client asks to use, and it must cover at least
                // one run of the recipe.
                if (nItemCount < nNeedItemCount) return;

                //是否属于这个品质
                Tab_CommonItem tabCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
                if (null == tabCommonItem) return;

                if (tabCommonItem.Quality != nNeedQuality) return;

                //判断道具的数量是否足够
                int CurItemCount = GetItemBag().GetItemCountById(nItemId);
                // The bag must hold the full requested quantity, even though only whole runs are
                // consumed below.
                if (CurItemCount < nItemCount) return;

                //获取所有的掉落
                int nNeedCount = nItemCount / nNeedItemCount;
                List<SimpleItem> lstDrop = new List<SimpleItem>();
                for (int i=0;i<nNeedCount;++i)
                {
                    lstDrop.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(this, nFinalDropBoxId));
                }
                DropBoxOperator.SortSimpleItemLst(lstDrop);

                if (ItemOperator.CheckBagFull(this, lstDrop))
                {
                    SendServerTips("#{11624}");
                    return;
                }
                // The amount deleted is runs times recipe count, not the requested nItemCount.
                if (!ItemOperator.DeleteItemById(this, nItemId, EItemDel.EItemDel_Wash, nNeedCount * nNeedItemCount, true, true))
                {
                    return;
                }

                //发送
                GC_WarPetCompoundRet gcWarPetCompoundRet = new GC_WarPetCompoundRet();
                for (int i = 0; i < lstDrop.Count; ++i)
                {
                    Tab_CommonItem Commonitem = DataInstance<Tab_CommonItem>.Instance.GetDataById(lstDrop[i].ItemId);
                    if (null == Commonitem)
                    {
                        continue;
                    }
                    ItemOperator.CreateItemToBag(this, lstDrop[i].ItemId, lstDrop[i].Count,true, EItemSource.EItemSource_GMScript, false, lstDrop[i].IsBind);
                    for (int j = 0; j < lstDrop[i].Count; j++)
                    {
                        gcWarPetCompoundRet.ItemIdList.Add(lstDrop[i].ItemId);
                    }
                }
                GetPlayer().SendMessage(gcWarPetCompoundRet);
            }
        }


        //伙伴进化
        public void WarPetEvolution(bool IsUseCard, List<int> TabIdList)
        {

            //使用进化卡进化
            if (IsUseCard)
            {
                //判断进化卡的数量
                int CurItemCount = GetItemBag().GetItemCountById(109200003);
                // One card unit is enough. It is only checked here and is deleted later, after
                // every check and the star roll have passed.
                if (CurItemCount < 1) return;

                //判断是否只拥有一个宠物
                if (TabIdList.Count != 1) return;
            }

            //不使用进化卡进化
            if (!IsUseCard)
            {
                //判断是否只拥有两个宠物
                if (TabIdList.Count != 2) return;
            }

            // TabId is overwritten on each pass, so the last listed partner's base row decides the
            // evolution target.
            int TabId = 0;                   //基本ID
            int TotalEquipCount = 0;         //所有的装备数量
            // The collected partners are deleted only after every check below passes.
            List<SMDWarPetData> CurrWarPetDataList = new List<SMDWarPetData>();

            //遍历判断，获取基本等级、所有的基本装备数量
            for (int i=0;i<TabIdList.Count;i++)
            {
                SMDWarPetData CurrWarPetData = GetSMDWarPetData(TabIdList[i]);
                // Contains rejects the same partner listed twice, so two ids that resolve to one
                // partner are refused.
                if (null == CurrWarPetData || CurrWarPetDataList.Contains(CurrWarPetData))
                {
                    return;
                }

                //等级不到50
                if (CurrWarPetData.Level < 50)
                {
                    return;
                }

                TabId = CurrWarPetData.TabId;
                // Equipment from all consumed partners is counted together because all of it goes
                // back to the equipment bag.
                TotalEquipCount += CurrWarPetData.EquipedList.Count;

                CurrWarPetDataList.Add(CurrWarPetData);
            }
            
            //判断装备的个数是否足够
            if (IsWarPetBagFull(TotalEquipCount))
            {
                // The bag must have room for TotalEquipCount more items; otherwise the player is
                // told and nothing changes.
                SendServerTips("#{30010051}");
                return;
            }

            //判断伙伴的ID是否存在
            Tab_WarPetBase tabWarPetBase = DataInstance<Tab_WarPetBase>.Instance.GetDataById(TabId);
            if (null == tabWarPetBase)
            {
                return;
            }

            //获取基本伙伴
            Tab_WarPetBase tabEvolutionWarpetBase = DataInstance<Tab_WarPetBase>.Instance.GetDataById(tabWarPetBase.EvolutionMap);
            // EvolutionMap on the base row names the evolved partner's row, and the same id keys
            // the star table lookup further down.
            if (null == tabEvolutionWarpetBase)
            {
                return;
            }
            

            //随机获取星级
            Tab_WarPetRandomStar warPetRandomStar = DataInstance<Tab_WarPetRandomStar>.Instance.GetDataById(1);
            // Star weights always come from row 1 of the random star table, whatever partner
            // evolves.
            if (null == warPetRandomStar)
            {
                return;
            }

            List<int> AvailableIndex = new List<int>();
            // Only slots whose star value is positive take part in the draw; each slot's weight is
            // read from the same index of WeightList.
            for (int i = 0; i < warPetRandomStar.StarList.Count; i++)
            {
                if (warPetRandomStar.StarList[i] > 0)       //权重里面有数据
                {
                    AvailableIndex.Add(i);
                }
            }

            int TotalWeight = 0;
            int NewStarLevel = 0;

            for (int i = 0; i < AvailableIndex.Count; i++)
            {
                TotalWeight += warPetRandomStar.WeightList[AvailableIndex[i]];
            }
            // A total of zero would make the modulo below divide by zero, so the call ends here.
            if (TotalWeight <= 0)
            {
                return;
            }

            int CurrWeight = 0;
            // Weighted pick: with StarList [1,2,0] and WeightList [60,30,10], slot 2 is left out
            // and the total is 90. A roll of 0–59 gives star 1, and 60–89 gives star 2.
            int CurrWeightIndex = RandomHelper.Instance.NextInt() % TotalWeight;
            for (int i = 0; i < AvailableIndex.Count; i++)
            {
                CurrWeight += warPetRandomStar.WeightList[AvailableIndex[i]];
                if (CurrWeightIndex < CurrWeight)
                {
                    NewStarLevel = warPetRandomStar.StarList[AvailableIndex[i]];
                    break;
                }
            }
            // The star table is keyed by the evolved partner's id; its StarExpList gives the
            // starting star experience for the rolled star.
            Tab_WarPetStar tabWarPetStar = DataInstance<Tab_WarPetStar>.Instance.GetDataById(tabWarPetBase.EvolutionMap);
            if (null == tabWarPetStar)
            {
                return;
            }

            //使用进化卡进化
            if (IsUseCard)
            {
                //扣除道具
                if (!ItemOperator.DeleteItemById(this, 109200003, EItemDel.EItemDel_Wash, 1))
                {
                    // The card is taken before any partner is removed, so a failed delete leaves
                    // both partners in place.
                    return;
                }
            }

            //删除玩家的这个伙伴
            for (int i = 0; i < CurrWarPetDataList.Count; i++)
            {
                // Each worn item is added to the bag as a CloneData copy, while the client message
                // carries the worn object itself.
                SMDWarPetData CurrWarPet = CurrWarPetDataList[i];
                for (int j=0;j< CurrWarPet.EquipedList.Count;j++)   //删除伙伴的装备
                {
                    SMDWarPetEquipData CurrEquipWarPetData = CurrWarPet.EquipedList[j];
                    AddWarPetEquipData(ServerHelper.CloneData(typeof(SMDWarPetEquipData), CurrEquipWarPetData) as SMDWarPetEquipData);

                    //通知客户端，添加一个伙伴装备
                    GC_AddWarPetEquip gcAddWarPetEquip = new GC_AddWarPetEquip();
                    gcAddWarPetEquip.EquipData = CurrEquipWarPetData;
                    GetPlayer().SendMessage(gcAddWarPetEquip);
                }

                // The partner is removed only after its equipment loop, so all of its items are
                // already in the bag.
                DelectSMDWarPetData(CurrWarPet);
            }

            //添加进化后的宠物
            SMDWarPetData newSMDWarPetData = new SMDWarPetData();
            // The evolved partner is a new record with a fresh guid and level 1, and nothing is
            // added to its equipment.
            newSMDWarPetData.Guid = AllocateWarPetGuild();
            newSMDWarPetData.TabId = tabEvolutionWarpetBase.ID;
            newSMDWarPetData.Level = 1;
            newSMDWarPetData.warPetStarLevel = NewStarLevel;
            // Star experience starts at the threshold for the rolled star: star 2 reads
            // StarExpList[1].
            newSMDWarPetData.warPetStarExp = tabWarPetStar.StarExpList[NewStarLevel - 1];

            //添加进化后伙伴的固定天赋
            if (tabEvolutionWarpetBase.FixedTalent > 0)
            {
                // The fixed talent is added before the random ones and flagged IsFixed, so when
                // configured it sits at index 0, the entry that devour keeps.
                Tab_WarPetTalent tabWarPetTalent = DataInstance<Tab_WarPetTalent>.Instance.GetDataById(tabEvolutionWarpetBase.FixedTalent);
                if (null != tabWarPetTalent)
                {
                    SMDWarPetTalentData warPetTalentData = new SMDWarPetTalentData();
                    warPetTalentData.TalentTabId = tabEvolutionWarpetBase.FixedTalent;
                    warPetTalentData.IsFixed = true;
                    newSMDWarPetData.WarPetTalentData.Add(warPetTalentData);
                }
            }

            //添加进化后伙伴的随机天赋
            for (int i = 0; i < tabEvolutionWarpetBase.RandomTalentList.Count; i++)
            {
                // A negative entry ends the random talent list; ids without a talent row are
                // skipped, but later entries still apply.
                if (tabEvolutionWarpetBase.RandomTalentList[i] < 0)
                {
                    break;
                }

                Tab_WarPetTalent tabWarPetTalent = DataInstance<Tab_WarPetTalent>.Instance.GetDataById(tabEvolutionWarpetBase.RandomTalentList[i]);
                if (null == tabWarPetTalent)
                {
                    continue;
                }
                SMDWarPetTalentData warPetTalentData = new SMDWarPetTalentData();
                warPetTalentData.TalentTabId = tabEvolutionWarpetBase.RandomTalentList[i];
                newSMDWarPetData.WarPetTalentData.Add(warPetTalentData);
            }
            AddSMDWarPetData(newSMDWarPetData);

            //通知客户端，这个宠物已经升级了
            GC_WarPetEvolutionRet gcWarPetEvolutionRet = new GC_WarPetEvolutionRet();
            gcWarPetEvolutionRet.WarPetData = newSMDWarPetData;
            // The submitted ids are sent back to the client as the deleted partners.
            gcWarPetEvolutionRet.DeletePetGuidList.AddRange(TabIdList);
            GetPlayer().SendMessage(gcWarPetEvolutionRet);

            PlayerDevelopment.Info("[WarPetEvolution]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, UseCard: {4}, NewPetId: {5}, NewPetGuid: {6}, Star: {7}", GetPlayer().GetObjLogin().Account,GetGuid().m_lGuid, GetName(), DBConfig.WorldId, IsUseCard, newSMDWarPetData.TabId, newSMDWarPetData.Guid, newSMDWarPetData.warPetStarLevel);
            // The rank update uses current combat power and the sum of all partner levels, which
            // now includes the new level-1 partner.
            RankTool.Add7DaysNewRank(this, ERankId.ID_WarpetSkillGrade, m_nCombatPower, CalcWarPetTotalLevel());
        }

        //伙伴吞噬
        public void WarPetDevour(long DevourLaunchId, long DevourPassive, int RetainType)
        {
            //吞噬的宠物
            if (DevourLaunchId == DevourPassive) return;
            // The devourer and the devoured must be two different existing partners; equal ids end
            // the call before any lookup.
            SMDWarPetData DevourSMDWarPetData = GetSMDWarPetData(DevourLaunchId);
            if (null == DevourSMDWarPetData) return;

            //被吞噬的宠物
            SMDWarPetData AbsorbedSMDWarPetData = GetSMDWarPetData(DevourPassive);
            if (null == AbsorbedSMDWarPetData) return;

            //判断伙伴的ID是否存在
            Tab_WarPetBase tabDevourWarPetBase = DataInstance<Tab_WarPetBase>.Instance.GetDataById(DevourSMDWarPetData.TabId);
            if (null == tabDevourWarPetBase)
            {
                return;
            }

            //判断伙伴的ID是否存在
            Tab_WarPetBase tabAbsorbedWarPetBase = DataInstance<Tab_WarPetBase>.Instance.GetDataById(AbsorbedSMDWarPetData.TabId);
            if (null == tabAbsorbedWarPetBase)
            {
                return;
            }

            //品质好的宠物如果被吞噬的话，品质弱的需要等级要大于被吞噬宠物品质才进行吞噬
            if (tabAbsorbedWarPetBase.Quality > tabDevourWarPetBase.Quality)
            {
                // A partner can only devour one of equal or lower quality: quality 4 may take
                // quality 3 or 4, but not 5.
                return;
            }

            //吞噬宠物不能是自己正在使用的伙伴
            if (GetCurrGoToWarId() == DevourPassive)
            {
                // The partner currently out in battle cannot be devoured.
                return;
            }

            //伙伴阵法里面不能有被吞噬的宠物
            SMDWarPetArrayData AllWarPetArrayData = GetWarPetArrayData();
            if (null == AllWarPetArrayData)
            {
                // A partner placed in any formation slot cannot be devoured either; with no
                // formation data the call ends.
                return;
            }
            if (AllWarPetArrayData.warPetArrayList.Contains(DevourPassive) == true)
            {
                return;
            }

            //小于则判断包裹能否装的下
            if (IsWarPetBagFull(AbsorbedSMDWarPetData.EquipedList.Count))
            {
                // The devoured partner's equipment must fit in the bag before anything changes.
                SendServerTips("#{30010050}");
                return;
            }

            //玩家被吞噬的宠物上的装备如果有的话，把装备放到背包里面
            for (int i = 0; i < AbsorbedSMDWarPetData.EquipedList.Count; i++)
            {
                // Copies go to the bag, and the list is cleared only after the loop so the indexed
                // walk sees every item.
                SMDWarPetEquipData CurrEquipWarPetData = null;
                CurrEquipWarPetData = AbsorbedSMDWarPetData.EquipedList[i];
                AddWarPetEquipData(ServerHelper.CloneData(typeof(SMDWarPetEquipData), CurrEquipWarPetData) as SMDWarPetEquipData);

                //通知客户端，添加一个伙伴装备
                GC_AddWarPetEquip gcAddWarPetEquip = new GC_AddWarPetEquip();
                gcAddWarPetEquip.EquipData = CurrEquipWarPetData;
                GetPlayer().SendMessage(gcAddWarPetEquip);
            }
            AbsorbedSMDWarPetData.EquipedList.Clear();
            // Properties are recalculated once the devoured partner's equipment has been removed.
            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_All);

            //保留技能或者保留资质
            if (RetainType == 2)
            {
                // RetainType 2 keeps only the devourer's first talent and appends the devoured
                // partner's talents except its first: [F1,a,b] devouring [F2,c] gives [F1,c]. Any
                // other value leaves both talent lists unchanged.
                DevourSMDWarPetData.WarPetTalentData.RemoveRange(1, DevourSMDWarPetData.WarPetTalentData.Count - 1);
                AbsorbedSMDWarPetData.WarPetTalentData.RemoveAt(0);
                DevourSMDWarPetData.WarPetTalentData.AddRange(AbsorbedSMDWarPetData.WarPetTalentData);
            }

            //增加吞噬的宠物的经验
            DevourSMDWarPetData.warPetStarExp += AbsorbedSMDWarPetData.warPetStarExp;

            //重新计算宠物的星级
            Tab_WarPetStar tabWarPetStar = DataInstance<Tab_WarPetStar>.Instance.GetDataById(DevourSMDWarPetData.TabId);
            // Star level is counted again from zero, one star for each threshold the summed
            // experience reaches: StarExpList [0,100,300] with experience 250 gives star 2. The
            // table row is the devourer's TabId.
            int curStarLevel = 0;
            for (int i = 0; i < tabWarPetStar.StarExpList.Count; ++i)
            {
                if (DevourSMDWarPetData.warPetStarExp >= tabWarPetStar.StarExpList[i])
                {
                    ++curStarLevel;
                }
            }

            //增加经验
            int Level = AbsorbedSMDWarPetData.Level;

            // Level-up rows are keyed as TabId*1000+level, so a partner with table id 12 at level
            // 3 sums rows 12001, 12002 and 12003. Missing rows add nothing.
            long TotalExp = 0;
            for (int i = 1; i <= Level; i++)
            {
                Tab_WarPetLevelUp warPetLevel = DataInstance<Tab_WarPetLevelUp>.Instance.GetDataById(AbsorbedSMDWarPetData.TabId * 1000 + i);
                if (null == warPetLevel)
                {
                    continue;
                }

                TotalExp += warPetLevel.PetExp;
            }
            // Only 60 percent of the levelling experience returns, truncated, so 1005 becomes 603.
            // ReleaseExp is added only when that figure is positive, so a partner whose rows sum
            // to 0 gives no integral.
            TotalExp = (long)(TotalExp * 0.6);
            if (TotalExp > 0)
            {
                AddWarPetCurrIntegral(TotalExp + tabAbsorbedWarPetBase.ReleaseExp);
            }


            //增加玩家当前阶别
            DevourSMDWarPetData.warPetStarLevel = curStarLevel;

            //删除被吞噬的宠物
            DelectSMDWarPetData(AbsorbedSMDWarPetData);

            //通知客户端积分发生了变化
            GC_DecomposeWarPetItem gcDecomposeWarPetItem = new GC_DecomposeWarPetItem();
            // The client receives the new integral total first and then the updated devourer.
            gcDecomposeWarPetItem.CurrIntegral = GetWarPetCurrIntegral();
            GetPlayer().SendMessage(gcDecomposeWarPetItem);

            GC_WarPetDevourRet gcWarPetDevourRet = new GC_WarPetDevourRet();
            gcWarPetDevourRet.WarPetData = DevourSMDWarPetData;
            GetPlayer().SendMessage(gcWarPetDevourRet);
        }

        //伙伴阵法活动使用材料
        public void WarPetArrayActive()
        {
            //判断是否有这个道具
            int CurItemCount = GetItemBag().GetItemCountById(109200006);
            // Activation costs two of item 109200006; the count is checked before the delete, so a
            // player who is short spends nothing.
            if (CurItemCount < 2) return;

            //扣除道具
            if (!ItemOperator.DeleteItemById(this, 109200006, EItemDel.EItemDel_CommonItem, 2))
            {
                return;
            }

            // The formation data is read before AddWarPetArrayData(0), and that same reference is
            // what the client receives.
            SMDWarPetArrayData CurrWarPetArrayData = GetWarPetArrayData();

            AddWarPetArrayData(0);

            GC_WarPetArrayGoDown_Ret gcWarPetArrayGoDown_Ret = new GC_WarPetArrayGoDown_Ret();
            gcWarPetArrayGoDown_Ret.WarPetArrayData = CurrWarPetArrayData;
            GetPlayer().SendMessage(gcWarPetArrayGoDown_Ret);
        }

        //伙伴阵法升级
        public void WarPetArrayLevelUp(bool nIsShengJie)
        {
            //判断类型是否正确
            Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(109200004);
            if (null == tabItem) return;
            // The experience item 109200004 must have use logic 86; its UseParam is the experience
            // each unit gives.
            if (tabItem.UseLogicId != 86) return;

            //获取伙伴阵法信息
            SMDWarPetArrayData tWarPetArrayData = GetWarPetArrayData();
            if (null == tWarPetArrayData) return;

            //获取阵法升级配表
            Tab_WarPetArrayTechniqueLevelUp tarWarPetArrayLevelIdCompose1 = DataInstance<Tab_WarPetArrayTechniqueLevelUp>.Instance.GetDataById(tWarPetArrayData.warPetArrayLevel);
            // Both the current and the next level rows must exist, so the top configured level
            // cannot be raised.
            if (null == tarWarPetArrayLevelIdCompose1) return;

            Tab_WarPetArrayTechniqueLevelUp tarWarPetArrayLevelIdCompose2 = DataInstance<Tab_WarPetArrayTechniqueLevelUp>.Instance.GetDataById(tWarPetArrayData.warPetArrayLevel + 1);
            if (null == tarWarPetArrayLevelIdCompose2) return;

            bool nIsSuccess = false;
            // A positive UnLockItem on the current row marks a breakthrough level. It needs the
            // unlock items and nIsShengJie set, and gives no experience. Other levels consume one
            // experience item instead.
            if (tarWarPetArrayLevelIdCompose1.UnLockItem > 0)
            {
                //突破需要道具
                if (GetItemBag().GetItemCountById(tarWarPetArrayLevelIdCompose1.UnLockItem) < tarWarPetArrayLevelIdCompose1.UnLockItemNum)
                {
                    return;
                }

                if(!nIsShengJie)
                {
                    return;
                }

                //扣除道具
                if (!ItemOperator.DeleteItemById(this, tarWarPetArrayLevelIdCompose1.UnLockItem, 
                    EItemDel.EItemDel_WarPetArrayActive, tarWarPetArrayLevelIdCompose1.UnLockItemNum))
                {
                    return;
                }

                // UnLockItemIndex is 1-based: a value of 3 sets slot 2 of the formation list to 0,
                // the empty value.
                if(tarWarPetArrayLevelIdCompose1.UnLockItemIndex > 0)
                {
                    tWarPetArrayData.warPetArrayList[tarWarPetArrayLevelIdCompose1.UnLockItemIndex - 1] = 0;
                }

                // Each breakthrough raises the add rate by one.
                tWarPetArrayData.warPetArrayAddRate += 1;

                nIsSuccess = true;
            }
            else
            {
                //吞噬增加经验
                if (ItemOperator.DeleteItemById(this, 109200004, EItemDel.EItemDel_CommonItem, 1))
                {
                    tWarPetArrayData.warPetArrayExp = tWarPetArrayData.warPetArrayExp + tabItem.UseParam;
                }
                else
                {
                    return;
                }
            }

            //升级
            if(tWarPetArrayData.warPetArrayExp >= tarWarPetArrayLevelIdCompose1.PetExp)
            {
                // Extra experience carries over, but each call gains at most one level because
                // only the current row's PetExp is compared: 150 against a cost of 100 gives one
                // level with 50 left.
                tWarPetArrayData.warPetArrayExp -= tarWarPetArrayLevelIdCompose1.PetExp;
                tWarPetArrayData.warPetArrayLevel += 1;

                ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_All);
            }

            PlayerDevelopment.Info("[WarPetArrayLevelUp]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Exp: {4}, Level: {5}", 
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 
                tWarPetArrayData.warPetArrayExp, tWarPetArrayData.warPetArrayLevel);

            //通知客户端，伙伴阵法升级
            GC_WarPetArrayLevelUp_Ret Ret = new GC_WarPetArrayLevelUp_Ret();
            Ret.ArrayLevel = tWarPetArrayData.warPetArrayLevel;
            Ret.ArrayExp = tWarPetArrayData.warPetArrayExp;
            // IsShengJie reports whether this call was a breakthrough, not whether a level was
            // gained.
            Ret.IsShengJie = nIsSuccess;
            Ret.ArrayList.AddRange(tWarPetArrayData.warPetArrayList);
            GetPlayer().SendMessage(Ret);

            //策划加的数据分析
            int tier = GetWarPetArrayTier(tWarPetArrayData.warPetArrayLevel);
            // The tier is reported on every call, even when no level was gained.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_WarPet, tier, StrengthenUpdateType.INCREASE);
        }

        //阵法的升降阶
        public void WarPetArrayUpDown(int index, long warPetGuid, int type)
        {
            // The partner out in battle cannot be moved into or out of the formation.
            if (GetCurrGoToWarId() == warPetGuid) return;

            SMDWarPetData tSMDWarPetData = GetSMDWarPetData(warPetGuid);
            if (null == tSMDWarPetData) return;

            SMDWarPetArrayData tWarPetArrayData = GetWarPetArrayData();
            if (null == tWarPetArrayData) return;

            //计算阵营的传奇数量
            int TotalBeforeLegendCount = 0;
            int TotalBeforeImmortalCount = 0;

            // Counts taken before the change: Quality 5 or more counts as a legend, and Generation
            // 2 or more as immortal. Slots holding 0 or less are empty.
            for (int i=0;i< tWarPetArrayData.warPetArrayList.Count;i++)
            {
                if (0 >= tWarPetArrayData.warPetArrayList[i]) continue;

                SMDWarPetData currSMDWarPetData = GetSMDWarPetData(tWarPetArrayData.warPetArrayList[i]);

                Tab_WarPetBase tabWarPetBase = DataInstance<Tab_WarPetBase>.Instance.GetDataById(currSMDWarPetData.TabId);
                if (null == tabWarPetBase) continue;

                //传奇
                if (tabWarPetBase.Quality >= 5)
                {
                    TotalBeforeLegendCount++;
                }

                //仙灵
                if (tabWarPetBase.Generation >= 2)
                {
                    TotalBeforeImmortalCount++;
                }
            }

            if (null == tWarPetArrayData) return;
            // index must point into the formation list. Type 1 places the partner and type 2
            // removes it. Any other type changes no slot but still runs the skill refresh below.
            if (index < 0 || index >= tWarPetArrayData.warPetArrayList.Count) return;
            if(type == 1)       //升阶
            {
                //判断要替换的伙伴，是否在上阵位置里面
                for (int i = 0; i < tWarPetArrayData.warPetArrayList.Count; i++)
                {
                    if (0 >= tWarPetArrayData.warPetArrayList[i]) continue;

                    if (GetSMDWarPetData(tWarPetArrayData.warPetArrayList[i]).TabId == tSMDWarPetData.TabId)
                    {
                        break;
                    }
                }
                // A partner already in any slot cannot be placed again. Otherwise the slot is
                // overwritten, replacing whichever partner was there.
                if (tWarPetArrayData.warPetArrayList.Contains(warPetGuid)) return;
                tWarPetArrayData.warPetArrayList[index] = warPetGuid;
            }

            if (type == 2)      //降阶
            {
                // Removal only happens when the given slot holds exactly this partner.
                if (tWarPetArrayData.warPetArrayList[index] != warPetGuid) return;
                {
                    tWarPetArrayData.warPetArrayList[index] = 0;
                }
            }

            int AfterLegendCount = 0;
            int AfterImmortalCount = 0; 

            //重新统计传奇数量
            for (int i = 0; i < tWarPetArrayData.warPetArrayList.Count; i++)
            {
                if (0 >= tWarPetArrayData.warPetArrayList[i]) continue;

                SMDWarPetData currSMDWarPetData = GetSMDWarPetData(tWarPetArrayData.warPetArrayList[i]);

                Tab_WarPetBase tabWarPetBase = DataInstance<Tab_WarPetBase>.Instance.GetDataById(currSMDWarPetData.TabId);
                if (null == tabWarPetBase) continue;

                //传奇
                if (tabWarPetBase.Quality >= 5)
                {
                    AfterLegendCount++;
                }

                //仙灵
                if (tabWarPetBase.Generation >= 2)
                {
                    AfterImmortalCount++;
                }
            }

            //增加2倍
            if (AfterLegendCount > TotalBeforeLegendCount && AfterLegendCount == 5)
            {
                // The add rate rises by one only when this change completes a set of five legends,
                // and falls by one only when it breaks such a set.
                tWarPetArrayData.warPetArrayAddRate += 1;                
            }

            //减少2倍
            if (TotalBeforeLegendCount == 5 && AfterLegendCount < 5)
            {
                tWarPetArrayData.warPetArrayAddRate -= 1;
            }

            //删除传奇技能
            for (int i=1;i< TotalBeforeLegendCount+1;i++)
            {
                // Skills from effect rows 1..before-count are removed and rows 1..after-count
                // re-added. With 3 legends before and 4 after, rows 1–3 are removed and rows 1–4
                // added. Only the first skill in each row is used.
                Tab_WarPetArrayEffect tabWarPetPlace = DataInstance<Tab_WarPetArrayEffect>.Instance.GetDataById(i);
                if (null != tabWarPetPlace)
                {
                    if (tabWarPetPlace.PassiveSkillList[0] > 0)
                    {
                        RemovePassiveSkill(tabWarPetPlace.PassiveSkillList[0], true);
                    }
                }
            }

            //添加传奇技能
            for (int i=1;i< AfterLegendCount+1;i++)
            {
                Tab_WarPetArrayEffect tabWarPetPlace = DataInstance<Tab_WarPetArrayEffect>.Instance.GetDataById(i);
                if (null != tabWarPetPlace)
                {
                    if (tabWarPetPlace.PassiveSkillList[0] > 0)
                    {
                        AddNewPassiveSkill(tabWarPetPlace.PassiveSkillList[0], true);
                    }
                }
            }

            // Properties are recalculated after the skill swap so the formation change takes
            // effect.
            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_All);

            GC_WarPetArrayGoDown_Ret gcWarPetArrayGoDown_Ret = new GC_WarPetArrayGoDown_Ret();
            gcWarPetArrayGoDown_Ret.WarPetArrayData = tWarPetArrayData;
            GetPlayer().SendMessage(gcWarPetArrayGoDown_Ret);
        }

        //获取阵型的阶段
        private int GetWarPetArrayTier(int level)
        {
            // Groups levels in eights from level 2: levels up to 8 give tier 0, 9–16 give tier 1,
            // and 17–24 give tier 2.
            if(level <= 1)
            {
                return 0;
            }
            return ((level - 1) / 8);
        }

        //计算宠物的等级之和
        private int CalcWarPetTotalLevel()
        {
            int ret = 0;

            List<SMDWarPetData> tempSMDWarPetDataList = GetSMDWarPetDataList();
            foreach(SMDWarPetData tempSMDWarPetData in tempSMDWarPetDataList)
            {
                // Negative levels count as zero in the sum.
                ret += Math.Max(tempSMDWarPetData.Level, 0);
            }
            return ret;
        }

        #region 伙伴装备
        public bool CreateWarPetItem(int nId, int nCount, EItemSource eSource, bool bSync, List<long> guidList, int nStarLevel = 0, int nStrengthenLevel = 0, int nSkilledExp = 0)
        {
            // The equipment row is required; its Component and Star fill in the new items.
            Tab_WarPetEquip tabWarPetEquip = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(nId);
            if (null == tabWarPetEquip)
            {
                return false;
            }

            // When the bag cannot take nCount items, auto-decompose runs once and the check
            // repeats. If it still fails, the player is told and nothing is created.
            if (IsWarPetBagFull(nCount))            //伙伴装备满了，可以自动化分解
            {
                AutoDecomposeWarPetEquip();
            }

            if (IsWarPetBagFull(nCount))
            {
                SendServerTips("#{30008243}");
                return false;
            }

            // Each unit gets its own guid. An nStarLevel of 0 or less uses the table star.
            // StrengthenLevelUp turns nSkilledExp into strengthen levels before the item enters
            // the bag.
            for (int i = 0; i < nCount; ++i)
            {
                SMDWarPetEquipData warPetEquipData = new SMDWarPetEquipData();
                warPetEquipData.TabId = nId;
                warPetEquipData.Guid = AllocateWarPetEquipGuild();
                warPetEquipData.Component = tabWarPetEquip.Component;       //部位
                warPetEquipData.StarLevel = nStarLevel > 0 ? nStarLevel : tabWarPetEquip.Star;     //星级
                warPetEquipData.StrengthenLevel = nStrengthenLevel;
                warPetEquipData.SkilledExp = nSkilledExp;

                StrengthenLevelUp(warPetEquipData);
                AddWarPetEquipData(warPetEquipData);

                if (bSync)
                {
                    GC_AddWarPetEquip gcAddWarPetEquip = new GC_AddWarPetEquip();
                    gcAddWarPetEquip.EquipData = warPetEquipData;
                    GetPlayer().SendMessage(gcAddWarPetEquip);      //通知客户端，添加一个伙伴装备
                }
            }

            //装备属于特殊的
            if (tabWarPetEquip.Component > 0)
            {
                // Achievement progress counts only items with a component, the kind auto-decompose
                // leaves alone.
                Achievement_GetWarPetEquip(tabWarPetEquip.Quality, nCount);
            }

            PlayerDevelopment.Info("[CreateWarPetItem]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, EquipName: {7}, EquipTabId: {8}, EquipCount: {9}, Source: {10}, StarLevel: {11}, StrengthenLevel: {12}, SkilledExp: {13}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), tabWarPetEquip.Name, nId, nCount, eSource, nStarLevel, nStrengthenLevel, nSkilledExp);

            return true;
        }


        private void StrengthenLevelUp(SMDWarPetEquipData equipData)
        {
            // Spends skilled experience one level at a time, using row id Component*Level_Max plus
            // the next level. It stops at a missing row, at too little experience, or after 100
            // levels. SkilledExp 250 with costs 100 then 200 raises one level and leaves 150.
            if (equipData.SkilledExp <= 0)
                return;

            Tab_WarPetEquipLevelUp equipLevelUp = null;
            for (int i = 0; i < 100; ++i)
            {
                equipLevelUp = DataInstance<Tab_WarPetEquipLevelUp>.Instance.GetDataById(equipData.Component * Level_Max + equipData.StrengthenLevel + 1);
                if (null == equipLevelUp)
                    return;
                if (equipData.SkilledExp < equipLevelUp.LevelUpExp)
                    return;

                equipData.SkilledExp -= equipLevelUp.LevelUpExp;
                ++equipData.StrengthenLevel;
            }
        }
        #endregion

        //穿上伙伴装备
        public void WearWarPetEquip(long nWarPetGuid, long nEquipGuid)
        {
            // Negative guids are rejected before any lookup.
            if (nWarPetGuid < 0 || nEquipGuid < 0)
                return;

            SMDWarPetData warPetSMData = GetSMDWarPetData(nWarPetGuid);
            SMDWarPetEquipData equipData = GetSMDWarPetEquipData(nEquipGuid);
            if (null == warPetSMData || null == equipData)
                return;

            Tab_WarPetEquip warpetEquip = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(equipData.TabId);
            if (null == warpetEquip)
                return;

            SMDWarPetEquipData offEquipData = null;
            // One item per component can be worn, so the first worn item with the same component
            // goes back to the bag before the new one is put on.
            for (int i = 0; i < warPetSMData.EquipedList.Count; ++i)
            {
                if (warPetSMData.EquipedList[i].Component == warpetEquip.Component)
                {
                    offEquipData = warPetSMData.EquipedList[i];
                    break;
                }
            }
            if (null != offEquipData)
            {
                AddWarPetEquipData(ServerHelper.CloneData(typeof(SMDWarPetEquipData), offEquipData) as SMDWarPetEquipData);
                warPetSMData.EquipedList.Remove(offEquipData);
            }
            // A CloneData copy of the bag item is worn, and the bag entry is deleted afterwards.
            warPetSMData.EquipedList.Add(ServerHelper.CloneData(typeof(SMDWarPetEquipData), equipData) as SMDWarPetEquipData);
            DelWarPetEquipData(equipData);

            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_All);

            GC_WearWarPetEquip gcWarPetEquip = new GC_WearWarPetEquip();
            gcWarPetEquip.WarPetGuid = nWarPetGuid;
            gcWarPetEquip.EquipGuid = nEquipGuid;
            GetPlayer().SendMessage(gcWarPetEquip);
        }

        //脱下伙伴装备
        public void FallOffWarPetEquip(long nWarPetGuid, long nEquipGuid)
        {
            // The bag must have room for one item, since removal puts the item back into the bag;
            // this is checked before the guids.
            if(IsWarPetBagFull(1))
            {
                SendServerTips("#{30008243}");
                return;
            }

            if (nWarPetGuid < 0 || nEquipGuid < 0)
                return;

            SMDWarPetData warPetSMData = GetSMDWarPetData(nWarPetGuid);
            if (null == warPetSMData)
                return;

            SMDWarPetEquipData offEquipData = null;
            for (int i = 0; i < warPetSMData.EquipedList.Count; ++i)
            {
                // The item is matched by guid only within this partner's list; a guid not worn
                // here ends the call.
                if (warPetSMData.EquipedList[i].Guid == nEquipGuid)
                {
                    offEquipData = warPetSMData.EquipedList[i];
                    break;
                }
            }
            if (null == offEquipData)
                return;

            AddWarPetEquipData(ServerHelper.CloneData(typeof(SMDWarPetEquipData), offEquipData) as SMDWarPetEquipData);
            warPetSMData.EquipedList.Remove(offEquipData);

            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_All);

            GC_FallOffWarPetEquip gcWarPetEquip = new GC_FallOffWarPetEquip();
            gcWarPetEquip.WarPetGuid = nWarPetGuid;
            gcWarPetEquip.EquipGuid = nEquipGuid;
            GetPlayer().SendMessage(gcWarPetEquip);
        }

        //自动化分解伙伴装备
        public void AutoDecomposeWarPetEquip()
        {
            // Decomposes every bag item whose table row has no component; null entries and items
            // without a row stay in the bag.
            List<SMDWarPetEquipData> BagList = GetSMDWarPetBaseData().BagList;
            if (BagList.Count <= 0)
            {
                return;
            }

            int exp = 0;
            List<long> decomposeGuidList = new List<long>();
            List<SMDWarPetEquipData> decomposeList = new List<SMDWarPetEquipData>();
            Dictionary<int, int> tabIdDictionayry = new Dictionary<int, int>();

            // Items are collected first and deleted in a second loop, so the bag list is not
            // changed while it is walked by index.
            for (int i = 0; i < BagList.Count; ++i)
            {
                SMDWarPetEquipData equipData = BagList[i];
                if (null == equipData)
                    continue;

                Tab_WarPetEquip warpetTabEquip = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(equipData.TabId);
                if (null == warpetTabEquip)
                    continue;

                //具备部位的伙伴装备，不能进行分解
                if (warpetTabEquip.Component > 0)
                {
                    continue;
                }

                //统计经验
                exp += warpetTabEquip.Exp;

                //分解装备添加到列表中
                decomposeList.Add(equipData);

                decomposeGuidList.Add(equipData.Guid);

                // Per-id counts feed only the log line, which is written like { 7:2;9:1; }.
                if (tabIdDictionayry.ContainsKey(equipData.TabId))
                {
                    tabIdDictionayry[equipData.TabId]++;
                }
                else
                {
                    tabIdDictionayry[equipData.TabId] = 1;
                }
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("{ ");
            var iter = tabIdDictionayry.GetEnumerator();
            while (iter.MoveNext())
            {
                sb.Append(iter.Current.Key.ToString() + ":" + iter.Current.Value.ToString() + ";");
            }
            sb.Append(" }");
            string info = sb.ToString();

            PlayerDevelopment.Info("[AutoDecomposeWarPetEquip]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, AddExp: {7}, EquipInfo : {8}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), exp, info);

            sb.Clear();

            for (int i = 0; i < decomposeList.Count; ++i)
            {
                SMDWarPetEquipData equipData = decomposeList[i];
                if (null == equipData)
                    continue;

                DelWarPetEquipData(equipData);
            }

            //添加分解装备经验
            if (exp > 0)
            {
                // The experience is the sum of Exp over the decomposed items, and it is added only
                // when positive.
                AddWarPetEquipExp(exp);
            }

            //通知客户端：自动分解的结果
            GC_DecomposeWarPetEquip gcAddWarPetEquip = new GC_DecomposeWarPetEquip();
            // The client still gets a reply when nothing qualified, with an empty list and zero
            // experience.
            gcAddWarPetEquip.DecomposeList.AddRange(decomposeGuidList);
            gcAddWarPetEquip.warPetEquipExp = exp;
            GetPlayer().SendMessage(gcAddWarPetEquip);
        }
    }
}
