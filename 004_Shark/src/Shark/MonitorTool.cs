/*
 * Keeps per-user running totals of gained and removed items, equipment and money, and writes a
 * Monitor log line whenever a gain total reaches the threshold from its Tab_MonitorBase row. Each
 * Add method checks the user, looks up the table row by id and confirms its Type matches its
 * category. It then fetches or creates the user's SMDMonitorUnit through GetMonitorUnit and adds
 * to Value for gains or DelValue for removals. CheckMinusMoney and CheckAuctionMoneyCost only log,
 * while CheckDiamondCount sends a ban to the Scene and Battle services and a database task.
 */
using System;
using CoreLib;
using SharkServer.DB.DBTask;
using static LogSystem;

namespace Shark {
    partial class MonitorTool {
        /// <summary>
        /// 物品
        /// </summary>
        public static void AddItemMonitor(Obj_User vUser, int nId, int nCount, EItemSource eSource) {
            if (vUser == null) {
                return;
            }

            // Gains from this source are never counted, so they neither raise Value nor produce a
            // log line.
            if (eSource == EItemSource.E_RANDOM_USEITEM) {
                return;
            }

            //check item type
            Tab_MonitorBase vTabMonitorBase = DataInstance<Tab_MonitorBase>.Instance.GetDataById(nId);
            if (vTabMonitorBase == null) {
                return;
            }
            // Units are matched by id alone, so this Type check keeps an item counter from being
            // fed by an id whose row belongs to money or equipment.
            if (vTabMonitorBase.Type != (Int32) MonitorType.Item) {
                return;
            }
            // GetMonitorUnit creates a missing unit, so null here can only come from a null user,
            // which was already excluded above.
            SMDMonitorUnit vMonitorUnit = GetMonitorUnit(vUser, nId);
            if (vMonitorUnit == null) {
                return;
            }
            // Value is never reset in this class, so once it reaches the threshold every later
            // gain logs again. For example, with threshold 100, gains of 60 then 50 log at 110,
            // and a further gain of 1 logs again at 111.
            vMonitorUnit.Value += nCount;
            if (vMonitorUnit.Value >= vTabMonitorBase.Threshold) {
                var itemName = ItemTool.GetItemName(nId);
                Monitor.Info(@"[MonitorItem]: Acccount: {0}, Guid: {1}, UserName: {2}, ItemId: {3}, ItemName: {4}, Count: {5}, Threshold: {6}, Source: {7}, DelItemCount: {8}",
                    vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.UserName, nId, itemName, vMonitorUnit.Value,
                    vTabMonitorBase.Threshold, eSource.ToString(), vMonitorUnit.DelValue);
            }
        }

        static void CheckDiamondCount(Obj_User vUser, int nId) {
            // Only ids inside these two inclusive ranges are checked, and any other id does
            // nothing.
            if (nId >= 109000003 && nId <= 109000010 || nId >= 109100003 && nId <= 109100010) {

                // A mission-data value of 10000 or more exempts the user from the ban.
                if (vUser.GetMissionMD(EMissionDataId.EMDI_EXCHANGEMONEY_DIAMON) >= 10000) {
                    return;
                }

                var banInfo = new BanInfo();
                banInfo.BanType = 0;
                banInfo.Guid = vUser.GetGuid().m_lGuid;
                banInfo.BanReason = "宝石获取超出正常值";
                // The end time is the current server time plus a fixed offset.
                banInfo.BanEndTime = ServerHelper.GetServerTime() + 128849018820000L;
                var vSceneTask = new BanCharInScene {
                    BanInfo = banInfo
                };
                TransportToUserTask vSceneUserTask = new TransportToUserTask {
                    m_Guid = new Guid64 { m_lGuid = banInfo.Guid },
                    m_Task = vSceneTask
                };
                // The Scene service receives the ban wrapped in a task addressed to the user's
                // guid.
                ServiceManager.Instance.ReceiveTask(ServiceType.Scene, vSceneUserTask);  //把BanInfo信息传给Scene
                //执行ban操作
                DBBanOfflinePlayerTask vDBTask = new DBBanOfflinePlayerTask();
                vDBTask.bannedType = banInfo.BanType;
                vDBTask.banReason = banInfo.BanReason;
                // The DB task takes a duration rather than an end time, computed from a second
                // read of the server time, so it equals the offset unless the clock moved between
                // reads.
                vDBTask.banTime = banInfo.BanEndTime - ServerHelper.GetServerTime();
                vDBTask.guid = banInfo.Guid;

                ChangeZongZhuTask changeZongZhuTask = new ChangeZongZhuTask();
                changeZongZhuTask.CharGuildId = vUser.GetGuid().m_lGuid;
                ServiceManager.Instance.ReceiveTask(ServiceType.Battle, changeZongZhuTask);
                // Any exception from SaveToDB is discarded, and the Scene and Battle tasks sent
                // above stay in effect either way.
                try {
                    vDBTask.SaveToDB();
                } catch (Exception) {
                }
            }
        }

        /// <summary>
        /// Only records removals in DelValue, with no threshold check or log, and the removal
        /// counts appear in the gain log lines.
        /// </summary>
        public static void AddDelItemMonitor(Obj_User vUser, int nId, int nCount) {
            if (vUser == null) {
                return;
            }

            //check item type
            Tab_MonitorBase vTabMonitorBase = DataInstance<Tab_MonitorBase>.Instance.GetDataById(nId);
            if (vTabMonitorBase == null) {
                return;
            }
            if (vTabMonitorBase.Type != (Int32)MonitorType.Item) {
                return;
            }
            SMDMonitorUnit vMonitorUnit = GetMonitorUnit(vUser, nId);
            if (vMonitorUnit == null) {
                return;
            }
            vMonitorUnit.DelValue += nCount;
        }
        /// <summary>
        /// 装备
        /// </summary>
        public static void AddEquipMonitor(Obj_User vUser, int nStep, int nQuality, int nStarCount, EItemSource eSource) {
            if (vUser == null) {
                return;
            }

            if (eSource == EItemSource.E_RANDOM_USEITEM) {
                return;
            }

            // Builds the table id from three digits, for example step 5, quality 3 and 2 stars
            // give 532. Quality and star count must each stay below 10 for ids to stay distinct.
            Int32 nIndexId = nStep * 100 + nQuality * 10 + nStarCount;
            Tab_MonitorBase vTabMonitorBase = DataInstance<Tab_MonitorBase>.Instance.GetDataById(nIndexId);
            if (vTabMonitorBase == null) {
                return;
            }
            if (vTabMonitorBase.Type != (Int32)MonitorType.Equip) {
                return;
            }

            SMDMonitorUnit vMonitorUnit = GetMonitorUnit(vUser, nIndexId);
            if (vMonitorUnit == null) {
                return;
            }
            // Counts pieces of equipment, one per call, rather than a quantity.
            vMonitorUnit.Value += 1;
            if (vMonitorUnit.Value >= vTabMonitorBase.Threshold) {
                Monitor.Info(@"[MonitorEquip]: Acccount: {0}, Guid: {1}, Name: {2}, Step: {3}, Quality: {4}, StarCount: {5}, Count: {6}, Threshold: {7}, Source: {8}, DelEquipCount: {9}",
                    vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.UserName, nStep, nQuality, nStarCount, vMonitorUnit.Value,
                    vTabMonitorBase.Threshold, eSource.ToString(), vMonitorUnit.DelValue);
            }
        }
        public static void AddMoneyMonitor(Obj_User vUser, MONEYTYPE eType, Int64 lMoney) {
            if (vUser == null) {
                return;
            }
            // The money type's enum value is used directly as both the table id and the unit id.
            int nIndexId = (int)eType;
            Tab_MonitorBase vTabMonitorBase = DataInstance<Tab_MonitorBase>.Instance.GetDataById(nIndexId);
            if (vTabMonitorBase == null) {
                return;
            }
            if (vTabMonitorBase.Type != (Int32)MonitorType.Money) {
                return;
            }

            SMDMonitorUnit vMonitorUnit = GetMonitorUnit(vUser, nIndexId);
            if (vMonitorUnit == null) {
                return;
            }
            vMonitorUnit.Value += lMoney;
            if (vMonitorUnit.Value >= vTabMonitorBase.Threshold) {
                Monitor.Info(@"[MonitorMoney]: Acccount: {0}, Guid: {1}, Name: {2}, MoneyType: {3}, MoneyCount: {4}, Threshold: {5}, DelMoneyCount: {6}",
                    vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.UserName, eType.ToString(), vMonitorUnit.Value,
                    vTabMonitorBase.Threshold, vMonitorUnit.DelValue);
            }
        }

        public static void AddDelMoneyMonitor(Obj_User vUser, MONEYTYPE eType, Int64 lMoney) {
            if (vUser == null) {
                return;
            }
            int nIndexId = (int)eType;
            Tab_MonitorBase vTabMonitorBase = DataInstance<Tab_MonitorBase>.Instance.GetDataById(nIndexId);
            if (vTabMonitorBase == null) {
                return;
            }
            if (vTabMonitorBase.Type != (Int32)MonitorType.Money) {
                return;
            }
            SMDMonitorUnit vMonitorUnit = GetMonitorUnit(vUser, nIndexId);
            if (vMonitorUnit == null) {
                return;
            }

            vMonitorUnit.DelValue += lMoney;
        }

        /// <summary>
        /// 出现负数,警告 
        /// </summary>
        /// <param name="vUser"></param>
        /// <param name="type"></param>
        /// <param name="nMoney"></param>
        public static void CheckMinusMoney(Obj_User vUser, MONEYTYPE type, Int64 nMoney) {
            bool isMinus = false;
            // Gold is tested as a full 64-bit value. Other types are first cast to Int32, which in
            // the default unchecked context keeps the low 32 bits, so 3,000,000,000 becomes
            // -1,294,967,296 and is reported as negative.
            if (type == MONEYTYPE.monGold) {
                isMinus = nMoney < 0;
            }
            else {
                Int32 i = (int)nMoney;
                if (i < 0) {
                    isMinus = true;
                }
            }

            if (isMinus) {
                Monitor.Info(@"[MonitorMinusMoney]: Acccount: {0}, Guid: {1}, Name: {2}, MoneyType: {3}, MoneyCount: {4}",
                    vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.UserName, type.ToString(), nMoney);
            }
        }


        public static void CheckAuctionMoneyCost(int nCost, long lBuyGuid, long lSellGuid, int nItemId) {
            // The limit is a fixed 20000, and a cost of exactly 20000 is not logged.
            if (nCost > 20000)//最大价值
            {
                Monitor.Info(@"[MonitorAuction]:Auction Cost Money Bigger Then 20000! BuyGuid: {0}, SellGuid: {1}, MoneyCount: {2}, Threshold: {3}, ItemId : {4}",
                   lBuyGuid, lSellGuid, nCost, 20000, nItemId);
            }
        }

        /// <summary>
        /// 取用户监控结构
        /// </summary>
        /// <param name="vUser"></param>
        /// <param name="nId"></param>
        /// <returns></returns>
        public static SMDMonitorUnit GetMonitorUnit(Obj_User vUser, int nId) {
            if (vUser == null) {
                return null;
            }
            SMDMonitorUnit vRetUnit = null;
            // Linear search returning the first unit with a matching Id, so the cost grows with
            // the number of distinct ids the user has touched.
            for (int i = 0; i < vUser.MonitorList.Count; i++) {
                vRetUnit = vUser.MonitorList[i];
                if (vRetUnit.Id == nId) {
                    return vRetUnit;
                }
            }
            // On a miss, a new unit for this id is appended with Value 0, so later calls with the
            // same id find it and each id gets only one unit from here.
            vRetUnit = new SMDMonitorUnit();
            vRetUnit.Id = nId;
            vRetUnit.Value = 0;
            vUser.MonitorList.Add(vRetUnit);
            return vRetUnit;
        }
    }
}
