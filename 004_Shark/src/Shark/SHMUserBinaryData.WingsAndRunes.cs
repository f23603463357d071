/*
 * Keeps one character's saved data and serves it to the rest of the server: timed avatars and
 * wings, saved impacts, ban state, push-notification settings, the treasure warehouse and its
 * records, rune and JuHun slots and bags, VIP values and TianFu points. Every method reads or
 * writes m_Data directly. Heartbeat methods walk lists backwards, drop expired entries and, for
 * avatars and wings, tell the Obj_User afterwards. Writers call MarkImmediateSave or MarkDirty,
 * but several setters call neither. Getters and Fill methods hand out the stored lists themselves,
 * so changes made through them reach the saved data with no save mark.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 对应二进制字段的数据
    /// </summary>
    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {
        /// <summary>
        /// Linear search that returns the first part with nPartId inside any avatar whose Id
        /// matches, or null when none matches. If one avatar with that Id lacks the part, the
        /// search goes on to later avatars with the same Id.
        /// </summary>
        public SMDAvatarPartUnit GetAvatarPartUnit(int nAvatarId, int nPartId)
        {
            for (int i = 0; i < m_Data.AvatarData.AvatarUnits.Count; i++)
            {
                SMDAvatarUnit unit = m_Data.AvatarData.AvatarUnits[i];
                if (unit.Id == nAvatarId)
                {
                    for (int j = 0; j < unit.AvatarPartUnit.Count; j++)
                    {
                        SMDAvatarPartUnit pu = unit.AvatarPartUnit[j];
                        if (pu.PartId == nPartId)
                        {
                            return pu;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Walks the list from the end so that RemoveAt(i) shifts only entries already visited and
        /// none is skipped. An ExpireTime of -1 marks a permanent avatar. Any other value is an
        /// absolute server time.
        /// </summary>
        public void HearBeatAvatar(Obj_User vUser)
        {
            for (int i = m_Data.AvatarData.AvatarUnits.Count - 1; i >= 0; i--)
            {
                SMDAvatarUnit au = m_Data.AvatarData.AvatarUnits[i];

                if (au.ExpireTime == -1)
                {
                    //不过期的
                }
                else
                {
                    // Strictly less than: an avatar whose ExpireTime equals the current server
                    // time survives this pass. The server time is read again for each entry.
                    if (au.ExpireTime < ServerHelper.GetServerTime())
                    {
                        m_Data.AvatarData.AvatarUnits.RemoveAt(i);
                        // The entry is removed before the user is told, so OnAvatarDel sees a list
                        // that no longer holds it.
                        vUser.OnAvatarDel(au.Id);
                    }
                }
            }
        }

        public void InitWingData()
        {
            m_Data.WingUnits.Clear();
        }

        /// <summary>
        /// Appends the stored wing objects themselves to the message list.
        /// </summary>
        public void FillWingUnits(GC_UserBaseData vMsg)
        {
            vMsg.WingUnits.AddRange(m_Data.WingUnits);
        }

        /// <summary>
        /// Grants a wing, or extends one already owned. lExpireTime is a duration, -1 meaning
        /// permanent. The owned wing is found and returned first, and in that case no save mark is
        /// requested. A new wing is appended and saved immediately.
        /// </summary>
        public SMDWingUnit AddWingUnit(int nId, long lExpireTime)
        {
            for (int i = 0; i < m_Data.WingUnits.Count; i++)
            {
                if (m_Data.WingUnits[i].Id == nId)
                {
                    // Only a timed wing (ExpireTime > 0) is changed. A permanent wing (-1) is
                    // returned untouched, so a later timed grant never shortens it.
                    if (m_Data.WingUnits[i].ExpireTime > 0)
                    {
                        // Any negative duration makes the owned wing permanent. A positive one is
                        // added to the current end time, e.g. end 5000 plus 3600 gives 8600.
                        if (lExpireTime < 0)
                        {
                            m_Data.WingUnits[i].ExpireTime = -1;
                        }
                        else
                        {
                            m_Data.WingUnits[i].ExpireTime += lExpireTime;
                        }
                    }
                    return m_Data.WingUnits[i];
                }
            }

            //新建
            SMDWingUnit smdwu = new SMDWingUnit();
            smdwu.Id = nId;
            // Only exactly -1 means permanent for a new wing. Every other value, negatives
            // included, is added to the server time: a duration of 3600 at server time 1000 gives
            // ExpireTime 4600.
            if (lExpireTime == -1)
            {
                smdwu.ExpireTime = -1;
            }
            else
            {
                smdwu.ExpireTime = lExpireTime + ServerHelper.GetServerTime();
            }

            // The fitting table row, looked up by the wing id, seeds the level fields. Without a
            // row, LevelUpId and both level counters keep their defaults.
            Tab_FittingBase tf = DataInstance<Tab_FittingBase>.Instance.GetDataById(nId);
            if (tf != null)
            {
                // LevelUpId is the table LevelID scaled by 100, e.g. LevelID 7 gives 700, with the
                // wing at level 1.
                smdwu.LevelUpId = tf.LevelID * 100;
                smdwu.SmallLevel = 1;
                smdwu.SmallTotalLevel = 1;
            }

            m_Data.WingUnits.Add(smdwu);
            MarkImmediateSave();
            return smdwu;
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<SMDWingUnit> GetWingUnits()
        {
            return m_Data.WingUnits;
        }

        /// <summary>
        /// Builds a new list of the UnlockID of every owned wing whose transmog row has UnlockType
        /// 1. Wings without a row are skipped, and duplicates are kept if two wings share an
        /// UnlockID.
        /// </summary>
        public List<int> GetAvatarWingUnits()
        {
            List<int> vList = new List<int>();

            for (int i = 0; i < m_Data.WingUnits.Count; i++)
            {
                int nId = m_Data.WingUnits[i].Id;
                Tab_WingTransmog tab_wing = DataInstance<Tab_WingTransmog>.Instance.GetDataById(nId);
                if (tab_wing != null)
                {
                    if (tab_wing.UnlockType == 1)
                    {
                        vList.Add(tab_wing.UnlockID);
                    }
                }
            }

            return vList;
        }

        /// <summary>
        /// True as soon as an owned wing's transmog row has UnlockType 1 and an UnLockItemId equal
        /// to nItemID. Wings without a row never match.
        /// </summary>
        public bool IsHaveWingByItemId(int nItemID)
        {
            for (int i = 0; i < m_Data.WingUnits.Count; i++)
            {
                int nId = m_Data.WingUnits[i].Id;
                Tab_WingTransmog tab_wing = DataInstance<Tab_WingTransmog>.Instance.GetDataById(nId);
                if (tab_wing != null)
                {
                    if (tab_wing.UnlockType == 1 && tab_wing.UnLockItemId == nItemID)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first owned wing with this Id, or null.
        /// </summary>
        public SMDWingUnit GetWingUnit(int nId)
        {
            for (int i = 0; i < m_Data.WingUnits.Count; i++)
            {
                if (m_Data.WingUnits[i].Id == nId)
                {
                    return m_Data.WingUnits[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Same backward expiry sweep as the avatar heartbeat: -1 is permanent, and a strictly
        /// earlier ExpireTime removes the wing and then calls OnWingDel.
        /// </summary>
        public void HearBeatWing(Obj_User vUser)
        {
            SMDWingUnit unit = null;
            for (int i = m_Data.WingUnits.Count - 1; i >= 0; i--)
            {
                unit = m_Data.WingUnits[i];

                if (unit.ExpireTime == -1)
                {
                    //不过期的
                    continue;
                }
                else
                {
                    if (unit.ExpireTime < ServerHelper.GetServerTime())
                    {
                        m_Data.WingUnits.RemoveAt(i);
                        vUser.OnWingDel(unit.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Saves an active impact so it can be restored later. Either the matching entry is
        /// refreshed in place or a new one is appended, and an immediate save is requested in both
        /// cases. Null logic or null ImpactData returns with no change.
        /// </summary>
        public void AddImpactData(ImpactLogic logic, long nNowTime)
        {
            if (logic == null)
            {
                return;
            }
            if (logic.ImpactData == null)
            {
                return;
            }
            //是否已经存在
            bool bFind = false;
            for (int i = 0; i < Data.ImpactData.Count; i++)
            {
                // Only the first entry with the same ImpactId is updated, after which the loop
                // breaks.
                if (m_Data.ImpactData[i].ImpactId == logic.ImpactData.ImpactID)
                {
                    m_Data.ImpactData[i].StartTime = nNowTime;
                    // Stores the time left, counted from nNowTime, with StartTime reset to
                    // nNowTime, so StartTime + Duration stays the original end. E.g. Duration
                    // 60000, logic.StartTime 10000, now 25000: Duration 45000, ending at 70000. A
                    // Duration of 0 or less is stored as -1.
                    m_Data.ImpactData[i].Duration = logic.Duration > 0 ? (logic.Duration - (nNowTime - logic.StartTime)) : -1;
                    m_Data.ImpactData[i].OverLayCount = logic.OverLayCount;
                    // The logic writes its attribute values into the entry's existing Attrs
                    // collection.
                    logic.SetImpactAttrs(m_Data.ImpactData[i].Attrs);
                    bFind = true;
                    break;
                }
            }
            // Same fields as the update branch, filled into a fresh entry.
            if (!bFind)
            {
                SMDImpactData d = new SMDImpactData();
                d.ImpactId = logic.ImpactData.ImpactID;
                d.StartTime = nNowTime;
                d.Duration = logic.Duration > 0 ? (logic.Duration - (nNowTime - logic.StartTime)) : -1;
                d.OverLayCount = logic.OverLayCount;
                logic.SetImpactAttrs(d.Attrs);
                m_Data.ImpactData.Add(d);
            }
            MarkImmediateSave();
        }

        /// <summary>
        /// Removes saved impacts whose time has run out by nTime. The loop runs backwards so
        /// removals do not skip entries, and each removal requests an immediate save.
        /// </summary>
        public void HeartBeatImpactData(long nTime)
        {
            for (int i = m_Data.ImpactData.Count - 1; i >= 0; i--)
            {
                Tab_Impact tab_im = DataInstance<Tab_Impact>.Instance.GetDataById(m_Data.ImpactData[i].ImpactId);
                // An impact whose table row no longer exists is removed whatever its saved time.
                if (tab_im == null)
                {
                    //找不到配置，直接移除
                    m_Data.ImpactData.RemoveAt(i);
                    MarkImmediateSave();
                    continue;
                }

                // A negative table Duration, or an impact that does not elapse offline, is kept
                // regardless of its stored StartTime and Duration.
                if (tab_im.Duration < 0 || !tab_im.ElapseOffline)
                {
                    continue;
                }
                // Kept while StartTime + Duration is still after nTime. With the example above,
                // nTime 69999 keeps the entry and 70000 removes it.
                if (m_Data.ImpactData[i].StartTime + m_Data.ImpactData[i].Duration > nTime)
                {
                    //未超时
                    continue;
                }
                m_Data.ImpactData.RemoveAt(i);
                MarkImmediateSave();
            } 
        }

        public List<SMDImpactData> GetImpactData()
        {
            return m_Data.ImpactData;
        }

        /// <summary>
        /// Adds to the message only the saved impacts that still have a table row flagged
        /// IsNeedNoticeClient. The stored objects themselves are added.
        /// </summary>
        public void FillImpactData(GC_UserBaseData vMsg)
        {
            for (int i = 0; i < m_Data.ImpactData.Count; i++)
            {
                Tab_Impact tab_im = DataInstance<Tab_Impact>.Instance.GetDataById(m_Data.ImpactData[i].ImpactId);
                if (tab_im == null)
                {
                    continue;
                }
                if (!tab_im.IsNeedNoticeClient)
                {
                    continue;
                }

                vMsg.ImpactData.Add(m_Data.ImpactData[i]);
            }
        }



        /// <summary>
        /// Writing this value, like LastDeathTime and PvpPunishTime, requests an immediate save,
        /// while most setters further down only mark dirty.
        /// </summary>
        public int PetPoint
        {
            get { return m_Data.PetPoint; }
            set
            {
                m_Data.PetPoint = value;
                MarkImmediateSave();
            }
        }

        //最近死亡数据
        public long LastDeathTime
        {
            get { return m_Data.LastDeathTime; }
            set
            {
                m_Data.LastDeathTime = value;
                MarkImmediateSave();
            }
        }

        //PVP惩罚时间
        public long PvpPunishTime
        {
            get { return m_Data.PvpPunishTime; }
            set
            {
                m_Data.PvpPunishTime = value;
                MarkImmediateSave();
            }
        }

        #region 仓库
        /// <summary>
        /// Replaces any existing warehouse data with a new object and clears its Name collection.
        /// </summary>
        public void InitWarehouse()
        {
            m_Data.WardhouseData = new SMDWarehouseData();
            m_Data.WardhouseData.Name.Clear();
        }

        public void FillWarehouseData(GC_UserBaseData vMsg)
        {
            vMsg.WarehouseData = m_Data.WardhouseData;
        }
        #endregion


        #region 封禁
        public bool IsBanned
        {
            get
            {
                // Banned only while BanEndTime is at or after the current server time and
                // BanStatus is exactly 0. Other status values never count as banned here, whatever
                // the end time.
                if(m_Data.BanEndTime >= ServerHelper.GetServerTime() && m_Data.BanStatus == 0)
                {
                    return true;
                }
                return false;
            }
        }

        public int BanStatus
        {
            get
            {
                return m_Data.BanStatus;
            }
        }

        /// <summary>
        /// Copies the ban end time, reason and type, and stamps BanOptTime with the current server
        /// time. No save mark is requested.
        /// </summary>
        public void BanChar(BanInfo info)
        {
            m_Data.BanEndTime = info.BanEndTime;
            m_Data.BanReason = info.BanReason;
            m_Data.BanStatus = info.BanType;
            m_Data.BanOptTime = ServerHelper.GetServerTime();
            // A negative BanType still records the other fields but leaves BanStartTime at its
            // previous value.
            if(info.BanType >= 0)
            {
                m_Data.BanStartTime = m_Data.BanOptTime;
            }
        }

        #endregion

        public int ChangeJobLevel
        {
            get { return m_Data.ChangeJobLevel; }
            // This setter and those of ChangeJobStage, ExpCSBestRecord, KillerName and KillerGuid
            // mark dirty rather than saving immediately.
            set { m_Data.ChangeJobLevel = value;MarkDirty(); }
        }
        public int ChangeJobStage
        {
            get { return m_Data.ChangeJobStage; }
            set { m_Data.ChangeJobStage = value; MarkDirty(); }
        }

        public long ExpCSBestRecord
        {
            get { return m_Data.ExpCSBestRecord; }
            set { m_Data.ExpCSBestRecord = value; MarkDirty(); }
        }
        /// <summary>
        /// The setters of ExpCSMonsterKill, ExpCSExpGain and ExpCSExpLost request no save mark at
        /// all.
        /// </summary>
        public int ExpCSMonsterKill
        {
            get { return m_Data.ExpCSMonsterKill; }
            set { m_Data.ExpCSMonsterKill = value; }
        }

        public long ExpCSExpGain
        {
            get { return m_Data.ExpCSExpGain; }
            set { m_Data.ExpCSExpGain = value; }
        }

        public long ExpCSExpLost
        {
            get { return m_Data.ExpCSExpLost; }
            set { m_Data.ExpCSExpLost = value; }
        }

        public string KillerName
        {
            get { return m_Data.KillerName; }
            set { m_Data.KillerName = value; MarkDirty(); }
        }

        public long KillerGuid
        {
            get { return m_Data.KillerGuid; }
            set { m_Data.KillerGuid = value; MarkDirty(); }
        }

        #region 推送设置

        public void InitPushSetting()
        {
            // Defaults: quiet hours off, with a window from "23:00" to "07:00" stored as "HH:MM"
            // strings.
            m_Data.PushSetting = new SMDPushSettingUnit();

            m_Data.PushSetting.NoPushTime = new NoPushTimeUnit();
            m_Data.PushSetting.NoPushTime.IsNoPushEnabled = false;
            m_Data.PushSetting.NoPushTime.NoPushStartTime = "23:00";
            m_Data.PushSetting.NoPushTime.NoPushEndTime = "07:00";
        }

        /// <summary>
        /// Turns the "HH:MM" start string into an HHMM integer, e.g. "23:00" gives 2300 and "07:30"
        /// gives 730. The string needs at least one ':', since str[1] is read unconditionally.
        /// </summary>
        public int GetNoPushStartTime()
        {
            string[] str = m_Data.PushSetting.NoPushTime.NoPushStartTime.Split(':');

            int nHour = 0;
            // int.TryParse leaves 0 on failure, so a non-numeric hour or minute counts as 0.
            int.TryParse(str[0], out nHour);
            int nMinute = 0;
            int.TryParse(str[1], out nMinute);

            return nHour*100 + nMinute;
        }

        /// <summary>
        /// Inverse of GetNoPushStartTime: 730 splits into hour 7 and minute 30 and becomes "07:30",
        /// while 2300 becomes "23:00". The value is not range-checked and no save mark is
        /// requested.
        /// </summary>
        public void SetNoPushStartTime(int nTime)
        {
            int nMinute = nTime % 100;
            int nHour = nTime / 100;

            // Values below 10 get a leading "0", so each part has two digits for the range 0 to
            // 99.
            m_Data.PushSetting.NoPushTime.NoPushStartTime = (nHour > 9 ? nHour.ToString() : "0" + nHour.ToString()) + ":" + (nMinute > 9 ? nMinute.ToString() : "0" + nMinute.ToString());
        }

        public int GetNoPushEndTime()
        {
            // Same "HH:MM" to HHMM conversion as the start time, applied to the end string.
            string[] str = m_Data.PushSetting.NoPushTime.NoPushEndTime.Split(':');

            int nHour = 0;
            int.TryParse(str[0], out nHour);
            int nMinute = 0;
            int.TryParse(str[1], out nMinute);

            return nHour*100 + nMinute;
        }

        public void SetNoPushEndTime(int nTime)
        {
            // Same HHMM to "HH:MM" formatting as SetNoPushStartTime, applied to the end string.
            int nMinute = nTime % 100;
            int nHour = nTime / 100;

            m_Data.PushSetting.NoPushTime.NoPushEndTime = (nHour > 9 ? nHour.ToString() : "0" + nHour.ToString()) + ":" + (nMinute > 9 ? nMinute.ToString() : "0" + nMinute.ToString());
        }

        /// <summary>
        /// 是否开启
        /// </summary>
        public bool GetNoPushState()
        {
            return m_Data.PushSetting.NoPushTime.IsNoPushEnabled;
        }

        public void SetNoPushState(bool bSet)
        {
            // No save mark is requested for this change.
            m_Data.PushSetting.NoPushTime.IsNoPushEnabled = bSet;
        }

        /// <summary>
        /// Tags are stored as strings. This returns them as integers in stored order, drops entries
        /// that do not parse and keeps only the first copy of a repeated value, e.g.
        /// "3","x","3","5" gives [3, 5].
        /// </summary>
        public List<int> GetCommonPushTags()
        {
            List<string> tags = m_Data.PushSetting.PushTags;
            List<int> list = new List<int>();
            if(tags.Count > 0)
            {
                for (int i = 0; i < tags.Count; i++)
                {
                    int tag = 0;
                    if(int.TryParse(tags[i],out tag))
                    {
                        if(!list.Contains(tag))
                        {
                            list.Add(tag);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Replaces all stored tags with the decimal text of each value. Duplicates are stored as
        /// given, and no save mark is requested.
        /// </summary>
        public void SetCommonPushTags(List<int> vList)
        {
            m_Data.PushSetting.PushTags.Clear();
            for (int i = 0; i < vList.Count; i++)
            {
                m_Data.PushSetting.PushTags.Add(vList[i].ToString());
            }
        }

        #endregion

        #region 藏宝阁   

        /// <summary>
        /// Returns the live warehouse list, so callers' edits skip the dirty mark.
        /// </summary>
        public List<SMDTreasureWarehouse> GetTreasureWarehouse()
        {
            return m_Data.TreasureWarehouse;
        }

        /// <summary>
        /// Adds a common item, first topping up existing stacks of the same ItemId up to the table
        /// MaxStackSize, then appending whatever is left as a new entry. vItem is stored and
        /// changed by reference, so its ItemCount ends as the leftover. vItem must not be null,
        /// since its ItemCount is read unconditionally.
        /// </summary>
        public void AddTreasureWarehouseItem(SMDComItem vItem)
        {
            SMDTreasureWarehouse newTreasure = new SMDTreasureWarehouse();
            newTreasure.ComItem = vItem;
            if (vItem != null)
            {
                newTreasure.ComItem = vItem;
            }

            int Index = 0;
            // Every entry is visited, so the leftover can spill across several stacks of the same
            // item. Entries holding equipment have a null ComItem and are skipped.
            for (Index = 0; Index < m_Data.TreasureWarehouse.Count; Index++)
            {
                if (m_Data.TreasureWarehouse[Index].ComItem != null)
                {
                    if (m_Data.TreasureWarehouse[Index].ComItem.ItemId == newTreasure.ComItem.ItemId)
                    {
                        //同类物品
                        Tab_CommonItem item = DataInstance<Tab_CommonItem>.Instance.GetDataById(newTreasure.ComItem.ItemId);
                        // Without a common-item table row no merging happens, and the full count
                        // is appended as a new entry.
                        if (item != null)
                        {
                            m_Data.TreasureWarehouse[Index].ComItem.ItemCount += newTreasure.ComItem.ItemCount;
                            // E.g. MaxStackSize 99, a stack of 90 and 20 incoming: the stack
                            // reaches 110, is cut back to 99 and 11 stays in hand for later
                            // stacks. If a stack absorbs all, the count becomes 0, and later
                            // stacks then gain nothing.
                            if (m_Data.TreasureWarehouse[Index].ComItem.ItemCount > item.MaxStackSize)
                            {
                                newTreasure.ComItem.ItemCount = m_Data.TreasureWarehouse[Index].ComItem.ItemCount - item.MaxStackSize;
                                m_Data.TreasureWarehouse[Index].ComItem.ItemCount = item.MaxStackSize;
                            }
                            else
                            {
                                newTreasure.ComItem.ItemCount = 0;
                            }
                        }
                    }


                }

            }
            // A count of 0 means everything was merged, so no new entry is appended.
            if (newTreasure.ComItem.ItemCount != 0)
            {
                m_Data.TreasureWarehouse.Add(newTreasure);
            }
            MarkDirty();
        }

        /// <summary>
        /// Equipment never stacks. Each call appends a new entry whose ComItem stays unset, and
        /// DelTreasureWarehouse(long) relies on that to recognise equipment.
        /// </summary>
        public void AddTreasureWarehouseEquip(SMDEquipItem vEquip)
        {
            SMDTreasureWarehouse newTreasure = new SMDTreasureWarehouse();

            newTreasure.EquipItem = vEquip;
            m_Data.TreasureWarehouse.Add(newTreasure);

            MarkDirty();
        }
        public void DelTreasureWarehouse()
        {
            // Empties the whole warehouse.
            m_Data.TreasureWarehouse.Clear();
            MarkDirty();
        }
        /// <summary>
        /// Removes the first entry whose item guid equals GuidId. Dirty is marked even when nothing
        /// matched.
        /// </summary>
        public void DelTreasureWarehouse(long GuidId)
        {
            for (int Index = 0; Index < m_Data.TreasureWarehouse.Count; Index++)
            {
                // A null ComItem is taken to mean an equipment entry, and its EquipItem guid is
                // compared instead.
                if (m_Data.TreasureWarehouse[Index].ComItem == null)
                {
                    //装备
                    if (m_Data.TreasureWarehouse[Index].EquipItem.ItemGuid == GuidId)
                    {
                        m_Data.TreasureWarehouse.RemoveAt(Index);
                        break;
                    }
                }
                else
                {
                    //非装备
                    if (m_Data.TreasureWarehouse[Index].ComItem.ItemGuid == GuidId)
                    {
                        m_Data.TreasureWarehouse.RemoveAt(Index);
                        break;
                    }
                }
            }

            MarkDirty();
        }

        /// <summary>
        /// Logs one warehouse operation with a copy of the given id and equipment lists, stamped
        /// with the server time. AddRange throws if either list is null.
        /// </summary>
        public void AddTreasureRecord(int OptType, List<int> nItemId, List<SMDEquipItem> EquipList)
        {
            SMDTreasureRecord QueryRecord = new SMDTreasureRecord();
            QueryRecord.EquipItem.AddRange(EquipList);
            QueryRecord.ItemId.AddRange(nItemId);

            QueryRecord.OptTime = ServerHelper.GetServerTime();
            QueryRecord.RecordTpye = OptType;
            m_Data.TreasureRecord.Add(QueryRecord);
            // The check runs after the append: with 49 records, a new one makes 50 and the oldest
            // at index 0 is dropped, so the list stays at 49 or fewer after every call.
            if (m_Data.TreasureRecord.Count >= 50)
            {
                m_Data.TreasureRecord.RemoveAt(0);
            }
            MarkDirty();
        }

        public List<SMDTreasureRecord> GetTreasureRecord()
        {
            return m_Data.TreasureRecord;
        }

        /// <summary>
        /// Index is passed straight to RemoveAt, so an index outside the list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void DelTreasureRecord(int Index)
        {
            m_Data.TreasureRecord.RemoveAt(Index);
            MarkDirty();
        }


        public int GetTreasureValue()
        {
            return m_Data.TreasureValue;
        }

        public void SetTreasureValue(int Value)
        {
            m_Data.TreasureValue = Value;
            MarkDirty();
        }

        public int GetRunesTreasureValue()
        {
            return m_Data.RunesTreasureValue;
        }

        public void SetRunesTreasureValue(int Value)
        {
            m_Data.RunesTreasureValue = Value;
            MarkDirty();
        }

        public int GetEquipTreasureValue()
        {
            return m_Data.EquipTreasureValue;
        }

        public void SetEquipTreasureValue(int Value)
        {
            m_Data.EquipTreasureValue = Value;
            MarkDirty();
        }

        public int GetTreasureMoney()
        {
            return m_Data.TreasureMoney;
        }

        public void SetTreasureMoney(int Value)
        {
            m_Data.TreasureMoney = Value;
            MarkDirty();
        }

        //符文免费抽宝时间
        public void SetFreeRunesTreasureTime(long Value)
        {
            // The free rune draw time is stored as given and marked dirty.
            m_Data.FreeRunesTreasureTime = Value;
            MarkDirty();
        }
        public long GetFreeRunesTreasureTime()
        {
            return m_Data.FreeRunesTreasureTime;
        }


        #endregion

        #region 符文系统

        private void InitRune()
        {
            // Replaces all rune data: the guid counter goes back to 0, so the next CalRuneGuid
            // returns 1.
            m_Data.RuneData = new SMDRuneData();

            //装备列表
            m_Data.RuneData.EquipedRuneList.Clear();
            // Starts with exactly one equipped slot. AddRuneHole adds more, up to 8. An empty slot
            // is a placeholder with Guid, Id and Level set to -1, not a null entry.
            for (int k = 0; k < 1; k++)
            {
                SMDRuneDataUnit sunit = new SMDRuneDataUnit();
                sunit.Guid = -1;
                sunit.Id = -1;
                sunit.Level = -1;
                m_Data.RuneData.EquipedRuneList.Add(sunit);
            }
            //背包列表
            m_Data.RuneData.RuneBagList.Clear();

            m_Data.RuneData.RuneExp = 0;
            m_Data.RuneData.RuneSpar = 0;
            m_Data.RuneData.RuneGuid = 0;

            m_Data.RuneData.SpecialRune1 = null;
            m_Data.RuneData.SpecialRune2 = null;
        }

        public List<SMDRuneDataUnit> GetRuneBagList()
        {
            return m_Data.RuneData.RuneBagList;
        }

        public int RuneSpar => m_Data.RuneData.RuneSpar;

        public int RuneExp => m_Data.RuneData.RuneExp;

        public long CalRuneGuid()
        {
            // Pre-increments the stored counter and returns it, e.g. 0 gives 1 and then 2. Values
            // are unique only within this character's rune data, and no save mark is requested.
            long lInitGuid = m_Data.RuneData.RuneGuid + 1;
            m_Data.RuneData.RuneGuid = lInitGuid;
            return lInitGuid;
        }

        public SMDRuneDataUnit SpeicalRune1
        {
            // The special slots are null when empty. Setting them through these properties
            // requests no save mark.
            get { return m_Data.RuneData.SpecialRune1; }
            set { m_Data.RuneData.SpecialRune1 = value; }
        }
        public SMDRuneDataUnit SpeicalRune2
        {
            get { return m_Data.RuneData.SpecialRune2; }
            set { m_Data.RuneData.SpecialRune2 = value; }
        }

        /// <summary>
        /// 从符文背包列表获取一个符文数据，(只在符文背包列表获取)
        /// </summary>
        public SMDRuneDataUnit GetRuneUnitInBagByGuid(long lGuid)
        {
            // Searches only the bag, returning the first rune with this Guid or null. Equipped and
            // special runes are not searched.
            for(int i = 0;i < m_Data.RuneData.RuneBagList.Count;i ++)
            {
                SMDRuneDataUnit sunit = m_Data.RuneData.RuneBagList[i];
                if(sunit.Guid == lGuid)
                {
                    return sunit;
                }
            }
            return null;
        }

        /// <summary>
        /// 在装备列表中获取对应的符文
        /// </summary>
        public SMDRuneDataUnit GetEquipedRuneUnitByIndex(int nIndex)
        {
            // Returns null for an index outside the equipped list, otherwise the stored slot
            // object, which may be a -1 placeholder.
            if (nIndex < 0 || nIndex >= m_Data.RuneData.EquipedRuneList.Count)
            {
                return null;
            }
            SMDRuneDataUnit sunit = m_Data.RuneData.EquipedRuneList[nIndex];
            return sunit;
        }

        /// <summary>
        /// 卸载一个装备上的符文
        /// </summary>
        public void DemountEquipedRuneUnityByIndex(int nIndex)
        {
            // Moves an equipped rune into the bag. A new bag unit gets the slot's Guid, Id, Level
            // and Jie, and the slot object stays in the list but is reset. No save mark is
            // requested.
            if (nIndex < 0 || nIndex >= m_Data.RuneData.EquipedRuneList.Count)
            {
                return;
            }
            // The slot is not checked for a rune, so demounting an empty slot appends a unit with
            // Guid -1 to the bag.
            SMDRuneDataUnit sunit = GetEquipedRuneUnitByIndex(nIndex);

            //拷贝卸载的符文数据
            SMDRuneDataUnit vnewdemountunit = new SMDRuneDataUnit();
            long lGuid = sunit.Guid;
            int nID = sunit.Id;
            int nLevel = sunit.Level;
            int nJie = sunit.Jie;

            //清空当前位置数据
            m_Data.RuneData.EquipedRuneList[nIndex].Guid = -1;
            m_Data.RuneData.EquipedRuneList[nIndex].Id = -1;
            m_Data.RuneData.EquipedRuneList[nIndex].Jie = 0;
            m_Data.RuneData.EquipedRuneList[nIndex].Level = 1;

            //添加到背包
            vnewdemountunit.Guid = lGuid;
            vnewdemountunit.Id = nID;
            vnewdemountunit.Jie = nJie;
            vnewdemountunit.Level = nLevel;
            m_Data.RuneData.RuneBagList.Add(vnewdemountunit);
        }

        /// <summary>
        /// 卸载特殊符文
        /// </summary>
        public void DemountSpecialRuneByType(int nType)
        {
            // nType 1 and 2 select the two special slots, and any other value does nothing. An
            // empty slot returns at once. Otherwise the rune's Guid, Id, Level and Jie go into a
            // new bag unit and the slot is set to null. No save mark is requested.
            if (nType == 1)
            {
                if (SpeicalRune1 == null)
                {
                    return;
                }
                //拷贝卸载的符文数据
                long lGuid = SpeicalRune1.Guid;
                int nID = SpeicalRune1.Id;
                int nLevel = SpeicalRune1.Level;
                int nJie = SpeicalRune1.Jie;
                //清空当前位置数据
                SpeicalRune1 = null;
                //添加到背包
                SMDRuneDataUnit vnewdemountunit = new SMDRuneDataUnit();
                vnewdemountunit.Guid = lGuid;
                vnewdemountunit.Id = nID;
                vnewdemountunit.Jie = nJie;
                vnewdemountunit.Level = nLevel;
                m_Data.RuneData.RuneBagList.Add(vnewdemountunit);
            }
            else if (nType == 2)
            {
                if (SpeicalRune2 == null)
                {
                    return;
                }
                //拷贝卸载的符文数据
                long lGuid = SpeicalRune2.Guid;
                int nID = SpeicalRune2.Id;
                int nLevel = SpeicalRune2.Level;
                int nJie = SpeicalRune2.Jie;
                //清空当前位置数据
                SpeicalRune2 = null;
                //添加到背包
                SMDRuneDataUnit vnewdemountunit = new SMDRuneDataUnit();
                vnewdemountunit.Guid = lGuid;
                vnewdemountunit.Id = nID;
                vnewdemountunit.Jie = nJie;
                vnewdemountunit.Level = nLevel;
                m_Data.RuneData.RuneBagList.Add(vnewdemountunit);
            }
        }

        /// <summary>
        /// 获取装备孔的数量（不包括特殊符文）
        /// </summary>
        public int GetRuneEquipHoleCount()
        {
            // Counts placeholder slots as well as filled ones.
            return m_Data.RuneData.EquipedRuneList.Count;
        }

        /// <summary>
        /// 获取装备的符文(不包括特殊符文)
        /// </summary>
        public List<SMDRuneDataUnit> GetEquipedRuneList()
        {
            return m_Data.RuneData.EquipedRuneList;
        }

        /// <summary>
        /// 获取当前装备的普通符文和特殊符文
        /// </summary>
        public List<SMDRuneDataUnit> GetEquipedCommonAndSpecialList()
        {
            // Returns a new list, so adding or removing entries leaves the stored lists alone,
            // though the units inside are the stored objects. Empty -1 placeholders are included.
            // A special rune is added only when set and not already present.
            List<SMDRuneDataUnit> list = new List<SMDRuneDataUnit>();
            list.AddRange(m_Data.RuneData.EquipedRuneList);
            if (!list.Contains(this.m_Data.RuneData.SpecialRune1) && m_Data.RuneData.SpecialRune1 != null)
            {
                list.Add(this.m_Data.RuneData.SpecialRune1);
            }
            if (!list.Contains(m_Data.RuneData.SpecialRune2) && m_Data.RuneData.SpecialRune2 != null)
            {
                list.Add(this.m_Data.RuneData.SpecialRune2);
            }

            return list;
        }

        /// <summary>
        /// 添加一个装备符文孔
        /// </summary>
        public void AddRuneHole()
        {
            // The equipped list is capped at 8 slots, and calls beyond that do nothing. Each new
            // hole is a -1 placeholder.
            if (m_Data.RuneData.EquipedRuneList.Count < 8)
            {
                SMDRuneDataUnit sunit = new SMDRuneDataUnit();
                sunit.Guid = -1;
                sunit.Id = -1;
                sunit.Level = -1;
                m_Data.RuneData.EquipedRuneList.Add(sunit);
                this.MarkDirty();
            }
        }

        public void SetRuneSpar(int nSpar)
        {
            m_Data.RuneData.RuneSpar = nSpar;
            MarkDirty();
        }

        public void SetRuneExp(int nExp)
        {
            m_Data.RuneData.RuneExp = nExp;
            MarkDirty();
        }

        /// <summary>
        /// 删除一个背包中符文
        /// </summary>
        public void RemoveRuneUnitInBagByGuid(long lGuid)
        {
            // Removes only the first bag rune with this Guid, marking dirty only when one was
            // removed.
            for(int i = 0;i < m_Data.RuneData.RuneBagList.Count;i ++)
            {
                SMDRuneDataUnit sunit = m_Data.RuneData.RuneBagList[i];
                if(sunit.Guid == lGuid)
                {
                    m_Data.RuneData.RuneBagList.RemoveAt(i);
                    MarkDirty();
                    return;
                }
            }
        }

        /// <summary>
        /// 将符文的信息填充进消息
        /// </summary>
        public void FillRuneData(GC_UserBaseData vMsg)
        {
            // Hands the message the stored rune data as it is.
            vMsg.RuneData = m_Data.RuneData;
        }

        #endregion

        #region 聚魂系统

        public void InitJuHunData()
        {
            // Replaces all JuHun data with two equipped placeholders (Guid -1, Id 0, Level 0) and
            // no core. Unlike InitRune, it does not reset the JuHun guid counter.
            m_Data.JuHunData = new SMDJuHunData();

            //装备列表
            m_Data.JuHunData.EquipList.Clear();
            for (int k = 0; k < 2; k++)
            {
                SMDJuHunDataUnit sunit = new SMDJuHunDataUnit();
                sunit.Guid = -1;
                sunit.Id = 0;
                sunit.Level = 0;
                m_Data.JuHunData.EquipList.Add(sunit);
            }
            m_Data.JuHunData.EquipCore = null;
            //背包列表
            m_Data.JuHunData.JuHunBagList.Clear();

            //聚魂
            m_Data.JuHunData.JuHunExp = 0;
            //聚魂石
            m_Data.JuHunData.JuHunStone = 0;
            //魂力
            m_Data.JuHunData.JuHunSpar = 0;

            m_Data.JuHunData.JuHunStone = 0;
        }

        /// <summary>
        /// 获取聚魂背包列表
        /// </summary>
        public List<SMDJuHunDataUnit> GetJuHunBagList()
        {
            // Returns the live bag list.
            return m_Data.JuHunData.JuHunBagList;
        }

        public int JuHunExp => m_Data.JuHunData.JuHunExp;

        public int JuHunStone => m_Data.JuHunData.JuHunStone;

        public int JuHunSpar => m_Data.JuHunData.JuHunSpar;

        public long CalJuHunGuid()
        {
            // Same pre-increment counter as CalRuneGuid, kept in the JuHun data, with no save
            // mark.
            long lInitGuid = m_Data.JuHunData.JuHunGuid + 1;
            m_Data.JuHunData.JuHunGuid = lInitGuid;
            return lInitGuid;
        }

        /// <summary>
        /// 从聚魂背包列表获取一个聚魂数据，(只在聚魂背包列表获取)
        /// </summary>
        public SMDJuHunDataUnit GetJuHunUnitInBagByGuid(long lGuid)
        {
            // Searches only the bag, returning the first unit with this Guid or null.
            for (int i = 0; i < m_Data.JuHunData.JuHunBagList.Count; i++)
            {
                SMDJuHunDataUnit sunit = m_Data.JuHunData.JuHunBagList[i];
                if (sunit.Guid == lGuid)
                {
                    return sunit;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取聚魂核心
        /// </summary>
        public SMDJuHunDataUnit JuHunCoreUnit => m_Data.JuHunData.EquipCore;

        public SMDJuHunDataUnit GetEquipedJuHunUnitByGuid(long lGuid)
        {
            // Any negative guid returns null at once, so the -1 placeholders in empty slots can
            // never be returned.
            if (lGuid < 0)
            {
                return null;
            }

            SMDJuHunDataUnit sunit = null;

            // Equipped slots are searched first, and only the first match is kept.
            for (int i = 0; i < m_Data.JuHunData.EquipList.Count; i++)
            {
                SMDJuHunDataUnit s = m_Data.JuHunData.EquipList[i];
                if (s.Guid == lGuid)
                {
                    sunit = s;
                    break;
                }
            }

            // With no core slot unlocked, the result comes from the equipped list alone, possibly
            // null.
            if (m_Data.JuHunData.EquipCore == null)
            {
                return sunit;
            }

            //在聚魂列表没有找到，则判断 是否为聚魂核心
            if (sunit == null && m_Data.JuHunData.EquipCore.Guid == lGuid)
            {
                sunit = m_Data.JuHunData.EquipCore;
            }

            return sunit;
        }

        /// <summary>
        /// 获取装备的聚魂
        /// </summary>
        public List<SMDJuHunDataUnit> GetEquipedJuHunList()
        {
            return m_Data.JuHunData.EquipList;
        }

        /// <summary>
        /// 添加一个装备聚魂孔
        /// </summary>
        public void AddJuHunHole()
        {
            // Caps the equipped list at 6 slots. Holes added here are placeholders with Id and
            // Level -1, unlike the initial two slots, which use 0.
            if (m_Data.JuHunData.EquipList.Count < 6)
            {
                SMDJuHunDataUnit sunit = new SMDJuHunDataUnit();
                sunit.Guid = -1;
                sunit.Id = -1;
                sunit.Level = -1;
                m_Data.JuHunData.EquipList.Add(sunit);
                this.MarkDirty();
            }
        }

        /// <summary>
        /// 添加一个装备聚魂核心孔
        /// </summary>
        public void AddJuHunCoreHole()
        {
            // Creates the core slot once, as a placeholder with Guid -1. Later calls find it
            // already set and do nothing.
            if (m_Data.JuHunData.EquipCore == null)
            {
                m_Data.JuHunData.EquipCore = new SMDJuHunDataUnit();

                m_Data.JuHunData.EquipCore.Guid = -1;
                m_Data.JuHunData.EquipCore.Level = 0;
                m_Data.JuHunData.EquipCore.Id = 0;
                this.MarkDirty();
            }
        }

        public void SetJuHunExp(int nExp)
        {
            m_Data.JuHunData.JuHunExp = nExp;
            MarkDirty();
        }

        public void SetJuHunStone(int nStone)
        {
            m_Data.JuHunData.JuHunStone = nStone;
            MarkDirty();
        }

        public void SetJuHunSpar(int nSpar)
        {
            m_Data.JuHunData.JuHunSpar = nSpar;
            MarkDirty();
        }

        /// <summary>
        /// 将聚魂的信息填充进消息
        /// </summary>
        public void FillJuHunData(GC_UserBaseData vMsg)
        {
            // Hands the message the stored JuHun data as it is.
            vMsg.JuHunData = m_Data.JuHunData;
        }

        #endregion

        #region VIP系统

        private void InitVIP()
        {
            // Replaces the VIP block with a new one whose fields are all 0.
            this.m_Data.VIPInfo = new SMDVIPInfo();
            m_Data.VIPInfo.VIPLvl = 0;
            m_Data.VIPInfo.VIPExp = 0;
            m_Data.VIPInfo.VIPTime = 0;
            m_Data.VIPInfo.VIPInvestStartTime = 0;
            m_Data.VIPInfo.VIPInvestType = 0;
            m_Data.VIPInfo.InvestTags = 0;
            m_Data.VIPInfo.ResidueInvestDays = 0;
            m_Data.VIPInfo.RefreshType = 0;
        }

        public int GetVIPInvestRefreshType()
        {
            return m_Data.VIPInfo.RefreshType;
        }

        public void SetVIPInvestRefreshType(int nType)
        {
            m_Data.VIPInfo.RefreshType = nType;
            MarkDirty();
        }

        public int GetResidueInvestDays()
        {
            return m_Data.VIPInfo.ResidueInvestDays;
        }

        public void SetResidueInvestDays(int nDays)
        {
            m_Data.VIPInfo.ResidueInvestDays = nDays;
            MarkDirty();
        }

        public int GetVIPInvestStartTime()
        {
            return m_Data.VIPInfo.VIPInvestStartTime;
        }

        public void SetVIPInvestStartTime(int nTime)
        {
            m_Data.VIPInfo.VIPInvestStartTime = nTime;
            MarkDirty();
        }

        public int GetVIPInvestTags()
        {
            return m_Data.VIPInfo.InvestTags;
        }

        public void SetVIPInvestTags(int nValue)
        {
            m_Data.VIPInfo.InvestTags = nValue;
            MarkDirty();
        }

        public int GetVIPInvestType()
        {
            return m_Data.VIPInfo.VIPInvestType;
        }

        public void SetVIPInvestType(int nValue)
        {
            m_Data.VIPInfo.VIPInvestType = nValue;
            MarkDirty();
        }

        public int GetVIPLvl()
        {
            return m_Data.VIPInfo.VIPLvl;
        }

        public int GetVipExp()
        {
            return m_Data.VIPInfo.VIPExp;
        }

        public long GetVipTime()
        {
            return m_Data.VIPInfo.VIPTime;
        }

        public void SetVipLvl(int nValue)
        {
            // The level is written in two places, VIPInfo and the top-level VipLvl field, and only
            // this setter writes both.
            this.m_Data.VIPInfo.VIPLvl = nValue;
            this.m_Data.VipLvl = nValue;
            MarkDirty();
        }

        public void SetCombatPower(long value)
        {
            this.m_Data.CombatPower = value;
            MarkDirty();
        }

        public int GetTotalRechargeMoney()
        {
            return this.m_Data.TotalRechargeMoney;
        }

        public void SetTotalRechargeMoney(int value)
        {
            this.m_Data.TotalRechargeMoney = value;
            MarkDirty();
        }

        public void SetVipExp(int nValue)
        {
            this.m_Data.VIPInfo.VIPExp = nValue;
            MarkDirty();
        }

        public void AddVipExp(int nValue)
        {
            // Adds nValue to the stored VIP experience. Negative values lower it.
            this.m_Data.VIPInfo.VIPExp += nValue;
            MarkDirty();
        }

        public void SetVipTime(long nValue)
        {
            this.m_Data.VIPInfo.VIPTime = nValue;
            MarkDirty();
        }

        /// <summary>
        /// Returns the stored VIP block.
        /// </summary>
        public SMDVIPInfo GetVipInfo()  
        {     
            return this.m_Data.VIPInfo;
        }

        public void SetTodayConsumption(long nValue)
        {
            this.m_Data.TodayConsumption = nValue;
            this.MarkDirty();
        }
        public long GetTodayConsumption()
        {
            return this.m_Data.TodayConsumption;
        }

        #endregion

        #region 天赋系统

        private void InitTianFu()
        {
            // Replaces TianFu data with a new block at zero points and an empty list.
            m_Data.TianFuData = new SMDTianFuData();
            m_Data.TianFuData.TotlePoint = 0;
            m_Data.TianFuData.UnUsePoint = 0;
            m_Data.TianFuData.TianFuUnitList.Clear();
        }

        public int TianFuTotlePoint => m_Data.TianFuData.TotlePoint;

        public int TianFuUnUsePoint => m_Data.TianFuData.UnUsePoint;

        public List<SMDTianFuUnit> TianFuList => m_Data.TianFuData.TianFuUnitList;

        /// <summary>
        /// Granted points raise the total and the unused pool together, e.g. total 10 with 3 unused
        /// plus 2 gives 12 and 5. Spending is not handled here.
        /// </summary>
        public void AddTianFuTotlePoint(int nCount)
        {
            m_Data.TianFuData.TotlePoint += nCount;
            m_Data.TianFuData.UnUsePoint += nCount;
            MarkDirty();
        }

        #endregion
    }

}
