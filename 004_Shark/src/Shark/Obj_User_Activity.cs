using CoreLib;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {

        public void EndAncientSealMail()
        {
            if (this.IsArcheanRelicsEnd() && GetMissionMD(EMissionDataId.MD_End_Ancient_Seal_Mail) == 0)
            {
                Tab_Mail tab_Mail = null;
                tab_Mail = DataInstance<Tab_Mail>.Instance.GetDataById(1701);
                if (tab_Mail == null)
                {
                    return;
                }
                int ancientSealUserLevel = GetAncientSealUserLevel();
                if (ancientSealUserLevel < 0) return;
                SMDAncientSealData ancientSealData = GetAncientSealData(ancientSealUserLevel);
                if (ancientSealData == null)
                {
                    return;
                }
                List<int> itemid = new List<int>();
                List<int> count = new List<int>();
                List<bool> bind = new List<bool>();
                for (int i = 0; i < ancientSealData.AncientSealUnits.Count; i++)
                {
                    SMDAncientSealUnit sealUnit = ancientSealData.AncientSealUnits[i];
                    List<int> list = new List<int>();
                    List<int> bonusIndexLst = new List<int>();
                    foreach (KeyValuePair<int, Tab_ActivityAncientSealProessReward> keyValuePair in DataInstance<Tab_ActivityAncientSealProessReward>.Instance.GetData())
                    {
                        if (keyValuePair.Value.ScoreLimit <= sealUnit.TreasureProgress && keyValuePair.Key / 10000 == i + 1 && keyValuePair.Key / TEN_TIMES_PRATISE_COUNT % Level_Max == ancientSealUserLevel)
                        {
                            list.Add(1);
                        }
                    }
                    int reachedCount = list.Count;
                    if (list.Count < sealUnit.TreasureRewardState.Count)
                    {
                        for (int j = 0; j < sealUnit.TreasureRewardState.Count - reachedCount; j++)
                        {
                            list.Add(0);
                        }
                    }
                    for (int j = 0; j < list.Count; j++)
                    {
                        if (list[j] != sealUnit.TreasureRewardState[j])
                        {
                            Tab_ActivityAncientSealProessReward dataById = DataInstance<Tab_ActivityAncientSealProessReward>.Instance.GetDataById((i + 1) * 10000 + ancientSealUserLevel * TEN_TIMES_PRATISE_COUNT + j);
                            if (dataById != null)
                            {
                                bonusIndexLst.Add(dataById.BonusIndex);
                            }
                        }
                    }
                    for (int k = 0; k < bonusIndexLst.Count; k++)
                    {
                        Tab_SYHBonusByStage bonusByStage = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(bonusIndexLst[k]);
                        if (bonusByStage != null)
                        {
                            for (int l = 0; l < bonusByStage.ItemIDList.Count; l++)
                            {
                                if (bonusByStage.ItemIDList[l] > 0)
                                {
                                    itemid.Add(bonusByStage.ItemIDList[l]);
                                    count.Add(bonusByStage.ItemNumList[l]);
                                    bind.Add(false);
                                }
                            }
                        }
                    }
                }
                if (itemid.Count > 0)
                {
                    MailOperator.SendMailByData(m_guid.m_lGuid, tab_Mail.Title, tab_Mail.Content, itemid, count, bind, null, null, 0, -1, 0L);
                }
                ClearAncientSealData();
                SetMissionMD(EMissionDataId.MD_End_Ancient_Seal_Mail, 1);
            }
            if (this.IsArcheanRelicsOpen(false))
            {
                int openActId = GetMissionMD(EMissionDataId.MD_Open_Archean_Relics);
                if (openActId == 0)
                {
                    SetMissionMD(EMissionDataId.MD_Open_Archean_Relics, ServerConfig.Instance.ArcheanRelicsActId);
                }
                else if (openActId != ServerConfig.Instance.ArcheanRelicsActId)
                {
                    SetMissionMD(EMissionDataId.MD_Open_Archean_Relics, ServerConfig.Instance.ArcheanRelicsActId);
                    ClearAncientSealData();
                }
            }
        }


        private void TickTriggerActivity()
        {
            foreach (KeyValuePair<int, Tab_LimitActivityBroadcast> keyValuePair in DataInstance<Tab_LimitActivityBroadcast>.Instance.GetData())
            {
                Tab_LimitActivityBroadcast value = keyValuePair.Value;
                Tab_ActivityBase dataById = DataInstance<Tab_ActivityBase>.Instance.GetDataById(value.ActivityID);
                if (dataById != null)
                {
                    long triggerTime = value.TriggerTime;
                    long triggerEndTime = value.TriggerEndTime;
                    if (value.TriggerType == 6)
                    {
                        DateTime dateTime = DBConfig.ServerOpenTime.AddMinutes(value.TriggerTime);
                        triggerTime = dateTime.Year * 100000000L + dateTime.Month * 1000000L + dateTime.Day * 10000L + dateTime.Hour * 100L + dateTime.Minute;
                        DateTime dateTime2 = DBConfig.ServerOpenTime.AddMinutes(value.TriggerEndTime);
                        triggerEndTime = dateTime2.Year * 100000000L + dateTime2.Month * 1000000L + dateTime2.Day * 10000L + dateTime2.Hour * 100L + dateTime2.Minute;
                    }
                    if (TimeCheck.IsTriggerLimitActivity((ETriggerType)value.TriggerType, triggerTime, triggerEndTime) && CanJoinAfterSomeDayOpen(dataById))
                    {
                        var msg = new GC_SystemBroadcastMsg();
                        msg.SystemType = 12;
                        msg.ParamList.Add(value.ID.ToString());
                        GetPlayer().SendMessage(msg);
                    }
                }
            }
        }


        public void TianCiHongFuLogin()
        {
            if (!IsTianCiHongFuOpen())
                return;

            GC_TianCiHongFuLogin gCTianCiHongFuLogin = new GC_TianCiHongFuLogin();
            gCTianCiHongFuLogin.TianCiHongFuDataList.AddRange(GetSMDTianCiHongFuDataList());
            GetPlayer().SendMessage(gCTianCiHongFuLogin);
        }

        public void TianCiHongFuDay()
        {
            if (GetSMDTianCiHongFuDataList().Count > 0)
            {
                ClearTianCiHongFuDataList();
                TianCiHongFuLogin();
            }
        }

        public void AddRedPackage(int nRedPackageIndex)
        {
            if (!IsTianCiHongFuOpen()) return;

            Tab_TianCiHongFuBase tianCiHongFuBase = GetTianCiHongFuBase();
            if (tianCiHongFuBase == null) return;

            if (nRedPackageIndex < 0 || nRedPackageIndex >= tianCiHongFuBase.ShowTimeList.Count)
                return;

            List<SMDTianCiHongFuData> tianCiHongFuDataList = GetSMDTianCiHongFuDataList();
            if (tianCiHongFuDataList.Count >= tianCiHongFuBase.MaxNum)
                return;

            for (int i = 0; i < tianCiHongFuDataList.Count; i++)
            {
                if (tianCiHongFuDataList[i].GetRedPackageIndex == nRedPackageIndex)
                    return;
            }

            int showTime = tianCiHongFuBase.ShowTimeList[nRedPackageIndex];
            if (showTime < 0)
                return;
            DateTime dateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, showTime / 100, showTime % 100, 0);
            if (DateTime.Now < dateTime || DateTime.Now > dateTime.AddMinutes(tianCiHongFuBase.ContinueTimeList[nRedPackageIndex]))
                return;

            SMDTianCiHongFuData redPackage = new SMDTianCiHongFuData();
            redPackage.GetRedPackageIndex = nRedPackageIndex;
            AddTianCiHongFuData(redPackage);

            GC_AddRedPackage gCAddRedPackage = new GC_AddRedPackage();
            gCAddRedPackage.Status = 1;
            gCAddRedPackage.TianCiHongFuData = redPackage;
            GetPlayer().SendMessage(gCAddRedPackage);
        }

        private Tab_TianCiHongFuBase GetTianCiHongFuBase()
        {
            int dayIndex = GetDifferDays(ServerConfig.Instance.GetTianCiHongFuStartTime().AddMinutes(-1));
            int id = ServerConfig.Instance.GetTianCiHongFuactType() * TEN_TIMES_PRATISE_COUNT + dayIndex;
            return DataInstance<Tab_TianCiHongFuBase>.Instance.GetDataById(id);
        }

        public void GetRedPackage(int nRedPackageIndex)
        {
            if (!IsTianCiHongFuOpen()) return;

            if (IsLeaveToLadder)
                return;


            var redPackage = GetSMDTianCiHongFuData(nRedPackageIndex);
            if (redPackage == null)
                return;

            if (redPackage.RedPackageStatu == 1)
                return;

            int tianCiHongFuDropId = GetTianCiHongFuDropId();
            if (tianCiHongFuDropId < 0)
                return;

            if (this.AvailableBagSize < 1)
            {
                this.SendServerTips("#{11325}", ETipsType.COMMON);
                return;
            }
            redPackage.RedPackageStatu = 1;
            List<SimpleItem> list = DropBoxOperator.CreateItemToUserByDropBox(this, tianCiHongFuDropId, false);
            GC_GetRedPackage gCGetRedPackage = new GC_GetRedPackage();
            gCGetRedPackage.RedPackageIndex = nRedPackageIndex;
            if (list.Count > 0)
            {
                Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(list[0].ItemId);
                if (commonItem != null && commonItem.Quality > 3)
                {
                    List<UrlData> urldataList = new List<UrlData>
                {
                    ChatOperator.CreateUrlData(commonItem.Name, EChatUrlType.ItemId, null, new string[] { commonItem.Id.ToString() })
                };
                    ChatOperator.SendSystemShoutChat(30004006, ESystemMessageType.TICKET_RESULT, false, false, UserName, GetGuid().m_lGuid, urldataList, new string[]
                    {
                    commonItem.Quality.ToString(),
                    commonItem.Name
                    });
                }
                gCGetRedPackage.ItemId = list[0].ItemId;
                gCGetRedPackage.ItemNum = list[0].Count;
            }
            gCGetRedPackage.Status = 1;
            GetPlayer().SendMessage(gCGetRedPackage);
        }

        private int GetTianCiHongFuDropId()
        {
            Tab_TianCiHongFuReward tab_TianCiHongFuReward = null;
            foreach (KeyValuePair<int, Tab_TianCiHongFuReward> keyValuePair in DataInstance<Tab_TianCiHongFuReward>.Instance.GetData())
            {
                if (keyValuePair.Value.actType != ServerConfig.Instance.GetTianCiHongFuactType())
                {
                    continue;
                }
                if (keyValuePair.Value.LevelLimit > ServerConfig.Instance.GetTianCiHongFuWordLevel())
                {
                    continue;
                }
                tab_TianCiHongFuReward = keyValuePair.Value;
            }

            if (tab_TianCiHongFuReward == null) return -1;

            int dayIndex = GetDifferDays(ServerConfig.Instance.GetTianCiHongFuStartTime().AddMinutes(-1)) - 1;
            if (dayIndex < 0 || dayIndex >= tab_TianCiHongFuReward.DropIdList.Count)
                return -1;
            return tab_TianCiHongFuReward.DropIdList[dayIndex];
        }

        public bool IsTianCiHongFuOpen()
        {
            if (DateTime.Now > ServerConfig.Instance.GetTianCiHongFuStartTime() && DateTime.Now < ServerConfig.Instance.GetTianCiHongFuEndTime())
            {
                return true;
            }
            return false;
        }

        public void StarWishOnLogin()
        {
            if (!IsStarWishOpen())
            {
            }
        }

        public bool IsStarWishOpen()
        {
            if (DateTime.Now > ServerConfig.Instance.GetStarWishStartTime() && DateTime.Now < ServerConfig.Instance.GetStarWishEndTime())
            {
                if (GetMissionMD(EMissionDataId.MD_End_StarWish_Mail) != 0)
                {
                    SetMissionMD(EMissionDataId.MD_End_StarWish_Mail, 0);
                }
                return true;
            }
            return false;
        }

        public bool IsStarWishEnd()
        {
            if (DateTime.Now > ServerConfig.Instance.GetStarWishEndTime().AddDays(1))
            {
                return true;
            }
            return false;
        }

        public void EndStarWishMail()
        {
            if (IsStarWishEnd() && GetMissionMD(EMissionDataId.MD_End_StarWish_Mail) == 0)
            {
                ClearStarWishBottleData();
                SetMissionMD(EMissionDataId.MD_End_StarWish_Mail, 1);
                for (int i = 2058; i <= 2113; i++)
                {
                    SetMissionMD((EMissionDataId)i, 0);
                }
            }
        }

        public void StarWishBottle(int nItemId, int nItemCount, int nBottleId)
        {
            GC_StarWishGetBottleReward_Ret gCStarWishGetBottleReward_Ret = new GC_StarWishGetBottleReward_Ret();
            Tab_StarWishItem tab_StarWishItem = FindStarWishItem(nItemId, nBottleId);
            if (tab_StarWishItem == null)
                return;

            var smdstarwishotlleData = GetStarWishBottleData(tab_StarWishItem.RewardType);
            if (smdstarwishotlleData == null)
            {
                gCStarWishGetBottleReward_Ret.RetType = 4;
            }
            else if (nItemCount <= 0)
            {
                gCStarWishGetBottleReward_Ret.RetType = 4;
            }
            else if (smdstarwishotlleData.StarWishBottleRate < nItemCount * 100)
            {
                gCStarWishGetBottleReward_Ret.RetType = 4;
            }            
            else if (AvailableBagSize < nItemCount / 999 + 1)
            {
                gCStarWishGetBottleReward_Ret.RetType = 2;
            }
            else
            {
                if (tab_StarWishItem.CountLimit != -1 && tab_StarWishItem.MDId >= 2058 && tab_StarWishItem.MDId <= 2113)
                {
                    int remainCount = tab_StarWishItem.CountLimit - GetMissionMD((EMissionDataId)tab_StarWishItem.MDId);
                    if (remainCount < nItemCount)
                    {
                        gCStarWishGetBottleReward_Ret.RetType = 3;
                    }
                    else
                    {
                        gCStarWishGetBottleReward_Ret.RetType = 0;
                        SetMissionMD((EMissionDataId)tab_StarWishItem.MDId, GetMissionMD((EMissionDataId)tab_StarWishItem.MDId) + nItemCount);
                    }
                }
                else
                {
                    gCStarWishGetBottleReward_Ret.RetType = 0;
                }
            }
            if (gCStarWishGetBottleReward_Ret.RetType == 0)
            {
                smdstarwishotlleData.StarWishBottleRate -= 100 * nItemCount;
                string str = "";
                string arg = "";

                Tab_CommonItem tab_CommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);

                SMDEquipItem equipItem = new SMDEquipItem();
                if (tab_CommonItem == null)
                {
                    return;
                }

                if (tab_CommonItem.ClassID == 4)
                {
                    equipItem = ItemOperator.CreateEquip(this, tab_CommonItem, DataInstance<Tab_EquipAttr>.Instance.GetDataById(nItemId), false, -1, -1L);
                }
                ItemOperator.CreateItemToBag(this, nItemId, tab_StarWishItem.ItemCount * nItemCount, true, EItemSource.Chuangjianjiaoyi, true, false, false, -1, -1, 0, false);
                if (tab_StarWishItem.IsBigReward)
                {
                    SendOurWorldStarWishNotice(this.GetGuid().m_lGuid, this.GetName(), tab_StarWishItem.ItemCount * nItemCount, nItemId, tab_StarWishItem.RewardType);
                    SendSystemShoutMessage(tab_CommonItem, EItemSource.Chuangjianjiaoyi, tab_StarWishItem.ItemCount * nItemCount, null, -1, null, false);
                }
                gCStarWishGetBottleReward_Ret.ItemId = nItemId;
                gCStarWishGetBottleReward_Ret.ItemCount = tab_StarWishItem.ItemCount * nItemCount;
                gCStarWishGetBottleReward_Ret.EquipItem = equipItem;
                gCStarWishGetBottleReward_Ret.SingleStarWishBottleData = smdstarwishotlleData;
                str = str + nItemId.ToString() + ",";
                arg = arg + (tab_StarWishItem.ItemCount * nItemCount).ToString() + ",";
                int starCount = -1;
                if (equipItem != null)
                {
                    starCount = equipItem.StarCount;
                }
                if (tab_CommonItem.LogType == 1)
                {
                    LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        GetName(),
                        DBConfig.WorldId,
                        1,
                        1,
                        tab_CommonItem.ClassID,
                        tab_CommonItem.Name,
                        EItemSource.Chuangjianjiaoyi,
                        Level,
                        tab_CommonItem.Id,
                        starCount,
                        tab_CommonItem.Quality
                    });
                }
                LogSystem.BeHavior.Info("[StarWishBottle]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} , itemlist = {6}", new object[]
                {
                    GetGuid().m_lGuid,
                    GetName(),
                    MenPai,
                    Sex,
                    Level,
                    GetVipLvl(),
                    str
                });
            }
            else
            {
                LogSystem.BeHavior.Info("[StarWishBottle]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} , MDId = {6}, NowMissionMD = {7}, ItemId = {8}, ItemCount = {9}", new object[]
                {
                    GetGuid().m_lGuid,
                    GetName(),
                    MenPai,
                    Sex,
                    Level,
                    GetVipLvl(),
                    tab_StarWishItem.MDId,
                    GetMissionMD((EMissionDataId)tab_StarWishItem.MDId),
                    nItemId,
                    nItemCount
                });
                LogSystem.BeHavior.Error("[StarWishBottle]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} , RetType = {6}", new object[]
                {
                    GetGuid().m_lGuid,
                    GetName(),
                    MenPai,
                    Sex,
                    Level,
                    GetVipLvl(),
                    gCStarWishGetBottleReward_Ret.RetType
                });
            }
            GetPlayer().SendMessage(gCStarWishGetBottleReward_Ret);
        }

        public void StarWishTreasure(int nType)
        {
            if (nType == 0)
            {
                if (CanGetStarWishTreasureItem(1))
                {
                    LogSystem.BeHavior.Info("[StarWish]: Account: {0}, GuidId: {1}, Level: {2},VIPLvl: {3}, StarWishType: {4}, IsFree: false", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        Level,
                        GetVipLvl(),
                        EStarWishTreasureType.THREEEIGHTLIGHTPEARLSTONE
                    });
                    AddStarWishItem(1, 0);
                    return;
                }
            }
            else if (nType == 2)
            {
                if (CanGetStarWishTreasureItem(10))
                {
                    LogSystem.BeHavior.Info("[StarWish]: Account: {0}, GuidId: {1}, Level: {2},VIPLvl: {3}, StarWishType: {4}, IsFree: false", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        Level,
                        GetVipLvl(),
                        EStarWishTreasureType.TENMULTIPLETHREEEIGHTLIGHTPEARLWITHSTONE
                    });
                    AddStarWishItem(10, 2);
                    return;
                }
            }
            else if (nType == 1)
            {
                if (CanGetStarWishTreasureItem(30))
                {
                    LogSystem.BeHavior.Info("[StarWish]: Account: {0}, GuidId: {1}, Level: {2},VIPLvl: {3}, StarWishType: {4}, IsFree: false", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        Level,
                        GetVipLvl(),
                        EStarWishTreasureType.THREEEIGHTLIGHTPEARLTHENSTONEGRADE1
                    });
                    AddStarWishItem(30, 1);
                    return;
                }
            }
            else if (nType == 3)
            {
                int drawTimesByVIPLimit = GetDrawTimesByVIPLimit();
                if (drawTimesByVIPLimit <= 0)
                {
                    SendServerTips("#{3112}", ETipsType.COMMON);
                    return;
                }
                if (CanGetStarWishTreasureItem(drawTimesByVIPLimit))
                {
                    LogSystem.BeHavior.Info("[StarWish]: Account: {0}, GuidId: {1}, Level: {2},VIPLvl: {3}, StarWishType: {4}, IsFree: false", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        Level,
                        GetVipLvl(),
                        EStarWishTreasureType.MAXVIPMULTIPLETHREEEIGHTLIGHTPEARLWITHSTONE
                    });
                    AddStarWishItem(drawTimesByVIPLimit, 3);
                    return;
                }
            }
        }

        public bool CanGetStarWishTreasureItem(int nNum)
        {
            if (AvailableBagSize < nNum)
            {
                GC_StarWish_Ret gCStarWish_Ret = new GC_StarWish_Ret();
                gCStarWish_Ret.RetType = 2;
                GetPlayer().SendMessage(gCStarWish_Ret);
                return false;
            }

            int ownedCount = GetItemBag().GetItemCountById(ServerConfig.Instance.StarWishNeedItemId);
            if (ownedCount >= nNum)
            {
                if (!ItemOperator.DeleteItemById(this, ServerConfig.Instance.StarWishNeedItemId, EItemDel.STARWISHSTONE, nNum, true, true, 0))
                {
                    return false;
                }
            }
            else
            {
                int buyResult = 0;
                if (ShopOperator.BuyItemFromShop(this, 1000047, out buyResult, nNum - ownedCount, true))
                {
                    if (!ItemOperator.DeleteItemById(this, ServerConfig.Instance.StarWishNeedItemId, EItemDel.STARWISHSTONE, nNum, true, true, 0))
                    {

                        return false;
                    }
                }
                else
                {

                    if (buyResult == 88)
                    {
                        GC_StarWish_Ret gCStarWish_Ret = new GC_StarWish_Ret();
                        gCStarWish_Ret.RetType = 1;
                        GetPlayer().SendMessage(gCStarWish_Ret);
                    }
                    else if (buyResult == 39)
                    {
                        GC_StarWish_Ret gCStarWish_Ret = new GC_StarWish_Ret();
                        gCStarWish_Ret.RetType = 2;
                        GetPlayer().SendMessage(gCStarWish_Ret);
                    }
                    return false;
                }
            }
            return true;
        }

        public void AddStarWishItem(int nCount, int wishType = 0)
        {
            List<SimpleItem> list = new List<SimpleItem>();

            Dictionary<int, Tab_StarWishTreasureBase>.Enumerator enumerator = DataInstance<Tab_StarWishTreasureBase>.Instance.GetData().GetEnumerator();
            Tab_StarWishTreasureBase tab_StarWishTreasureBase = null;
            while (enumerator.MoveNext())
            {
                Tab_StarWishTreasureBase candidate = enumerator.Current.Value;
                if (candidate == null)
                {

                }
                else if (tab_StarWishTreasureBase == null)
                {
                    tab_StarWishTreasureBase = candidate;
                }
                else
                {
                    if (candidate.Id > ServerConfig.Instance.GetStarWishWordLevel())
                    {
                        break;
                    }
                    tab_StarWishTreasureBase = candidate;
                }
            }

            var bottleList = DataInstance<Tab_StarWishBottleBase>.Instance.ListData;
            int roll = 0;
            for (int i = 0; i < nCount; i++)
            {
                list.AddRange(GetStarWishItem(tab_StarWishTreasureBase.Id));
                for (int j = 0; j < bottleList.Count; j++)
                {
                    roll = RandomHelper.Instance.Range(1, 100);
                    if (roll < bottleList[j].IncreaseRate && !IsCountLimit(bottleList[j].Id))
                    {
                        SMDStarWishBottleData bottleData = GetStarWishBottleData(bottleList[j].Id);
                        if (bottleData == null)
                        {
                            bottleData = new SMDStarWishBottleData
                            {
                                StarWishBottleId = bottleList[j].Id
                            };
                            AddStarWishBottleData(bottleData);
                            bottleData.StarWishBottleRate = 0;
                        }
                        int rateGain = RandomHelper.Instance.Range(bottleList[j].MinRate, bottleList[j].MaxRate + 1);
                        bottleData.StarWishBottleRate += rateGain;
                    }
                }
            }
            string str = "";
            string text = "";
            GC_StarWish_Ret gCStarWish_Ret = new GC_StarWish_Ret();
            for (int k = 0; k < list.Count; k++)
            {
                Tab_CommonItem tab_CommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(list[k].ItemId);
                SMDEquipItem equipItem = new SMDEquipItem();
                if (tab_CommonItem == null)
                {
                    return;
                }

                if (tab_CommonItem.ClassID == 4)
                {
                    equipItem = ItemOperator.CreateEquip(this, tab_CommonItem, DataInstance<Tab_EquipAttr>.Instance.GetDataById(list[k].ItemId), true, -1, -1L);
                }
                ItemOperator.CreateItemToBag(this, list[k].ItemId, list[k].Count, true, EItemSource.Chuangjianjiaoyi, true, true, false, -1, -1, 0, false);
                gCStarWish_Ret.ItemId.Add(list[k].ItemId);
                gCStarWish_Ret.ItemCount.Add(list[k].Count);
                gCStarWish_Ret.EquipItem.Add(equipItem);
                str = str + list[k].ItemId.ToString() + ",";
                text = text + list[k].Count.ToString() + ",";
                int starCount = -1;
                if (equipItem != null)
                {
                    starCount = equipItem.StarCount;
                }
                if (tab_CommonItem.LogType == 1)
                {
                    LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        GetName(),
                        DBConfig.WorldId,
                        1,
                        1,
                        tab_CommonItem.ClassID,
                        tab_CommonItem.Name,
                        EItemSource.Chuangjianjiaoyi,
                        Level,
                        tab_CommonItem.Id,
                        starCount,
                        tab_CommonItem.Quality
                    });
                }
                MTAManager.Mta_GamePropertyChangedEvent(this, EItemSource.Chuangjianjiaoyi.ToString(), tab_CommonItem.Id, tab_CommonItem.Name, 1, 1, false);
            }
            LogSystem.BeHavior.Info("[StarWish]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} , itemlist= {6}", new object[]
            {
                GetGuid().m_lGuid,
                GetName(),
                MenPai,
                Sex,
                Level,
                GetVipLvl(),
                str
            });
            gCStarWish_Ret.RetType = 0;
            gCStarWish_Ret.StarWishBottleData.AddRange(GetStarWishBottleDataList());
            GetPlayer().SendMessage(gCStarWish_Ret);
        }

        public List<SimpleItem> GetStarWishItem(int TabId)
        {

            Tab_StarWishTreasureBase tab_StarWishTreasureBase = DataInstance<Tab_StarWishTreasureBase>.Instance.GetDataById(TabId);
            if (tab_StarWishTreasureBase == null)
            {
                return null;
            }

            int roll = RandomHelper.Instance.Range(1, 10000);
            int starWishValue = GetStarWishValue();

            int dropBoxId = 0;
            if (starWishValue < tab_StarWishTreasureBase.LowTime)
            {

                if (roll <= tab_StarWishTreasureBase.BaseRandom)
                {
                    dropBoxId = tab_StarWishTreasureBase.HighDropBox;
                    SetStarWishValue(0);
                }
                else
                {
                    dropBoxId = tab_StarWishTreasureBase.LowDropBox;
                    SetStarWishValue(starWishValue + 1);
                }
            }
            else if (starWishValue < tab_StarWishTreasureBase.HighTime)
            {
                if (roll <= tab_StarWishTreasureBase.BaseRandom + (starWishValue - tab_StarWishTreasureBase.LowTime) * tab_StarWishTreasureBase.AddRandom)
                {
                    dropBoxId = tab_StarWishTreasureBase.HighDropBox;
                    SetStarWishValue(0);
                }
                else
                {
                    dropBoxId = tab_StarWishTreasureBase.LowDropBox;
                    SetStarWishValue(starWishValue + 1);
                }
            }
            else
            {
                SetStarWishValue(0);
                dropBoxId = tab_StarWishTreasureBase.HighDropBox;
            }
            return DropBoxOperator.GetSimpleItemLstFromDropBox(this, dropBoxId);
        }

        private bool IsCountLimit(int bottleId)
        {
            List<Tab_StarWishItem> listData = DataInstance<Tab_StarWishItem>.Instance.ListData;
            int starWishWordLevel = ServerConfig.Instance.GetStarWishWordLevel();
            for (int i = 0; i < listData.Count; i++)
            {
                if (ServerConfig.Instance.StarWishGroup == listData[i].paramSec)
                {
                    if (starWishWordLevel < listData[i].WorldMin || starWishWordLevel > listData[i].WorldMax)
                    {
                        continue;
                    }
                    if (bottleId == listData[i].RewardType)
                    {
                        if (listData[i].CountLimit != -1 && listData[i].MDId >= 2058 && listData[i].MDId <= 2113)
                        {
                            int remainCount = listData[i].CountLimit - GetMissionMD((EMissionDataId)listData[i].MDId);
                            if (remainCount > 0)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private static void SendOurWorldStarWishNotice(long lUserGuid, string strUserName, int nItemCount, int nItemId, int rewardType)
        {
            StarWishNoticeTask noticeTask = new StarWishNoticeTask();
            noticeTask.UserGuid = lUserGuid;
            noticeTask.UserName = strUserName;
            noticeTask.RewardType = rewardType;
            noticeTask.ItemCount = nItemCount;
            noticeTask.ItemId = nItemId;
            ServiceManager.Instance.ReceiveTask(ServiceType.Inform, noticeTask);
        }

        private Tab_StarWishItem FindStarWishItem(int nItemId, int nBottleId)
        {
            int starWishWordLevel = ServerConfig.Instance.GetStarWishWordLevel();
            foreach (Tab_StarWishItem tab_StarWishItem in DataInstance<Tab_StarWishItem>.Instance.ListData)
            {
                if (ServerConfig.Instance.StarWishGroup == tab_StarWishItem.paramSec)
                {
                    if (starWishWordLevel < tab_StarWishItem.WorldMin || starWishWordLevel > tab_StarWishItem.WorldMax)
                    {
                        continue;
                    }
                    if (tab_StarWishItem.RewardType != nBottleId)
                    {
                        continue;
                    }
                    if (tab_StarWishItem.ItemId == nItemId)
                    {
                        return tab_StarWishItem;
                    }
                }
            }
            return null;
        }

        public void SendExpGlobe(int nGetExpGlobeType = 0, long nGetExp = 0L)
        {
            GC_LoginPushExpGlobe gCLoginPushExpGlobe = new GC_LoginPushExpGlobe();
            gCLoginPushExpGlobe.ExpGlobe = GetSMDExpGlobe();
            if (nGetExpGlobeType > 0)
            {
                gCLoginPushExpGlobe.GetExpGlobeType = nGetExpGlobeType;
                gCLoginPushExpGlobe.GetExp = nGetExp;
            }
            GetPlayer().SendMessage(gCLoginPushExpGlobe);
        }

        public void AddExpGlobeType(int nType, long nExp, int nCount = 1)
        {
            if (nExp <= 0L)
                return;

            if (nType == 2)
            {
                if (GetVipLvl() > 0 || Level < 100)
                    return;

                nExp = (long)((double)nExp * 0.3);

                if (nExp <= 0L)
                    return;
            }
            long expGlobeExp = GetExpGlobeExp(nType);
            AddExpGlobe(nType, nExp, nCount);
            if (expGlobeExp <= 0L)
            {
                SendExpGlobe(0, 0L);
            }
        }

        public void GetExpGlobe(int nType)
        {
            int expGlobeCount = GetExpGlobeCount(nType);
            if (expGlobeCount <= 0)
                return;

            int goldCost = 0;

            if (nType == 1)
            {
                goldCost = 20 * expGlobeCount;
                if (!CanDelMoney(MONEYTYPE.GOLD, goldCost, false, false))
                    return;

                if (!CanDelMoneyByPwdStage(MONEYTYPE.GOLD, goldCost))
                    return;

                DelMoney(MONEYTYPE.GOLD, goldCost, EMoneySource.jingyanqiu);
            }
            else if (nType == 2 && GetVipLvl() <= 0)
            {
                return;
            }
            int level = Level;
            long expGlobeExp = GetExpGlobeExp(nType);
            GainExp(expGlobeExp, EExpType.jingyangledou, -1);
            ClearExpGlobeType(nType);
            SendExpGlobe(nType, expGlobeExp);
            LogSystem.BeHavior.Info("[JingyanLingqu]: Account: {0}, Guid: {1}, PlayerName: {2}, MenPai: {3}, Sex: {4}, Level: {5}, NewLevel: {6}, VipLevel: {7}, CostMoney: {8}, GetExp: {9}", new object[]
            {
                GetPlayer().GetObjLogin().Account,
                GetGuid().m_lGuid,
                GetName(),
                MenPai,
                Sex,
                level,
                Level,
                GetVipLvl(),
                goldCost,
                expGlobeExp
            });
        }


        public void SpokesmanLogin(bool bIsDiffer = true)
        {
            if (!IsSpokesmanOpen())
                return;

            List<int> spokesmanDataList = GetSpokesmanDataList();
            if (bIsDiffer)
            {
                int dayCount = GetDifferDays(ServerConfig.Instance.GetSpokesmanStartTime().AddMinutes(-1)) - 1;
                if (dayCount <= 0)
                    return;

                if (spokesmanDataList.Count >= dayCount)
                    return;
                int count = spokesmanDataList.Count;
                for (int i = 0; i < dayCount - count; i++)
                {
                    spokesmanDataList.Add(0);
                }
            }
            GC_LoginSpokesmanDataList gCLoginSpokesmanDataList = new GC_LoginSpokesmanDataList();
            gCLoginSpokesmanDataList.SpokesmanDataList.AddRange(spokesmanDataList);
            GetPlayer().SendMessage(gCLoginSpokesmanDataList);
        }

        public void SpokesmanDay()
        {
            if (!IsSpokesmanOpen())
                return;

            SpokesmanLogin();
        }

        public void SetParamAndGetReward()
        {
            if (!IsSpokesmanOpen())
                return;

            int dayIndex = GetDifferDays(ServerConfig.Instance.GetSpokesmanStartTime().AddMinutes(-1)) - 1;
            Tab_SpokesmanReward dataById = DataInstance<Tab_SpokesmanReward>.Instance.GetDataById(dayIndex + 1);
            if (dataById == null)
                return;

            List<int> spokesmanDataList = GetSpokesmanDataList();
            if (spokesmanDataList.Count - 1 >= dayIndex && spokesmanDataList[dayIndex] == 1)
            {
                spokesmanDataList[dayIndex] = 2;
                DropBoxOperator.CreateItemToUserByDropBox(this, dataById.DropID, false);
            }
            else if (spokesmanDataList.Count - 1 < dayIndex)
            {
                spokesmanDataList.Add(1);
            }
            SpokesmanLogin(false);
        }

        public bool IsSpokesmanOpen()
        {
            if (DateTime.Now > ServerConfig.Instance.GetSpokesmanStartTime() && DateTime.Now < ServerConfig.Instance.GetSpokesmanEndTime())
            {
                return true;
            }
            return false;
        }
    }
}
