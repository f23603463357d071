/*
 * Loads and saves one character's item bag, chosen by Charguid, between the commonitem and equip
 * tables and the SMDComItemBag held in ItemBagData. The caller must set ItemBagData before calling
 * Load or SaveToDB. Load reads common items first, then equipment, and puts each row into one of
 * the bag's lists according to its column values; it stops at the first step that fails. SaveToDB
 * works the other way: it gathers those lists and, for each table, deletes all of the character's
 * rows and re-inserts the lists with one multi-row statement inside a transaction. The outcome in
 * either direction is left in Result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using SharkServer;

namespace Shark
{
    public class DBItemBagTask : DBBaseTask
    {
        /// <summary>
        /// Outcome codes stored in Result. SUCCESS is 1, so by implicit numbering FAIL_COMMON_ITEM
        /// is 2 and FAIL_EQUIP is 3. Inserting a member before them shifts the later values.
        /// </summary>
        public enum EExecResult
        {
            SUCCESS = 1,
            FAIL_COMMON_ITEM,
            FAIL_EQUIP
        }

        /// <summary>
        /// Target of Load and source of SaveToDB. Load logs an error and fails when it is null. For
        /// faved equips to be placed, m_lstEquipItemFaved must already hold its groups before Load.
        /// </summary>
        public SMDComItemBag ItemBagData;
        public EExecResult Result
        {
            get;
            set;
        }
        /// <summary>
        /// Selects the rows that both loads read and that both saves delete. Every inserted row
        /// takes this value as its charguid, not a value taken from the items.
        /// </summary>
        public long Charguid { get; set; }

        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_ITEM_BAG;
        }

        public override bool Load()
        {
            // Result is reset first, so a reused task does not keep an earlier failure code.
            Result = EExecResult.SUCCESS;
            // Each step returns at its first failure. If common items fail, the equip lists are
            // not touched and Result stays FAIL_COMMON_ITEM. The lists are only appended to, so a
            // second Load on the same ItemBagData adds every row again.
            if (!LoadCommonItemInBag())
            {
                Result = EExecResult.FAIL_COMMON_ITEM;
                return false;
            }

            if (!LoadEquipItem())
            {
                Result = EExecResult.FAIL_EQUIP;
                return false;
            }

            return true;
        }

        bool LoadCommonItemInBag()
        {
            if (ItemBagData == null)
            {
                LogSystem.Database.Error("cannot load item bag because ItemBagData is null");
                return false;
            }

            // Each load opens its own connection, and the using blocks close it however the method
            // ends.
            using (DbConnection connection = GetDbWrapper().GetConnection())
            {
                connection.Open();
                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "select * from commonitem where charguid = @charguid";
                    DbHelper.AddParameter(cmd, "@charguid", Charguid);
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            SMDComItem item = new SMDComItem();
                            item.ItemGuid = Convert.ToInt64(reader["itemguid"]);
                            item.ItemId = Convert.ToInt32(reader["itemid"]);
                            item.ItemCount = Convert.ToInt32(reader["itemcount"]);
                            item.ItemData = Convert.ToInt64(reader["itemdata"]);
                            // Only a stored 1 counts as bound; 0 or any other value gives false.
                            item.ItemBind = Convert.ToByte(reader["itembind"]) == 1 ? true : false;
                            item.DeletTime = Convert.ToInt64(reader["deletetime"]);
                            // ItemDealCd is not read from the row; every loaded item starts at 0.
                            item.ItemDealCd = 0;
                            item.WarehouseIndex = Convert.ToInt32(reader["warehouseindex"]);
                            item.ItemAttr = Convert.ToInt64(reader["itemattr"]);
                            item.CuiLianLevel = Convert.ToInt32(reader["cuilianlevel"]);

                            // 存仓库的道具
                            if (item.WarehouseIndex >= 0)
                            {
                                // WarehouseIndex is tested first. Any value of 0 or more sends the
                                // item to the warehouse whatever ItemData holds. Only items with a
                                // negative index are split by ItemData: index -1 with ItemData 5
                                // goes to m_lstComItemInTmpBag, and index -1 with ItemData 0 goes
                                // to m_lstComItemInBag.
                                ItemBagData.m_lstWarehouseComItem.Add(item);
                            }
                            else
                            {
                                // 要放到临时背包
                                if (item.ItemData > 0)
                                {
                                    ItemBagData.m_lstComItemInTmpBag.Add(item);
                                }
                                else
                                {
                                    ItemBagData.m_lstComItemInBag.Add(item);
                                }
                            }
                        }
                    }

                    return true;
                }
            }
        }

        // 读取装备
        bool LoadEquipItem()
        {
            if (ItemBagData == null)
            {
                LogSystem.Database.Error("cannot load item bag because ItemBagData is null");
                return false;
            }

            using (DbConnection connection = GetDbWrapper().GetConnection())
            {
                connection.Open();
                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "select * from equip where charguid = @charguid";
                    DbHelper.AddParameter(cmd, "@charguid", Charguid);
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            SMDEquipItem equip = new SMDEquipItem();
                            // These first five conversions sit outside the try below, so their
                            // failures are not logged by its catch.
                            equip.ItemGuid = Convert.ToInt64(reader["ItemGuid"]);
                            equip.ItemId = Convert.ToInt32(reader["ItemId"]);
                            equip.ItemData = Convert.ToInt64(reader["ItemData"]);
                            equip.ItemBind = Convert.ToByte(reader["ItemBind"]) == 1 ? true : false;
                            equip.IsEquiped = Convert.ToInt32(reader["IsEquiped"]);
                            // If any later column fails to convert, the error is logged with the
                            // item's id, guid and the character, and the load ends with false.
                            // Rows already placed stay in ItemBagData.
                            try
                            {
                                equip.AttrAndValue1 = Convert.ToInt32(reader["AttrAndValue1"]);
                                equip.AttrAndValue2 = Convert.ToInt32(reader["AttrAndValue2"]);
                                equip.AttrAndValue3 = Convert.ToInt32(reader["AttrAndValue3"]);
                                equip.AttrAndValue4 = Convert.ToInt32(reader["AttrAndValue4"]);
                                // The Quality column feeds StarCount; SaveEquipItem writes
                                // StarCount back under @Quality.
                                equip.StarCount = Convert.ToInt32(reader["Quality"]);
                                // ItemDealCd is not read; each loaded equip starts at 0.
                                equip.ItemDealCd = 0;
                                equip.WarehouseIndex = Convert.ToInt32(reader["WarehouseIndex"]);
                                equip.ActiveTime = Convert.ToInt64(reader["ActiveTime"]);
                                equip.ShenBingLevel = Convert.ToInt32(reader["ShenBingLevel"]);
                                equip.BaoShiLevel = Convert.ToInt32(reader["BaoShiLevel"]);
                                equip.IsCurrentEquip = Convert.ToByte(reader["IsCurrent"]) == 1;
                                equip.EquipSuitIndex = Convert.ToInt32(reader["EquipSuitIndex"]);
                                equip.AttrAndValue5 = Convert.ToInt32(reader["AttrAndValue5"]);
                                equip.AttrAndValue6 = Convert.ToInt32(reader["AttrAndValue6"]);
                                equip.FavIndex = Convert.ToInt32(reader["FavIndex"]);
                                equip.IsFaved = Convert.ToByte(reader["IsFaved"]) == 1;

                                // 已装备的道具
                                if (equip.IsEquiped >= 0)
                                {
                                    // The branches are checked in this order, so an IsEquiped of 0
                                    // or more wins over both the faved flag and the warehouse
                                    // index. SaveEquipItem sets IsEquiped to -1 on faved items so
                                    // that on reload they reach the faved branch.
                                    ItemBagData.m_lstEquipItemEquiped.Add(equip);
                                }
                                else if (equip.IsFaved)
                                {
                                    // The equip joins the group whose Index equals its FavIndex.
                                    // If no group matches, it is added to no list at all.
                                    var equipIndex = equip.FavIndex;
                                    for (int i = 0; i < ItemBagData.m_lstEquipItemFaved.Count; ++i)
                                    {
                                        if (ItemBagData.m_lstEquipItemFaved[i].Index == equipIndex)
                                        {
                                            ItemBagData.m_lstEquipItemFaved[i].EquipList.Add(equip);
                                            break;
                                        }
                                    }
                                }
                                else if (equip.WarehouseIndex >= 0)
                                {
                                    // For the remaining equips, a WarehouseIndex of 0 or more goes
                                    // to the warehouse. Otherwise ItemData of 0 or less goes to
                                    // m_lstEquipItemInBag and above 0 goes to
                                    // m_lstEquipItemInTmpBag. This gives the same split as for
                                    // common items, with the test written the other way round.
                                    ItemBagData.m_lstWarehouseEquipItem.Add(equip);
                                }
                                else if (equip.ItemData <= 0)
                                {
                                    ItemBagData.m_lstEquipItemInBag.Add(equip);
                                }
                                else
                                {
                                    ItemBagData.m_lstEquipItemInTmpBag.Add(equip);
                                }
                            }
                            catch (Exception e)
                            {
                                LogSystem.Database.Error("load equip item got exception. itemid:{0}, itemguid:{1}, charguid: {2} msg: {3}",
                                    equip.ItemId, equip.ItemGuid, Charguid, e.ToString());
                                return false;
                            }
                        }
                        // Sorts the equipped list by IsEquiped ascending; rows read as 3, 0, 1 end
                        // up as 0, 1, 3. OrderBy is stable, so equal values keep their read order.
                        // The sorted copy is written back into the same list instance, which
                        // includes any items it held before this Load.
                        var newEquipList = ItemBagData.m_lstEquipItemEquiped.OrderBy(item => item.IsEquiped).ToList();
                        ItemBagData.m_lstEquipItemEquiped.Clear();
                        ItemBagData.m_lstEquipItemEquiped.AddRange(newEquipList);
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// Both saves always run, each in its own transaction, so a common-item failure does not
        /// stop the equip save. If both fail, Result ends as FAIL_EQUIP because that assignment
        /// comes last. The method returns true in every case, so a failure shows only in Result.
        /// </summary>
        public override bool SaveToDB()
        {
            Result = EExecResult.SUCCESS;
            if (!SaveCommonItemInBag())
            {
                Result = EExecResult.FAIL_COMMON_ITEM;
            }

            if (!SaveEquipItem())
            {
                Result = EExecResult.FAIL_EQUIP;
            }

            return true;
        }

        bool SaveCommonItemInBag()
        {
            // Rows are collected in the order bag, tmp bag, warehouse, and a row's position in
            // this list becomes its parameter suffix i. Each item keeps its own WarehouseIndex and
            // ItemData, which is what Load uses to sort it back into the same list.
            List<SMDComItem> lstComItem = new List<SMDComItem>();
            foreach (var item in ItemBagData.m_lstComItemInBag)
            {
                lstComItem.Add(item);
            }

            foreach (var tmpItem in ItemBagData.m_lstComItemInTmpBag)
            {
                lstComItem.Add(tmpItem);
            }

            // 仓库中的道具
            foreach (var whItem in ItemBagData.m_lstWarehouseComItem)
            {
                lstComItem.Add(whItem);
            }

            using (DbConnection connection = GetDbWrapper().GetConnection())
            {
                connection.Open();
                using (DbTransaction transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    using (DbCommand deleteCmd = connection.CreateCommand())
                    using (DbCommand insertCmd = connection.CreateCommand())
                    {
                        deleteCmd.Transaction = transaction;
                        // Delete and insert run in one transaction, so a failed insert rolls back
                        // the delete and the old rows stay. At READ COMMITTED the delete locks only
                        // this character's rows, not the gap that other characters' saves insert into.
                        deleteCmd.CommandText = "delete from commonitem where charguid = @charguid;";
                        DbHelper.AddParameter(deleteCmd, "@charguid", Charguid);
                        insertCmd.Transaction = transaction;
                            // With items present, one multi-row INSERT is built. For 2 items the
                            // text holds the tuples (@charguid, @ItemGuid0, …) and (@charguid,
                            // @ItemGuid1, …), and the command carries 10 parameters per item plus
                            // one shared @charguid, 21 in all. The VALUES list names no columns,
                            // so each tuple must follow the commonitem column order.
                            if (lstComItem.Count > 0)
                            {
                                StringBuilder strCmd = new StringBuilder("INSERT INTO commonitem VALUES ");
                                List<string> valueStrList = new List<string>();
                                for (int i = 0; i < lstComItem.Count; i++)
                                {
                                    SMDComItem item = lstComItem[i];
                                    valueStrList.Add($"(@charguid, @ItemGuid{i}, @ItemId{i}, @ItemCount{i}, @ItemData{i}, @ItemBind{i},@DeletTime{i}," +
                                        $"@ItemDealCd{i}, @WarehouseIndex{i}, @ItemAttr{i}, @CuiLianLevel{i})");
                                    DbHelper.AddParameter(insertCmd, "@ItemGuid" + i, item.ItemGuid);
                                    DbHelper.AddParameter(insertCmd, "@ItemId" + i, item.ItemId);
                                    DbHelper.AddParameter(insertCmd, "@ItemCount" + i, item.ItemCount);
                                    DbHelper.AddParameter(insertCmd, "@ItemData" + i, item.ItemData);
                                    DbHelper.AddParameter(insertCmd, "@ItemBind" + i, (item.ItemBind ? 1 : 0));
                                    DbHelper.AddParameter(insertCmd, "@DeletTime" + i, item.DeletTime);
                                    DbHelper.AddParameter(insertCmd, "@ItemDealCd" + i, item.ItemDealCd);
                                    DbHelper.AddParameter(insertCmd, "@WarehouseIndex" + i, item.WarehouseIndex);
                                    DbHelper.AddParameter(insertCmd, "@ItemAttr" + i, item.ItemAttr);
                                    DbHelper.AddParameter(insertCmd, "@CuiLianLevel" + i, item.CuiLianLevel);
                                }
                                DbHelper.AddParameter(insertCmd, "@charguid", Charguid);

                                strCmd.Append(string.Join(",", valueStrList));
                                // A tuple that clashes with an existing key updates that row's
                                // charguid and itemcount instead of failing the whole statement.
                                strCmd.Append(" ON DUPLICATE KEY UPDATE charguid = VALUES(charguid), itemcount = VALUES(itemcount);");
                                insertCmd.CommandText = strCmd.ToString();
                            }
                            else
                            {
                                // With no items, the insert becomes a query that writes nothing.
                                // The same execute-then-commit path still runs, so the delete
                                // empties the character's rows.
                                insertCmd.CommandText = "SELECT VERSION();"; 
                            }

                        try
                        {
                            // The delete runs before the insert, so the re-inserted rows replace
                            // the old set. Any exception rolls both back, the log shows both
                            // statement texts, and the method returns false.
                            deleteCmd.ExecuteNonQuery();
                            insertCmd.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch (Exception e)
                        {
                            transaction.Rollback();
                            LogSystem.Database.Error("save commonitem in bag failed, charguid: {0}, sqlold {1},sqlnew {2}, reason: {3} ",
                                Charguid, deleteCmd.CommandText, insertCmd.CommandText, e);
                            return false;
                        }
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Start of the equip insert. Since no column list is given, the tuples built below must
        /// follow the equip table's column order exactly.
        /// </summary>
        static readonly string InsertEquipSQLString = "INSERT INTO equip VALUES ";

        bool SaveEquipItem()
        {
            // Rows are gathered in the order bag, equipped, faved groups, tmp bag, warehouse; an
            // item's index in lstEquip becomes its parameter suffix.
            List<SMDEquipItem> lstEquip = new List<SMDEquipItem>();
            foreach (var item in ItemBagData.m_lstEquipItemInBag)
            {
                lstEquip.Add(item);
            }

            foreach (var equipedItem in ItemBagData.m_lstEquipItemEquiped)
            {
                // Equipped items are always stored with IsCurrentEquip 0. This also clears the
                // flag on the in-memory objects, not only in the saved rows.
                equipedItem.IsCurrentEquip = false;
                lstEquip.Add(equipedItem);
            }

            foreach (var fav in ItemBagData.m_lstEquipItemFaved)
            {
                foreach (var equipedItem in fav.EquipList)
                {
                    // Faved equips are set up so that Load's branch order puts them back.
                    // IsEquiped -1 skips the equipped branch, IsFaved routes them to the faved
                    // branch, and FavIndex is taken from the group, so the group's Index replaces
                    // any value the equip held.
                    equipedItem.IsEquiped = -1;  //把收藏中装备id改为-1
                    equipedItem.IsFaved = true;
                    equipedItem.FavIndex = fav.Index;
                    equipedItem.IsCurrentEquip = false;
                    lstEquip.Add(equipedItem);
                }
            }

            foreach (var tmpItem in ItemBagData.m_lstEquipItemInTmpBag)
            {
                lstEquip.Add(tmpItem);
            }

            // 仓库中的道具
            foreach (var whItem in ItemBagData.m_lstWarehouseEquipItem)
            {
                lstEquip.Add(whItem);
            }

            using (DbConnection connection = GetDbWrapper().GetConnection())
            {
                connection.Open();
                using (DbTransaction dDbTransaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    // The delete and the insert share dDbTransaction. An exception in either one,
                    // or in Commit, rolls both back and the previous rows remain.
                    try
                    {
                        // 首先删除旧的数据
                        using (DbCommand command = connection.CreateCommand())
                        {
                            command.Transaction = dDbTransaction;

                            command.CommandText = "delete from equip where charguid = @charguid;";
                            DbHelper.AddParameter(command, "@charguid", Charguid);
                            command.ExecuteNonQuery();
                        }

                        // 保存新的数据
                        using (DbCommand command = connection.CreateCommand())
                        {
                            command.Transaction = dDbTransaction;
                            // When lstEquip is empty, only the delete has run, so the commit
                            // leaves the character with no equip rows.
                            if (lstEquip.Count > 0)
                            {
                                StringBuilder strEquipCmd = new StringBuilder(InsertEquipSQLString);
                                List<string> equipValueStrList = new List<string>();
                                for (int i = 0; i < lstEquip.Count; i++)
                                {
                                    // Each tuple uses 21 per-row parameters plus the shared
                                    // @charguid, so 3 equips give 64 parameters. Attribute
                                    // parameters put an underscore before the index, so
                                    // AttrAndValue1 of row 2 is @AttrAndValue1_2.
                                    equipValueStrList.Add($"(@charguid, @ItemGuid{i},@ItemId{i},@ItemData{i},@ItemBind{i},@IsEquiped{i},@AttrAndValue1_{i},@AttrAndValue2_{i},@AttrAndValue3_{i}," +
                                        $"@AttrAndValue4_{i},@Quality{i},@ItemDealCd{i},@WarehouseIndex{i},@ActiveTime{i},@ShenBingLevel{i},@BaoShiLevel{i},@IsCurrentEquip{i},@EquipSuitIndex{i}," +
                                        $"@AttrAndValue5_{i},@AttrAndValue6_{i},@FavIndex{i},@IsFaved{i})");
                                }

                                strEquipCmd.Append(string.Join(",", equipValueStrList));
                                // A clashing key rewrites only charguid, so the existing row keeps
                                // its other values.
                                strEquipCmd.Append(" ON DUPLICATE KEY UPDATE charguid = VALUES(charguid);");

                                DbHelper.AddParameter(command, "@charguid", Charguid);
                                for (int i = 0; i < lstEquip.Count; i++)
                                {
                                    var e = lstEquip[i];
                                    DbHelper.AddParameter(command, "@ItemGuid" + i, e.ItemGuid);
                                    DbHelper.AddParameter(command, "@ItemId" + i, e.ItemId);
                                    DbHelper.AddParameter(command, "@ItemData" + i, e.ItemData);
                                    DbHelper.AddParameter(command, "@ItemBind" + i, (e.ItemBind ? 1 : 0));
                                    DbHelper.AddParameter(command, "@IsEquiped" + i, e.IsEquiped);
                                    DbHelper.AddParameter(command, "@AttrAndValue1_" + i, e.AttrAndValue1, System.Data.DbType.Int32);
                                    DbHelper.AddParameter(command, "@AttrAndValue2_" + i, e.AttrAndValue2, System.Data.DbType.Int32);
                                    DbHelper.AddParameter(command, "@AttrAndValue3_" + i, e.AttrAndValue3, System.Data.DbType.Int32);
                                    DbHelper.AddParameter(command, "@AttrAndValue4_" + i, e.AttrAndValue4, System.Data.DbType.Int32);
                                    // StarCount goes to the Quality column, matching how Load
                                    // reads it.
                                    DbHelper.AddParameter(command, "@Quality" + i, e.StarCount, System.Data.DbType.Int32);
                                    DbHelper.AddParameter(command, "@ItemDealCd" + i, e.ItemDealCd, System.Data.DbType.Int32);
                                    DbHelper.AddParameter(command, "@WarehouseIndex" + i, e.WarehouseIndex, System.Data.DbType.Int32);
                                    DbHelper.AddParameter(command, "@ActiveTime" + i, e.ActiveTime, System.Data.DbType.Int64);
                                    // ShenBingLevel, BaoShiLevel, EquipSuitIndex and FavIndex are
                                    // written as 0 whenever their Specified flag is false,
                                    // whatever value the field holds.
                                    DbHelper.AddParameter(command, "@ShenBingLevel" + i, (e.ShenBingLevelSpecified ? e.ShenBingLevel : 0), System.Data.DbType.Int32);
                                    DbHelper.AddParameter(command, "@BaoShiLevel" + i, (e.BaoShiLevelSpecified ? e.BaoShiLevel : 0), System.Data.DbType.Int32);
                                    DbHelper.AddParameter(command, "@IsCurrentEquip" + i, (e.IsCurrentEquip ? 1 : 0));
                                    DbHelper.AddParameter(command, "@EquipSuitIndex" + i, (e.EquipSuitIndexSpecified ? e.EquipSuitIndex : 0), System.Data.DbType.Int32);
                                    DbHelper.AddParameter(command, "@AttrAndValue5_" + i, e.AttrAndValue5, System.Data.DbType.Int32);
                                    DbHelper.AddParameter(command, "@AttrAndValue6_" + i, e.AttrAndValue6, System.Data.DbType.Int32);
                                    DbHelper.AddParameter(command, "@FavIndex" + i, (e.FavIndexSpecified ? e.FavIndex : 0), System.Data.DbType.Int32);
                                    DbHelper.AddParameter(command, "@IsFaved" + i, (e.IsFaved ? 1 : 0));
                                }

                                command.CommandText = strEquipCmd.ToString();
                                command.ExecuteNonQuery();
                            }
                            else
                            {
                                command.CommandText = "SELECT VERSION();";
                            }

                        }

                        dDbTransaction.Commit();
                    }
                    catch (Exception e)
                    {
                        // Rolling back also undoes the delete, so the character keeps the equip
                        // rows from before this save.
                        dDbTransaction.Rollback();
                        LogSystem.Database.Error("save equip items failed, charguid: {0}, reason: {1}", Charguid, e);
                        return false;
                    }

                    return true;
                }
            }
        }
    }
}
