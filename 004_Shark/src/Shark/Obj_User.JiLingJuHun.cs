/*
 * Implements player-side progression for the JiLing systems and for the JuHun units a player
 * collects, levels, equips, splits and composes. The QiLing, JingJie and Destiny level-ups look up
 * the row for the next level, check a currency or item cost and deduct it, raise the level, call
 * ReCalculateProperty, send a reply and log. JuHun units move between the bag list (capped at 440
 * entries), the equipped list and one core slot. An emptied slot is marked Guid -1, Id 0, Level 0
 * so GetEquipJuHunPosUnit can reuse it. Jingjing spent on unit levels is summed back by
 * GetJuHunComposeExp and returned on decompose, split and compose.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using System.Collections.Concurrent;
using LitJson;
using System.Net.Http;
using System.Web;
using static LogSystem;

namespace Shark
{
  public partial class Obj_User : Obj_Character
  {
    // 激灵武魂凝魂
    private void JiLingWuHunNingHun(SMDWuHunJiLingData wuHunData)
    {
      // The number of rates already unlocked picks the cost row. An empty list uses row 1, so the
      // first call pays row 1's cost and only seeds the first rate.
      int nRateCount = wuHunData.AttrRateList.Count == 0 ? 1: wuHunData.AttrRateList.Count;
      Tab_JiLingWuHunNingHun tabWuHunNingHun = DataInstance<Tab_JiLingWuHunNingHun>.Instance.GetDataById(nRateCount);
      if (tabWuHunNingHun == null) return;

      // When CostType money falls short, all of it is spent and the shortfall comes from
      // RealityCostType. For example, with CostValue 100 and 30 held, the other currency must hold
      // at least 70; then 30 and 70 are deducted. The cost is paid before the rolls, so it is
      // spent even when nothing unlocks.
      long lMoney = GetMoneyByType((MONEYTYPE)tabWuHunNingHun.CostType);
      if (lMoney < tabWuHunNingHun.CostValue)
      {
        if (GetMoneyByType((MONEYTYPE)tabWuHunNingHun.RealityCostType) < tabWuHunNingHun.CostValue - lMoney)
        {
          // 潜在能量不足
          return;
        }

        DelMoney((MONEYTYPE)tabWuHunNingHun.CostType, lMoney, EMoneySource.EMoneySource_JiLingWuHunNingHun);
        DelMoney((MONEYTYPE)tabWuHunNingHun.RealityCostType, tabWuHunNingHun.CostValue - lMoney, EMoneySource.EMoneySource_JiLingWuHunNingHun);
      }
      else
      {
        DelMoney((MONEYTYPE)tabWuHunNingHun.CostType, tabWuHunNingHun.CostValue, EMoneySource.EMoneySource_JiLingWuHunNingHun);
      }

      if (wuHunData.AttrRateList.Count == 0)
      {
        wuHunData.AttrRateList.Add(tabWuHunNingHun.DefaultVaule);
      }
      else
      {
        // szEffect collects each old value, plus any newly unlocked default, only for the log
        // line.
        string szEffect = "";
        for (int i = 0; i < wuHunData.AttrRateList.Count; ++i)
        {
          // Each existing rate i grows by the rules of row i+1, not by the row chosen for the
          // cost.
          Tab_JiLingWuHunNingHun tabNingHun = DataInstance<Tab_JiLingWuHunNingHun>.Instance.GetDataById(i + 1);
          if (tabNingHun == null)
          {
            continue;
          }

          szEffect += wuHunData.AttrRateList[i] + " -- ";
          // Rates are held on a 0 to 10000 scale. Entries already at 10000 are left alone, and any
          // increase is clamped back to 10000.
          if (wuHunData.AttrRateList[i] < 10000)
          {
            // Integer division maps a rate to a band of 2000. For example, 4599 / 100 = 45, and 45
            // / 20 = 2, so index 2 of the min/max lists is used. Bands past the end of
            // MinAddValueList get no increase.
            int nIdx = wuHunData.AttrRateList[i] / 100 / 20;
            if (nIdx < tabNingHun.MinAddValueList.Count)
            {
              int nRandom = RandomHelper.Instance.Range(tabNingHun.MinAddValueList[nIdx], tabNingHun.MaxAddValueList[nIdx] + 1);
              wuHunData.AttrRateList[i] += nRandom;
              if (wuHunData.AttrRateList[i] > 10000)
              {
                wuHunData.AttrRateList[i] = 10000;
              }
            }
          }
        }

        // Only the newest (last) rate decides whether the next one unlocks. Below MinUnLockRate
        // the method returns before logging.
        int nResult = wuHunData.AttrRateList[wuHunData.AttrRateList.Count - 1];
        if (nResult < tabWuHunNingHun.MinUnLockRate) return;

        int nRandomUnLock = RandomHelper.Instance.Range(0, 10000);
        // Unlock is guaranteed once the rate reaches MaxUnLockRate. Otherwise the roll succeeds
        // when it falls below UnLockRate, read as a chance out of 10000.
        if (nResult >= tabWuHunNingHun.MaxUnLockRate || nRandomUnLock < tabWuHunNingHun.UnLockRate)
        {
          // The cost row's Id + 1 is the next stage. Once no further row exists, the list stops
          // growing.
          Tab_JiLingWuHunNingHun tabNextNingHun = DataInstance<Tab_JiLingWuHunNingHun>.Instance.GetDataById(tabWuHunNingHun.Id + 1);
          if (tabNextNingHun != null)
          {
            wuHunData.AttrRateList.Add(tabNextNingHun.DefaultVaule);

            szEffect += tabNextNingHun.DefaultVaule;
          }
        }

        LogSystem.PlayerDevelopment.Info("[JiLingWuHunNingHun]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, AttrRateList: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), szEffect);
      }
    }

    // 激灵 - 器灵强化、共鸣升级
    public void JiLingQiLingLevelUp(int nType, int nTabId)
    {
      // nType 1 raises StrengthenLevel; any other value raises ResonanceLevel.
      Tab_JiLingQiLingBase tabQiLingBase = DataInstance<Tab_JiLingQiLingBase>.Instance.GetDataById(nTabId);
      if (tabQiLingBase == null) return;

      SMDQiLingLevelData qiLingLevelData = GetSMDQiLingLevelDataById(nTabId);
      // A missing level record is created and stored before any cost check. It stays stored even
      // if the next-level row or the materials are missing.
      if (qiLingLevelData == null)
      {
        qiLingLevelData = new SMDQiLingLevelData();
        qiLingLevelData.TabId = nTabId;

        AddSMDQiLingLevelData(qiLingLevelData);
      }
      
      if (nType == 1)
      {
        // Level rows are keyed as base id × 10000 + next level. For example, nTabId 3 at level 4
        // reads row 30005.
        int tabId = nTabId * 10000 + qiLingLevelData.StrengthenLevel + 1;
        Tab_JiLingQiLingLevelUp tabQiLingLevelUp = DataInstance<Tab_JiLingQiLingLevelUp>.Instance.GetDataById(tabId);
        if (tabQiLingLevelUp == null) return;

        if (GetMoneyByType((MONEYTYPE)tabQiLingLevelUp.CostType) < tabQiLingLevelUp.CostValue)
        {
          // 器灵强化材料不足
          return;
        }

        DelMoney((MONEYTYPE)tabQiLingLevelUp.CostType, tabQiLingLevelUp.CostValue, EMoneySource.EMoneySource_GCJiLingQiLingLevelUp);

        qiLingLevelData.StrengthenLevel = qiLingLevelData.StrengthenLevel + 1;
      }
      else
      {
        int tabId = nTabId * 10000 + qiLingLevelData.ResonanceLevel + 1;
        Tab_JiLingQiLingGongMing tabQiLingGongMing = DataInstance<Tab_JiLingQiLingGongMing>.Instance.GetDataById(tabId);
        if (tabQiLingGongMing == null) return;

        // Materials come from the JiLing bag first. Any shortfall is covered by RealityItemID
        // items in the normal item bag, and the combined count must reach ItemCount.
        int nItemNum = GetJiLingBagItemNum(tabQiLingGongMing.ItemID);
        if (nItemNum < tabQiLingGongMing.ItemCount)
        {
          // For example, with ItemCount 10 and 4 in the JiLing bag, 6 reality items are deleted
          // first. Then all 4 JiLing-bag items are removed.
          int realityItemCount = GetItemBag().GetItemCountById(tabQiLingGongMing.RealityItemID);
          if (tabQiLingGongMing.ItemCount > (nItemNum + realityItemCount))
          {
            // 器灵共鸣材料不足
            return;
          }

          // 消耗潜在能量
          if (!ItemOperator.DeleteItemById(this, tabQiLingGongMing.RealityItemID, EItemDel.EItemDel_GCJiLingQiLingLevelUp, tabQiLingGongMing.ItemCount - nItemNum, true))
          {
            // The reality items are deleted before the JiLing bag is touched, so a failed delete
            // leaves the JiLing stock unchanged.
            return;
          }

          if (nItemNum > 0)
          {
            // 消耗激灵池中的精化石
            SendSysJiLingBagListMsg(DelJiLingBagItemNum(tabQiLingGongMing.ItemID, nItemNum));
          }
        }
        else 
        {
          // 消耗激灵池中的精化石
          SendSysJiLingBagListMsg(DelJiLingBagItemNum(tabQiLingGongMing.ItemID, tabQiLingGongMing.ItemCount));
        }

        qiLingLevelData.ResonanceLevel = qiLingLevelData.ResonanceLevel + 1;
      }

      // Properties are recalculated after the level change so the new level's stats apply before
      // the client is told.
      ReCalculateProperty();

      GC_JiLingQiLingLevelUp msg = new GC_JiLingQiLingLevelUp();
      msg.type = nType;
      msg.TabId = nTabId;
      // The reply carries only the level of the track that was raised.
      msg.Level = (nType == 1 ? qiLingLevelData.StrengthenLevel : qiLingLevelData.ResonanceLevel);

      GetPlayer().SendMessage(msg);

      PlayerDevelopment.Info("[JiLingQiLingLevelUp]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, nType: {7}, TabId: {8}, StrengthenLevel: {9}, ResonanceLevel: {10}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), nType, nTabId, qiLingLevelData.StrengthenLevel, qiLingLevelData.ResonanceLevel);
    }

    // 激灵 - 境界等级提升
    public void JiLingJingJieLevelUp()
    {
      // The JingJie row for the next level holds the material cost. When no row exists past the
      // current level, nothing happens.
      Tab_JiLingJingJie tabJingJie = DataInstance<Tab_JiLingJingJie>.Instance.GetDataById(JingJieLevel + 1);
      if (tabJingJie == null) return;

      int nItemNum = GetJiLingBagItemNum(tabJingJie.ItemID);
      // The split between JiLing-bag materials and reality items works as in the resonance branch
      // of JiLingQiLingLevelUp.
      if (nItemNum < tabJingJie.ItemCount)
      {
        int realityItemCount = GetItemBag().GetItemCountById(tabJingJie.RealityItemID);
        if(tabJingJie.ItemCount > (nItemNum + realityItemCount))
        {
          // 激灵境界材料不足
          return;
        }

        // 消耗潜在能量
        if (!ItemOperator.DeleteItemById(this, tabJingJie.RealityItemID, EItemDel.EItemDel_GCJiLingJingJieLevelUp, tabJingJie.ItemCount - nItemNum, true))
        {
          return;
        }

        if (nItemNum > 0)
        {
          // 消耗激灵池中的精化石
          SendSysJiLingBagListMsg(DelJiLingBagItemNum(tabJingJie.ItemID, nItemNum));
        }
      }
      else
      {
        // 消耗激灵池中的精化石
        SendSysJiLingBagListMsg(DelJiLingBagItemNum(tabJingJie.ItemID, tabJingJie.ItemCount));
      }

      // The level rises only after every material deduction has succeeded.
      JingJieLevel++;

      ReCalculateProperty();

      GC_JiLingJingJieLevelUp msg = new GC_JiLingJingJieLevelUp();

      GetPlayer().SendMessage(msg);

      PlayerDevelopment.Info("[JiLingJingJieLevelUp]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, JingJieLevel: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), JingJieLevel);
    }

    // 激灵 - 宿命等级提升
    public void JiLingDestinyLevelUp()
    {
      // 宿命等级提升
      Tab_JiLingDestinyLevelUp tabDestiny = DataInstance<Tab_JiLingDestinyLevelUp>.Instance.GetDataById(DestinyLevel + 1);
      // When no row exists past the current DestinyLevel, the method returns and the level is at
      // its top.
      if (tabDestiny == null) return;

      // A single currency pays the whole cost; there is no fallback currency here.
      if (GetMoneyByType((MONEYTYPE)tabDestiny.CostType) < tabDestiny.CostValue)
      {
        // 宿命等级提升材料不足
        return;
      }

      DelMoney((MONEYTYPE)tabDestiny.CostType, tabDestiny.CostValue, EMoneySource.EMoneySource_JiLingDestinyLevelUp);

      DestinyLevel++;

      ReCalculateProperty();

      GC_JiLingDestinyLevelUp msg = new GC_JiLingDestinyLevelUp();

      GetPlayer().SendMessage(msg);

      PlayerDevelopment.Info("[JiLingDestinyLevelUp]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, DestinyLevel: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), DestinyLevel);
    }

    // 激灵 - 激灵分解
    public void JiLingDecompose(int nType, List<long> decomposeList)
    {
      // A non-positive type or an empty list ends the call without a reply.
      if (nType <= 0 || decomposeList.Count <= 0) return;

      string szDecompose = "";

      for (int i = 0; i < decomposeList.Count; ++i)
      {
        // Each GUID is looked up in the normal item bag. Missing items, empty stacks, items with
        // no decompose row and rows of a different DecomposeType are skipped.
        SMDComItem item = GetItemBag().GetItemInBagByGuid(decomposeList[i]);
        if (item == null)
        {
          continue;
        }

        int nNum = item.ItemCount;
        if (nNum <= 0) continue;

        Tab_JiLingDecompose decompose = DataInstance<Tab_JiLingDecompose>.Instance.GetDataById(item.ItemId);
        if (decompose == null || decompose.DecomposeType != nType)
        {
          continue;
        }

        // The deletion is by item id for the whole stack count of this GUID. The reward is added
        // only when that deletion succeeds.
        if (!ItemOperator.DeleteItemById(this, decompose.Id, EItemDel.EItemDel_JiLingDecompose, nNum, true))
        {
          continue;
        }

        // The reward scales with stack size. For example, MoneyNum 5 on a stack of 12 gives 60.
        AddMoney((MONEYTYPE)decompose.MoneyType, decompose.MoneyNum * nNum, EMoneySource.EMoneySource_JiLingDecompose);
        szDecompose += decompose.Id + ", " + nNum + " --";
      }

      GC_JiLingDecompose msg = new GC_JiLingDecompose();
      // The reply echoes every requested GUID, including skipped ones. Only the log lists what was
      // actually decomposed.
      msg.DecomposeList.AddRange(decomposeList);

      GetPlayer().SendMessage(msg);

      PlayerDevelopment.Info("[JiLingDecompose]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, decomposeList: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), szDecompose);
    }

    // 播放特效
    public void PlayEffect(List<int> tabIdList)
    {
      GC_PlayEffect msg = new GC_PlayEffect();
      // Ids not already present are merged into the returned list, so repeats are not added twice.
      // The full merged list is sent, not just the new ids.
      List<int> playEffect = GetPlayEffect();
      for (int i = 0; i < tabIdList.Count; ++i)
      {
        if (!playEffect.Contains(tabIdList[i]))
        {
          playEffect.Add(tabIdList[i]);
        }
      }

      msg.TabId.AddRange(playEffect);

      GetPlayer().SendMessage(msg);
    }

    /// <summary>
    /// 根据器灵分类等级获取激灵-器灵共鸣配置
    /// </summary>
    /// <param name="nQiLingType">器灵分类</param>
    /// <param name="nQiLingLevel">器灵等级</param>
    /// <param name="nGongMingLevel">共鸣等级</param> 
    /// <returns></returns>
    public Tab_JiLingQiLingGongMingAddAttr GetJiLingQiLingGongMingTab(int nQiLingType, int nQiLingLevel, int nGongMingLevel)
    {
      // The scan keeps the last row of the matching type that does not exceed either level. It
      // stops at the first row of that type that does. This relies on rows being ordered by rising
      // level within a type.
      List<Tab_JiLingQiLingGongMingAddAttr> list = DataInstance<Tab_JiLingQiLingGongMingAddAttr>.Instance.ListData;
      Tab_JiLingQiLingGongMingAddAttr tabAttr = null;
      for (int i = 0; i < list.Count; ++i)
      {
        if (list[i].QiLingType != nQiLingType) continue;
        // For example, if type 2 has rows (1,1), (2,1) and (2,3) and the query is level 2,
        // resonance 2, the scan stops at (2,3) and returns (2,1). It returns null when the first
        // matching row is already too high.
        if (list[i].QiLingLevel > nQiLingLevel || list[i].GongMingLevel > nGongMingLevel) break;

        tabAttr = list[i];
      }

      return tabAttr;
    }

    /// <summary>
    /// 根据宿命等级获取激灵-宿命等级配置
    /// </summary>
    /// <param name="nDestinyLevel">宿命等级</param>
    /// <returns></returns>
    public Tab_JiLingDestinyAddAttr GetJiLingDestinyTab(int nDestinyLevel)
    {
      // The result is the last row whose UnlockingLevel is at or below the given level, assuming
      // rows rise in UnlockingLevel. It is null if even the first row is higher.
      List<Tab_JiLingDestinyAddAttr> list = DataInstance<Tab_JiLingDestinyAddAttr>.Instance.ListData;
      Tab_JiLingDestinyAddAttr tabAttr = null;
      for (int i = 0; i < list.Count; ++i)
      {
        if(list[i].UnlockingLevel > nDestinyLevel)
        {
          break;
        }
        tabAttr = list[i];
      }

      return tabAttr;
    }

    /// <summary>
    /// The id must exist in both the common item table and the JuHun attribute table; otherwise
    /// nothing is added.
    /// </summary>
    public void AddJuHunUnit(int nId, int nCount, bool bSync)
    {
      Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nId);
      if (commonItem == null)
      {
        return;
      }
      Tab_JuHunAttr att = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(nId);
      if (att == null)
      {
        //无效的id
        return;
      }
      // AutoDecompose is given the incoming count before any unit is added to the bag.
      AutoDecompose(nCount);

      GC_AddNewJuHun msg = new GC_AddNewJuHun();
      List<SMDJuHunDataUnit> jhList = GetJuHunBagList();

      for (int i = 0; i < nCount; i++)
      {
        // The bag holds at most 440 units. Extra units past that are dropped with an error log,
        // and any already added are kept.
        if (jhList.Count >= 440)
        {
          LogSystem.Default.Error("[JuHunBagFull]: Account : {0}, Guid :{1}, Name : {2}, JuHunBagCount : {3}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, jhList.Count);
          break;
        }
        SMDJuHunDataUnit unit = new SMDJuHunDataUnit();
        unit.Id = nId;
        // New units always start at level 1 with a freshly generated GUID.
        unit.Level = 1;
        unit.Guid = CalJuHunGuid();

        jhList.Add(unit);
        msg.List.Add(unit);
      }
      // The units are stored even when bSync is false; only the client message is skipped.
      if (bSync)
      {
        GetPlayer().SendMessage(msg);
      }
    }

    /// <summary>
    /// Must run after Level has been updated. Each threshold crossed between nOldLevel and the
    /// current Level opens one normal hole.
    /// </summary>
    public void OnLevelUpUnLockHole(int nOldLevel)
    {
      #region unlock normal juhun hole
      int iIncHoleCount = 0;
      bool iIncCoreHole = false;

      // Several thresholds can be crossed at once. For example, going from 300 to 312 opens two
      // holes, and the reply reports Normal = 2.
      if ((nOldLevel < 305) && (Level >= 305))
      {
        AddJuHunHole();//新开启一个武魂孔
        iIncHoleCount++;
      }
      if ((nOldLevel < 310) && (Level >= 310))
      {
        AddJuHunHole();//新开启一个武魂孔
        iIncHoleCount++;
      }
      if ((nOldLevel < 315) && (Level >= 315))
      {
        AddJuHunHole();//新开启一个武魂孔
        iIncHoleCount++;
      }
      if ((nOldLevel < 320) && (Level >= 320))
      {
        AddJuHunHole();//新开启一个武魂孔
        iIncHoleCount++;
      }
      #endregion
      #region unlock corejuhun hole
      // Crossing 320 opens both the fourth normal hole and the core hole.
      if ((nOldLevel < 320) && (Level >= 320))
      {
        AddJuHunCoreHole();
        iIncCoreHole = true;
      }
      #endregion

      // The client is told only when at least one hole opened.
      if ((iIncHoleCount > 0) || iIncCoreHole)
      {
        GC_UnLockJuHunHole msg = new GC_UnLockJuHunHole();
        if (iIncHoleCount > 0)
        {
          msg.Normal = iIncHoleCount;
        }
        if (iIncCoreHole)
        {
          msg.Core = true;
        }

        GetPlayer().SendMessage(msg);
      }
    }

    public void LevelUpJuHunUnit(long lGuid)
    {
      // Only equipped units can be levelled here.
      SMDJuHunDataUnit unit = GetEquipedJuHunUnitByGuid(lGuid);
      if (unit == null)
      {
        return;
      }
      Tab_JuHunAttr att = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(unit.Id);
      if (att == null)
      {
        return;
      }
      if (unit.Level >= att.MaxLevel)
      {
        return;
      }
      // The cost row is keyed by the current level, and its column by LevelupType - 1. For
      // example, LevelupType 2 at level 5 reads QualityList[1] of row 5. An out-of-range column
      // blocks the level-up.
      Tab_JuHunLevelUp levelUp = DataInstance<Tab_JuHunLevelUp>.Instance.GetDataById(unit.Level);
      if (levelUp == null)
      {
        return;
      }
      int iLevelType = att.LevelupType - 1;
      if ((iLevelType < 0) || (iLevelType >= levelUp.QualityList.Count))
      {
        return;
      }
      // The balance is cast to int before the comparison.
      int nHaveJingJing = (int)GetMoneyByType(MONEYTYPE.MONEY_Ljingjing);
      int needJingjing = levelUp.QualityList[iLevelType];
      if (needJingjing > nHaveJingJing)
      {
        return;
      }
      // The password-stage check and CanDelMoney must both pass before the deduction, so a refusal
      // leaves money and level unchanged.
      bool canDel = CanDelMoneyByPwdStage(MONEYTYPE.MONEY_Ljingjing, needJingjing);
      if (!canDel)
      {
        return;
      }
      canDel = CanDelMoney(MONEYTYPE.MONEY_Ljingjing, needJingjing, false);
      if (!canDel)
      {
        return;
      }
      // The old level is kept only for the log line.
      int iOldLevel = unit.Level;
      DelMoney(MONEYTYPE.MONEY_Ljingjing, needJingjing, EMoneySource.EMoneySource_LevelUpJuHun);
      unit.Level++;
      ReCalculateProperty();

      Achievement_JuHunLevel(unit.Level);

      GC_LevelUpJuHun_Ret msg = new GC_LevelUpJuHun_Ret();
      msg.Unit = unit;
      GetPlayer().SendMessage(msg);

      LogSystem.PlayerDevelopment.Info("[JuHunLevelUp]: Account : {0}, Guid :{1}, Level : {2}, VipLvl : {3}, JuHunId : {4}, OldLevel : {5}, NowLevel : {6}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), unit.Id, iOldLevel, unit.Level);
    }

    /// <summary>
    /// bRecal false lets a caller unequip several units and recalculate once later, as
    /// ComposeJuHunUnit does.
    /// </summary>
    public void UnEquipJuHunUnit(long lGuid, bool bRecal = true)
    {
      List<SMDJuHunDataUnit> jhList = GetJuHunBagList();
      if (jhList == null)
      {
        return;
      }
      //背包装满了
      if (jhList.Count >= 440)
      {
        return;
      }
      SMDJuHunDataUnit unit = GetEquipedJuHunUnitByGuid(lGuid);
      if (unit == null)
      {
        return;
      }
      // A copy goes into the bag because the slot object itself stays in the equipped list.
      SMDJuHunDataUnit newUnit = new SMDJuHunDataUnit();

      newUnit.Guid = unit.Guid;
      newUnit.Id = unit.Id;
      newUnit.Level = unit.Level;

      // Guid -1, Id 0, Level 0 marks the slot as empty; GetEquipJuHunPosUnit picks slots with a
      // negative Guid.
      unit.Guid = -1;
      unit.Id = 0;
      unit.Level = 0;

      jhList.Add(newUnit);

      if (bRecal)
      {
        ReCalculateProperty();
      }

      GC_UnEquipJuHun_Ret msg = new GC_UnEquipJuHun_Ret();
      msg.Guid = newUnit.Guid;
      GetPlayer().SendMessage(msg);
    }

    public void EquipJuHun(long lGuid)
    {
      SMDJuHunDataUnit unit = GetJuHunUnitInBagByGuid(lGuid);
      if (unit == null)
      {
        return;
      }
      Tab_JuHunAttr att = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(unit.Id);
      if (att == null)
      {
        return;
      }
      if (att.LevelupType < 0)
      {
        return;
      }
      // A null slot means there is no free slot, or an equipped unit already shares an attribute,
      // or the core slot is occupied. In each case the unit stays in the bag.
      SMDJuHunDataUnit pos = GetEquipJuHunPosUnit(unit.Id);
      if (pos == null)
      {
        return;
      }
      // The unit's fields are copied into the existing slot object, and then the bag entry is
      // removed.
      pos.Guid = unit.Guid;
      pos.Level = unit.Level;
      pos.Id = unit.Id;
      GetJuHunBagList().Remove(unit);

      Achievement_WuHunPutOn();

      ReCalculateProperty();

      GC_EquipJuHun_Ret msg = new GC_EquipJuHun_Ret();
      msg.Guid = pos.Guid;
      GetPlayer().SendMessage(msg);

      // Mission, achievement and strengthen hooks run after the recalculation so they see the new
      // stats.
      Mission_OnAttributeChange(EMALogic.EMALogic_WuHun);

      //强化成就
      Strengthen_WuHunNormal();
      Strengthen_WuHunCore();
    }

    SMDJuHunDataUnit GetEquipJuHunPosUnit(int nId)
    {
      Tab_JuHunAttr att = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(nId);
      if (att == null)
      {
        return null;
      }
      if (att.LevelupType < 0)
      {
        return null;

      }
      // Units of these listed types can only go into the single core slot.
      if ((att.Type == 3) || (att.Type == 4) || (att.Type == 5) || (att.Type == 7) || (att.Type == 9) || (att.Type == 11))
      {
        if (JuHunCoreUnit == null)
        {
          return null;
        }
        // The core slot counts as free only while its Guid is 0 or negative.
        if (JuHunCoreUnit.Guid > 0)
        {
          return null;
        }
        return JuHunCoreUnit;
      }
      else
      {
        SMDJuHunDataUnit emptyUnit = null;
        List<SMDJuHunDataUnit> lst = GetEquipedJuHunList();
        for (int i = 0; i < lst.Count; ++i)
        {
          SMDJuHunDataUnit unit = lst[i];
          if (unit == null)
          {
            continue;
          }
          // The first slot with a negative Guid is remembered. The loop still continues so that
          // every equipped unit is checked for attribute conflicts.
          if (emptyUnit == null)
          {
            if (unit.Guid < 0)
            {
              emptyUnit = unit;
            }
          }
          // Slots whose Id has no attribute row are skipped in the conflict check.
          Tab_JuHunAttr curAtt = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(unit.Id);
          if (curAtt == null)
          {
            continue;
          }
          // A shared non-negative attribute id with any equipped unit forbids equipping. Negative
          // ids are treated as unused entries.
          for (int k1 = 0; k1 < curAtt.AttrIDList.Count; ++k1)
          {
            if (curAtt.AttrIDList[k1] < 0)
            {
              continue;
            }
            for (int k2 = 0; k2 < att.AttrIDList.Count; ++k2)
            {
              if (att.AttrIDList[k2] < 0)
              {
                continue;
              }
              if (att.AttrIDList[k2] == curAtt.AttrIDList[k1])
              {
                return null;
              }
            }
          }
        }
        // This is null when no slot had a negative Guid.
        return emptyUnit;
      }
    }

    public void DecomposeJuHunUnit(List<long> lstJuHun, bool isAuto = false)
    {
      // iExp accumulates the Jingjing refund of all units removed so far.
      int iExp = 0;
      GC_DecomposeJuHun_Ret msg = new GC_DecomposeJuHun_Ret();
      for (int i = 0; i < lstJuHun.Count; ++i)
      {
        SMDJuHunDataUnit unit = GetJuHunUnitInBagByGuid(lstJuHun[i]);
        if (unit == null)
        {
          continue;
        }

        Tab_JuHunAttr detail = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(unit.Id);
        if (detail == null)
        {
          continue;
        }
        // Only types 0 and 3 can be decomposed; the other types are taken apart through
        // SplitJuHun.
        if ((detail.Type != 0) && (detail.Type != 3))
        {
          continue;
        }

        // A unit's refund is the Jingjing spent on its levels plus its base Exp.
        int iUnitExp = GetJuHunDecomposeExp(unit);
        // The loop stops at the first unit whose refund would push the running total past what
        // CanAddMoney allows. Units removed before that stay removed.
        if (!CanAddMoney(MONEYTYPE.MONEY_Ljingjing, iExp + iUnitExp))
        {
          break;
        }
        iExp += iUnitExp;

        // The unit is removed immediately, and its GUID is queued for the reply.
        RemoveJuHunUnitInBagByGuid(unit.Guid, isAuto);
        msg.List.Add(unit.Guid);
      }
      // Units whose refund would not fit are left in the bag, so the combined refund can be added.
      if (CanAddMoney(MONEYTYPE.MONEY_Ljingjing, iExp))
      {
        AddMoney(MONEYTYPE.MONEY_Ljingjing, iExp, EMoneySource.EMoneySource_LevelUpJuHun);
        GetPlayer().SendMessage(msg);
      }
    }

    public void RemoveJuHunUnitInBagByGuid(long lGuid, bool isAuto)
    {
      // Unknown GUIDs are ignored. Logging and the MTA event happen only when a common item row
      // exists for the unit's id.
      SMDJuHunDataUnit unit = GetJuHunUnitInBagByGuid(lGuid);
      if (unit != null)//去掉武魂
      {
        GetJuHunBagList().Remove(unit);

        Tab_CommonItem tabCommon = DataInstance<Tab_CommonItem>.Instance.GetDataById(unit.Id);
        if (tabCommon != null)
        {
          int itemTotal = ItemOperator.GetItemCount(this, unit.Id);
          // The log always records a count of 1 per unit, and isAuto only picks the source label.
          LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 1, itemTotal, tabCommon.ClassID, tabCommon.Name, isAuto ? "AutoDecompose" : "Decompose", Level, tabCommon.Id);

          // MTA
          MTAManager.Mta_GamePropertyChangedEvent(this, EItemSource.EItemSource_DecomposeJuHun.ToString(), unit.Id, tabCommon.Name, 1, 0, false);
        }
      }
    }

    public void SplitJuHun(long lGuid)
    {
      bool isEquiped = false;
      int iRequireCount = 0;
      // Equipped units are checked first. An equipped unit needs one extra free bag slot, so
      // iRequireCount starts at 1.
      SMDJuHunDataUnit unit = GetEquipedJuHunUnitByGuid(lGuid);
      if (unit != null)//拆解已经穿戴的
      {
        isEquiped = true;
        iRequireCount = 1;
      }
      else
      {
        unit = GetJuHunUnitInBagByGuid(lGuid);
      }
      if (unit == null)
      {
        return;
      }

      Tab_JuHunAttr juhunAttr = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(unit.Id);
      if (juhunAttr == null)
      {
        return;
      }
      // Types 0 and 3 cannot be split; they are handled by DecomposeJuHunUnit.
      if ((juhunAttr.Type == 0) || (juhunAttr.Type == 3))
      {
        return;
      }
      Tab_ItemCompoundBase baseCom = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(unit.Id);
      if (baseCom == null)
      {
        return;
      }
      // Integer division checks the recipe's Type family. For example, a Type of 412 gives 4 and
      // is accepted.
      if ((baseCom.Type / 100 != 4))
      {
        return;
      }

      // The required count adds up every positive quantity with a positive id. The loop stops
      // where the quantity list ends.
      for (int i = 0; i < baseCom.RequireIDList.Count; ++i)
      {
        if (i >= baseCom.RequireNumList.Count)
        {
          break;
        }
        if (baseCom.RequireNumList[i] <= 0)
        {
          continue;
        }
        if (baseCom.RequireIDList[i] <= 0)
        {
          continue;
        }
        iRequireCount += baseCom.RequireNumList[i];
      }

      List<SMDJuHunDataUnit> jhList = GetJuHunBagList();
      // For example, with 10 required units, a bag already holding 430 is refused with a tip.
      if (jhList.Count >= (440 - iRequireCount))
      {
        SendServerTips("#{85020}", ETipsType.TIPS_RIGHT, -1);
        return;
      }

      // Only the Jingjing spent on levels is returned here, without the base Exp that
      // decomposition adds.
      int iPrice = GetJuHunComposeExp(unit);

      GC_DecomposeJuHun_Ret msg = new GC_DecomposeJuHun_Ret();
      msg.List.Add(unit.Guid);
      // An equipped unit's slot is blanked with the empty marker; a bag unit is removed from the
      // list.
      if (isEquiped)
      {
        unit.Guid = -1;
        unit.Id = 0;
        unit.Level = 0;
      }
      else
      {
        jhList.Remove(unit);
      }
      // Each refund is added only if CanAddMoney allows it. A refund that does not fit is skipped
      // while the split still goes ahead.
      if (iPrice > 0 && CanAddMoney(MONEYTYPE.MONEY_Ljingjing, iPrice))
      {
        AddMoney(MONEYTYPE.MONEY_Ljingjing, iPrice, EMoneySource.EMoneySource_LevelUpJuHun);
      }
      if (CanAddMoney((MONEYTYPE)baseCom.CostType, baseCom.CostValue))
      {
        AddMoney((MONEYTYPE)baseCom.CostType, baseCom.CostValue, EMoneySource.EMoneySource_LevelUpJuHun);
      }
      if (baseCom.WuHunCostType > 0)
      {
        if (CanAddMoney((MONEYTYPE)baseCom.WuHunCostType, baseCom.WuHunCostValue))
        {
          AddMoney((MONEYTYPE)baseCom.WuHunCostType, baseCom.WuHunCostValue, EMoneySource.EMoneySource_LevelUpJuHun);
        }
      }

      GetPlayer().SendMessage(msg);

      // The recipe's inputs are recreated through CreateItemToBag, one call per id and count pair,
      // after the reply has been sent.
      for (int i = 0; i < baseCom.RequireIDList.Count; ++i)
      {
        if (i >= baseCom.RequireNumList.Count)
        {
          break;
        }

        ItemOperator.CreateItemToBag(this, baseCom.RequireIDList[i], baseCom.RequireNumList[i], true, EItemSource.EItemSource_SplitJuHun);
      }
      // Properties are recalculated at the end, since an equipped unit may have been removed.
      ReCalculateProperty();
    }

    /// <summary>
    /// The decompose refund is the level spend plus the base Exp. An unknown id gives 0.
    /// </summary>
    int GetJuHunDecomposeExp(SMDJuHunDataUnit vUnit)
    {
      Tab_JuHunAttr detail = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(vUnit.Id);
      if (detail == null)
      {
        return 0;
      }
      return GetJuHunComposeExp(vUnit) + detail.Exp;
    }

    /// <summary>
    /// Sums the level-up cost of rows 1 to Level - 1 in the unit's LevelupType column. For example,
    /// a level 3 unit adds rows 1 and 2, and a level 1 unit gives 0.
    /// </summary>
    int GetJuHunComposeExp(SMDJuHunDataUnit vUnit)
    {
      Tab_JuHunAttr detail = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(vUnit.Id);
      if (detail == null)
      {
        return 0;
      }
      int iExp = 0;
      for (int i = 1; i < vUnit.Level; ++i)
      {
        Tab_JuHunLevelUp levelUp = DataInstance<Tab_JuHunLevelUp>.Instance.GetDataById(i);
        if (levelUp != null)
        {
          int iLevelType = detail.LevelupType - 1;
          // Missing rows add nothing. An out-of-range column stops the sum early.
          if ((iLevelType < 0) || (iLevelType >= levelUp.QualityList.Count))
          {
            break;
          }
          iExp += (levelUp.QualityList[iLevelType]);
        }
      }

      return iExp;
    }

    public void ComposeJuHunUnit(int nTargetId)
    {
      Tab_ItemCompoundBase baseCom = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nTargetId);
      if (baseCom == null)
      {
        return;
      }
      // LevelVisible acts as the player-level requirement, and only recipes whose type page is 4
      // are accepted.
      if (Level < baseCom.LevelVisible)
      {
        return;
      }
      Tab_ItemCompoundType compoundType = DataInstance<Tab_ItemCompoundType>.Instance.GetDataById(baseCom.Type);
      if (compoundType == null)
      {
        return;
      }
      if (compoundType.Page != 4)
      {
        return;
      }
      Tab_JuHunAttr targetAtt = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(baseCom.CompoundID);
      if (targetAtt == null)
      {
        return;
      }
      if (targetAtt.LevelupType < 0)
      {
        return;
      }
      // A false result from the password-stage check aborts the compose before anything is
      // touched.
      bool bNeedPwd = CanDelMoneyByPwdStage((MONEYTYPE)baseCom.CostType, baseCom.CostValue);
      if (!bNeedPwd)
      {
        return;
      }
      bool canDel = CanDelMoney((MONEYTYPE)baseCom.CostType, baseCom.CostValue, false);
      if (!canDel)
      {
        return;
      }
      if (baseCom.WuHunCostType > 0)
      {
        canDel = CanDelMoney((MONEYTYPE)baseCom.WuHunCostType, baseCom.WuHunCostValue, false);
        if (!canDel)
        {
          return;
        }
      }
      List<SMDJuHunDataUnit> lstTotal = new List<SMDJuHunDataUnit>();
      // Every material is gathered and checked before anything is removed. A shortfall for any
      // entry returns with nothing spent.
      for (int i = 0; i < baseCom.RequireIDList.Count; ++i)
      {
        int targetId = baseCom.RequireIDList[i];
        // Negative ids are skipped before the bounds check on RequireNumList.
        if (targetId < 0)
        {
          continue;
        }
        if (i >= baseCom.RequireNumList.Count)
        {
          break;
        }
        if (baseCom.RequireNumList[i] <= 0)
        {
          continue;
        }
        int iCountHave = GetJuHunCount(targetId);
        if (iCountHave < baseCom.RequireNumList[i])
        {
          return;
        }
        // GetHighestJuHunUnitById supplies the units used as materials. These can include equipped
        // units, which is detected below.
        List<SMDJuHunDataUnit> lstN = GetHighestJuHunUnitById(targetId, baseCom.RequireNumList[i]);
        if (lstN.Count < baseCom.RequireNumList[i])
        {
          return;
        }
        lstTotal.AddRange(lstN);
      }
      bool hasEquiped = false;
      GC_ComposeJuHun_Ret msg = new GC_ComposeJuHun_Ret();
      int iAllJingjing = 0;
      for (int iJuHunIndex = 0; iJuHunIndex < lstTotal.Count; ++iJuHunIndex)
      {
        SMDJuHunDataUnit curUnit = lstTotal[iJuHunIndex];
        EJuHunPos pos = GetJuHunPos(curUnit.Guid);
        // The level spend of every consumed unit is pooled, to level the new unit or be refunded.
        iAllJingjing += GetJuHunComposeExp(curUnit);
        if (pos == EJuHunPos.JUHUN_POS_EQUIP)
        {
          msg.EquipedDeleteList.Add(curUnit.Guid);
          hasEquiped = true;
        }
        else
        {
          msg.DeleteList.Add(curUnit.Guid);
        }
        // Materials are removed before the cost is taken.
        RemoveJuHunUnit(curUnit.Guid);
      }
      DelMoney((MONEYTYPE)baseCom.CostType, baseCom.CostValue, EMoneySource.EMoneySource_LevelUpJuHun);

      if (baseCom.WuHunCostType > 0)
      {
        DelMoney((MONEYTYPE)baseCom.WuHunCostType, baseCom.WuHunCostValue, EMoneySource.EMoneySource_LevelUpJuHun);
      }

      // The roll is compared to Rate out of 10000. For example, Rate 7000 succeeds on rolls below
      // 7000.
      int iRate = RandomHelper.Instance.Range(0, 10000);
      if (iRate >= baseCom.Rate)
      {
        //失败
        GetPlayer().SendMessage(msg);
        // On failure the materials and cost are already gone. The reply lists the deletions but
        // carries no new unit.
        return;
      }

      SMDJuHunDataUnit newUnit = new SMDJuHunDataUnit();
      newUnit.Guid = CalJuHunGuid();
      newUnit.Id = baseCom.CompoundID;
      newUnit.Level = 1;

      int iLevelType = targetAtt.LevelupType - 1;
      // The pooled Jingjing buys levels row by row in the order GetData enumerates them, stopping
      // at MaxLevel or when the next cost cannot be paid.
      var enumList = DataInstance<Tab_JuHunLevelUp>.Instance.GetData().GetEnumerator();
      while (enumList.MoveNext())
      {
        if (newUnit.Level >= targetAtt.MaxLevel)
        {
          break;
        }
        if ((iLevelType < 0) || (iLevelType >= enumList.Current.Value.QualityList.Count))
        {
          break;
        }
        int tmp = enumList.Current.Value.QualityList[iLevelType];
        if (iAllJingjing < tmp)
        {
          break;
        }
        // For example, a pool of 250 against costs 100, 120 and 150 reaches level 3 with 30 left
        // over.
        iAllJingjing -= tmp;
        newUnit.Level++;
      }
      enumList.Dispose();
      GetJuHunBagList().Add(newUnit);
      // Any leftover Jingjing is refunded if CanAddMoney allows it.
      if (CanAddMoney(MONEYTYPE.MONEY_Ljingjing, iAllJingjing))
      {
        AddMoney(MONEYTYPE.MONEY_Ljingjing, iAllJingjing, EMoneySource.EMoneySource_LevelUpJuHun);
      }

      msg.Unit = newUnit;
      //如果是装备中的武魂，合成后，自动穿戴
      if (hasEquiped)
      {
        //将其他一样属性的武魂卸下
        for (int i = 0; i < GetEquipedJuHunList().Count; ++i)
        {
          // The list is fetched again on each pass. Units are unequipped without recalculation,
          // because EquipJuHun recalculates afterwards.
          SMDJuHunDataUnit equipedUnit = GetEquipedJuHunList()[i];
          if (equipedUnit.Id < 0)
          {
            continue;
          }
          if ((equipedUnit.Guid < 0) || (equipedUnit.Guid == newUnit.Guid))
          {
            continue;
          }
          Tab_JuHunAttr equipedAtt = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(equipedUnit.Id);
          if (equipedAtt == null)
          {
            continue;
          }
          //没有共同属性，继续
          if (!HaveSameAttr(targetAtt, equipedAtt))
          {
            // Only units sharing an attribute with the new unit block equipping it, so only those
            // are taken off. UnEquipJuHunUnit does nothing while the bag holds 440 units.
            continue;
          }
          //卸下
          UnEquipJuHunUnit(equipedUnit.Guid, false);
        }
      }
      GetPlayer().SendMessage(msg);
      //自动穿戴
      if (hasEquiped)
      {
        // The new unit is equipped only when a consumed material had been equipped, and only after
        // the reply has been sent.
        EquipJuHun(newUnit.Guid);
      }
    }
  }
}
