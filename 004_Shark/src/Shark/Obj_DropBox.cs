/*
 * Models a scene drop box: a pooled object that holds a shuffled list of item slots and hands them
 * out to users who may pick them up. Init sets the item slots and the owner lists.
 * CanAddItemToUser gates the AddAllItemToUser and AddItemToUser paths, which call AddItemToBag for
 * each slot, blank the slots that were granted and send index updates to one player or to the
 * zone. Tick releases ownership when the owner time passes, and Downcast resets state before the
 * pool reuses the box. A taken slot keeps its position as a placeholder with ItemId -1, so client
 * indices stay aligned.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    class Obj_DropBox : Obj, IPoolAllocatedObject<Obj_DropBox>
    {
        /// <summary>
        /// Current owners; Tick can clear this list to open the box to everyone, and pickups and
        /// update messages check it.
        /// </summary>
        private List<long> m_OwnerGuidList = new List<long>();
        /// <summary>
        /// Owners fixed at Init. Visibility checks use this list, so owners still see the box after
        /// m_OwnerGuidList is cleared.
        /// </summary>
        private List<long> m_OriginOwnerList = new List<long>();
        private bool m_bBroadcastAll = false;
        /// <summary>
        /// Slots not yet granted. When it reaches zero the box is deactivated.
        /// </summary>
        private int m_nLeftCount = 0;

        private List<SimpleItem> m_ItemList = null;

        /// <summary>
        /// Server time at which ownership lapses for a broadcast box. Tick sets it to -1 once the
        /// release has run, so the release happens only once.
        /// </summary>
        private long m_lOwnerTime = 0;
        private string _monsterName;

        private int _sceneClassId;
        private int nMonObjId;

        private bool m_bOwnerIsRobot = false;

        public void Init(List<SimpleItem> list, bool bBroadcastAll, long ownerGuid, long ownerTime, string monsterName, int sceneClassId, int MonObjId, bool ownerIsRobot)
        {
            Init(list, bBroadcastAll, new List<long>() { ownerGuid },
                ownerTime, monsterName, sceneClassId, MonObjId, ownerIsRobot);
        }


        /// <summary>
        /// Both owner lists are appended to rather than replaced, so they must be empty before
        /// Init, as Downcast leaves them. The caller's list object is kept and reordered in place,
        /// not copied.
        /// </summary>
        public void Init(List<SimpleItem> list, bool bBroadcastAll, List<long> lstOwner, long ownerTime, string monsterName, int sceneClassId, int MonObjId, bool ownerIsRobot = false)
        {
            m_ItemList = list;
            // The list is shuffled before the count is taken, so the slot indices later sent to
            // clients refer to the shuffled order.
            ListRandom(m_ItemList);

            m_nLeftCount = m_ItemList.Count;

            m_bBroadcastAll = bBroadcastAll;
            m_OwnerGuidList.AddRange(lstOwner);
            m_OriginOwnerList.AddRange(lstOwner);
            m_lOwnerTime = ownerTime;
            _monsterName = monsterName;
            _sceneClassId = sceneClassId;
            nMonObjId = MonObjId;
            m_bOwnerIsRobot = ownerIsRobot;
        }

        /// <summary>
        /// Walks each position i and swaps it with an index from Random.Next(0, Count - 1). A list
        /// of zero or one item is left unchanged.
        /// </summary>
        void ListRandom(List<SimpleItem> myList)
        {
            Random ran = new Random();
            int index = 0;
            SimpleItem temp;
            for (int i = 0; i < myList.Count; i++)
            {
                index = ran.Next(0, myList.Count - 1);
                if (index != i)
                {
                    temp = myList[i];
                    myList[i] = myList[index];
                    myList[index] = temp;
                }
            }
        }


        public List<long> OwnerGuidList
        {
            get { return m_OwnerGuidList; }
        }

        public override ObjType GetObjType()
        {
            return ObjType.Type_DropBox;
        }

        /// <summary>
        /// Placeholder slots with ItemId -1 are sent as well, so a client's indices match the
        /// server's list.
        /// </summary>
        public override object CreateNewObjectMsg()
        {
            GC_DROPITEM_INFO msg = new GC_DROPITEM_INFO();
            msg.ownerGuid.AddRange(m_OwnerGuidList);
            msg.objId = ObjId;
            msg.MonObjId = nMonObjId;
            msg.pos_x = GetScenePos().x;
            msg.pos_z = GetScenePos().z;
            if (m_ItemList != null)
            {
                for (int i = 0; i < m_ItemList.Count; ++i)
                {
                    msg.dropItemIds.Add(m_ItemList[i].ItemId);
                }
            }
            // Remaining lifetime as the difference of the two times, narrowed to int.
            msg.LeftTime = (int)(LifeEndTime - NowTime);
            return msg;
        }

        public override object CreateDelObjectMsg()
        {
            GC_DELETE_OBJ msg = new GC_DELETE_OBJ();
            msg.serverId = ObjId;
            return msg;
        }

        public override bool CanSeeMe(Obj_User vUser)
        {
            // When the box is not broadcast to everyone, only the original owners see it.
            if (m_bBroadcastAll || m_OriginOwnerList.Contains(vUser.GetGuid().m_lGuid))
                return true;

            return false;
        }

        /// <summary>
        /// Ownership expiry applies only to broadcast boxes that still have owners and a real
        /// expiry time. For a robot owner, every untaken slot is reported as picked up by the first
        /// owner and the box is deactivated. Otherwise ownership is dropped and an update with no
        /// indices tells the zone that anyone may now pick it up.
        /// </summary>
        public override void Tick()
        {
            base.Tick();
            if (m_bBroadcastAll)
            {
                if (m_lOwnerTime != -1 && m_OwnerGuidList.Count > 0)
                {
                    if (NowTime > m_lOwnerTime)
                    {
                        if (m_bOwnerIsRobot)
                        {
                            List<int> vList = new List<int>();
                            if (m_ItemList != null && m_ItemList.Count > 0)
                            {
                                for (int i = 0; i < m_ItemList.Count; i++)
                                {
                                    if (m_ItemList[i].ItemId != -1)
                                    {
                                        vList.Add(i);
                                    }
                                }
                            }
                            if (vList.Count > 0)
                            {
                                if (m_bBroadcastAll)
                                {
                                    BroadCastDropBoxUpdateMsg(vList, m_OwnerGuidList[0]);
                                }
                            }
                            // Robot-owned items are not granted to anyone; the slots are discarded
                            // with the box.
                            m_ItemList.Clear();
                            SetActiveFlag(false);
                        }
                        else
                        {
                            m_lOwnerTime = -1;
                            m_OwnerGuidList.Clear();
                            BroadCastDropBoxUpdateMsg();
                        }
                    }
                }
            }
        }

        public void InitPool(ObjectPool<Obj_DropBox> objPool)
        {
            m_Pool = objPool;
        }

        /// <summary>
        /// Prepares the box for pool reuse. It clears the owner lists that Init appends to and
        /// empties the held item list.
        /// </summary>
        public Obj_DropBox Downcast()
        {
            m_OwnerGuidList.Clear();
            m_OriginOwnerList.Clear();
            m_bBroadcastAll = false;

            m_ItemList.Clear();
            m_nLeftCount = 0;

            m_lOwnerTime = 0;

            _monsterName = "";
            _sceneClassId = 0;

            return this;
        }

        public override void Recycle()
        {
            m_Pool.Recycle(this);
        }

        ObjectPool<Obj_DropBox> m_Pool;

        /// <summary>
        /// A user may take items when their guid is among the current owners or when the owner list
        /// is empty, for example after Tick has released ownership.
        /// </summary>
        public bool CanAddItemToUser(Obj_User vUser)
        {
            if (m_OwnerGuidList.Count < 0)
            {
                return true;
            }

            if (m_OwnerGuidList.Contains(vUser.GetGuid().m_lGuid) || m_OwnerGuidList.Count == 0)
            {
                return true;
            }

            return false;
        }

        public bool IsOnlyOwner(Obj_User user)
        {
            if (m_OwnerGuidList.Count != 1)
                return false;

            if (m_OwnerGuidList[0] == user.GetGuid().m_lGuid)
                return true;

            return false;
        }
        /// <summary>
        /// Grants every non-placeholder slot in order and collects the indices that succeeded into
        /// a single update. Example: three slots with slot 1 already taken; slot 0 succeeds and
        /// slot 2 fails, so the update lists {0} and m_nLeftCount drops by one.
        /// </summary>
        public void AddAllItemToUser(Obj_User vUser)
        {
            if (!CanAddItemToUser(vUser))
                return;

            List<int> vList = new List<int>();
            if (m_ItemList != null && m_ItemList.Count > 0)
            {
                for (int i = 0; i < m_ItemList.Count; i++)
                {
                    SimpleItem item = m_ItemList[i];
                    if (item.ItemId == -1)
                        continue;

                    bool bRet = AddItemToBag(vUser, ref item);
                    // The item is written back even on failure, because AddItemToBag can lower its
                    // Count when it grants only part of a multi-copy equip slot.
                    m_ItemList[i] = item;

                    if (bRet)
                    {
                        // The slot becomes a placeholder instead of being removed, so later
                        // indices do not shift.
                        m_ItemList[i] = new SimpleItem(-1, 0, false, -1);
                        m_nLeftCount--;
                        vList.Add(i);
                    }
                }
            }

            if (vList.Count > 0)
            {
                if (m_bBroadcastAll)
                {
                    BroadCastDropBoxUpdateMsg(vList, vUser.GetGuid().m_lGuid);
                }
                else
                {
                    SendDropBoxUpdateMsg(vUser.GetPlayer(), vList, vUser.GetGuid().m_lGuid);
                }
            }

            // The box is deactivated only when no slots remain; failed slots keep it alive.
            if (m_nLeftCount <= 0)
                SetActiveFlag(false);
        }

        public void AddToOnlyOwner(Obj_User user)
        {
            if (IsOnlyOwner(user))
            {
                AddAllItemToUser(user);
            }
        }

        /// <summary>
        /// Single-slot version of AddAllItemToUser. Out-of-range indices, a null list and
        /// already-taken placeholder slots are ignored without sending anything.
        /// </summary>
        public void AddItemToUser(Obj_User vUser, int nIndex)
        {
            if (!CanAddItemToUser(vUser))
                return;

            if (m_ItemList != null && nIndex >= 0 && m_ItemList.Count > nIndex)
            {
                SimpleItem item = m_ItemList[nIndex];
                if (item.ItemId == -1)
                    return;


                bool bRet = AddItemToBag(vUser, ref item);
                // The item is written back for the same reason as in AddAllItemToUser, so a partly
                // granted equip keeps its remaining count.
                m_ItemList[nIndex] = item;

                if (bRet)
                {
                    List<int> vList = new List<int>();
                    vList.Add(nIndex);
                    if (m_bBroadcastAll)
                    {
                        BroadCastDropBoxUpdateMsg(vList, vUser.GetGuid().m_lGuid);
                    }
                    else
                    {
                        SendDropBoxUpdateMsg(vUser.GetPlayer(), vList, vUser.GetGuid().m_lGuid);
                    }

                    m_ItemList[nIndex] = new SimpleItem(-1, 0, false, -1);
                    m_nLeftCount--;

                    if (m_nLeftCount <= 0)
                        SetActiveFlag(false);
                }

            }

        }


        /// <summary>
        /// Grants one slot to the user according to its item class. It returns true when the grant
        /// succeeds, and for some classes it also fires a drop-success notification when quality
        /// thresholds are met. The ref item can be changed by the equip branch.
        /// </summary>
        private bool AddItemToBag(Obj_User vUser, ref SimpleItem vItem)
        {
            bool bRet = false;

            EItemClass eItemClass = ItemTool.GetItemClass(vItem.ItemId);


            // Runs before anything is granted, so the user's auto-sale step happens ahead of the
            // bag checks made by the grant calls below.
            vUser.AutoSale();


            if (vItem.ItemId == 150000010)
            {
                // The silver amount is scaled by the user's drop bonus in units of 1/10000 and
                // truncated to long. Example: Count 1000 with MoneyDropPercent 2500 gives 1000 ×
                // 1.25 = 1250.
                long money = (long) (vItem.Count * (1f + vUser.ActualProperty.MoneyDropPercent / 10000f));
                vUser.AddMoney(MONEYTYPE.MONEY_SILVER, money, EMoneySource.Drop_MoneySilver);
                bRet = true;
                // 银币不通知客户端
            }
            else if (eItemClass == EItemClass.EquipClass || eItemClass == EItemClass.EquipDiamondClass)
            {
                Tab_CommonItem vInfoComItem =
                    DataInstance<Tab_CommonItem>.Instance.GetDataById(vItem.ItemId);
                Tab_EquipAttr vInfoEquip =
                    DataInstance<Tab_EquipAttr>.Instance.GetDataById(vItem.ItemId);
                // Each copy is a separate equip. Copies stop at the first failure and the given
                // ones are taken off the slot's count, so the slot is taken only when every copy
                // was given. A Count of 0 returns false.
                for (; vItem.Count > 0; vItem.Count--)
                {
                    bRet = AddEquip(vUser, vInfoComItem, vInfoEquip, vItem.IsBind);
                    if (!bRet)
                        break;
                }
            }
            else if (eItemClass == EItemClass.ShenShou)
            {
                List<long> shenshouGuids = new List<long>();
                // The guids of the created entries are collected so each one can be checked for
                // the notification.
                bRet = ItemOperator.CreateShenShouToUser(vUser, vItem.ItemId, vItem.Count, 0, EItemSource.Drop_ShenShou, true, shenshouGuids);
                for (int i = 0; i < shenshouGuids.Count; i++)
                {
                    SMDShenShouItem shenshouItem = vUser.GetShenShouItemByGuid(shenshouGuids[i]);
                    if (shenshouItem != null)
                    {
                        Tab_ShenShouEquipBase quality =
                            DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vItem.ItemId);

                        if (quality != null)
                        {
                            // Notifies only when the configured quality is at least 4 and the
                            // created entry has at least 2 stars.
                            if (quality.Quality >= 4 && shenshouItem.StarCount >= 2)
                            {
                                DropBoxOperator.OnDropBoxAddItemSuccess(vItem.ItemId, vItem.Count, _sceneClassId, _monsterName, vUser, null, shenshouItem, null, null, null, null);
                            }
                        }
                    }
                }
            }
            else if (eItemClass == EItemClass.ShenWangEquipClass)
            {
                List<long> shenWangGuids = new List<long>();
                bRet = ItemOperator.CreateShenWangZhanJieToUser(vUser, vItem.ItemId, vItem.Count, EItemSource.Drop_ShenShou,
                    true, shenWangGuids);
                for (int i = 0; i < shenWangGuids.Count; i++)
                {
                    SMDShenWangEquip equipData =
                        vUser.ShenWangEquipData(vUser.GetCurrSeasonId(), 1, shenWangGuids[i]);
                    if (equipData != null)
                    {
                        Tab_ShenWangZhanJiaEquip equipConfig =
                            DataInstance<Tab_ShenWangZhanJiaEquip>.Instance.GetDataById(vItem.ItemId);
                        if (equipConfig != null)
                        {
                            if (equipConfig.SystemRemind != -1)
                            {
                                // Fires one notification of count 1 for every copy in the slot,
                                // repeated for each created guid whose data and config are found.
                                for (int j = 0; j < vItem.Count; j++)
                                {
                                    DropBoxOperator.OnDropBoxAddItemSuccess(vItem.ItemId, 1, _sceneClassId, _monsterName, vUser, null, null, equipData, null, null, null);
                                }
                            }
                        }
                    }
                }
            }
            else if (eItemClass == EItemClass.WarPet)
            {
                List<long> petGuids = new List<long>();
                bRet = ItemOperator.CreateWarPetToUser(vUser, vItem.ItemId, vItem.Count, EItemSource.Drop_ShenShou, true, petGuids);
                for (int i = 0; i < petGuids.Count; i++)
                {
                    SMDWarPetEquipData equipData = vUser.GetSMDWarPetEquipData(petGuids[i]);
                    if (equipData != null)
                    {
                        Tab_WarPetEquip equipConfig =
                            DataInstance<Tab_WarPetEquip>.Instance.GetDataById(vItem.ItemId);
                        if (equipConfig != null)
                        {
                            if (equipConfig.SystemRemind != -1)
                            {
                                for (int j = 0; j < vItem.Count; j++)
                                {
                                    // Same pattern as the ShenWang branch: one notification per
                                    // copy for each found entry whose config has SystemRemind set.
                                    DropBoxOperator.OnDropBoxAddItemSuccess(vItem.ItemId, 1, _sceneClassId, _monsterName, vUser, null, null, null, equipData, null, null);
                                }
                            }
                        }
                    }
                }
            }
            else if (eItemClass == EItemClass.OldGodItem)
            {
                List<long> itemGuids = new List<long>();
                bRet = ItemOperator.CreateOldGodItem(vUser, vItem.ItemId, vItem.Count, EItemSource.Drop_ShenShou,
                    true, itemGuids);
                for (int i = 0; i < itemGuids.Count; i++)
                {
                    SMDOldGodItemUnit itemData = vUser.GetOldGodItemByGuidInBagList(itemGuids[i]);
                    if (itemData != null)
                    {
                        Tab_OldGodItemBase itemConfig =
                            DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(vItem.ItemId);
                        if (itemConfig != null)
                        {
                            if (itemConfig.Quality >= 5)
                            {
                                // This branch and the OldGodDiamond branch pass the user's current
                                // scene class id, not the _sceneClassId stored at Init.
                                DropBoxOperator.OnDropBoxAddItemSuccess(vItem.ItemId, vItem.Count,vUser.CurSceneClassId, _monsterName, vUser, null, null, null, null,
                                    itemData, null);
                            }
                        }
                    }
                }

            }
            else if (eItemClass == EItemClass.OldGodDiamond)
            {
                List<long> itemGuids = new List<long>();
                bRet = ItemOperator.CreateOldGodDiamond(vUser, vItem.ItemId, vItem.Count, EItemSource.Drop_ShenShou,
                    true,vItem.IsBind, itemGuids);
                for (int i = 0; i < itemGuids.Count; i++)
                {
                    SMDOldGodDiamondUnit itemData = vUser.GetOldGodDiamondByGuidInDiamondList(itemGuids[i]);
                    if (itemData != null)
                    {
                        Tab_OldGodDiamondBase itemConfig =
                            DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(vItem.ItemId);
                        if (itemConfig != null)
                        {
                            // Diamonds notify only at Step 5 or higher; the OldGodItem branch uses
                            // Quality 5 or higher.
                            if (itemConfig.Step >= 5)
                            {
                                DropBoxOperator.OnDropBoxAddItemSuccess(vItem.ItemId, vItem.Count, vUser.CurSceneClassId, _monsterName, vUser, null, null, null, null,
                                    null, itemData);
                            }
                        }
                    }
                }
            }
            else
            {
                // Generic bag items notify on every successful grant, with no threshold.
                bRet = ItemOperator.CreateItemToBag(vUser, vItem.ItemId, vItem.Count, true, EItemSource.Drop_ShenShou, false, vItem.IsBind);
                if (bRet)
                {
                    DropBoxOperator.OnDropBoxAddItemSuccess(vItem.ItemId, vItem.Count, _sceneClassId, _monsterName, vUser, null, null, null, null, null, null);
                }
            }

            return bRet;
        }

        /// <summary>
        /// Creates and adds a single equip copy. It returns false when the user or either table row
        /// is null or when adding fails, and it notifies only for equips rolled with at least 2
        /// stars.
        /// </summary>
        bool AddEquip(Obj_User user, Tab_CommonItem vInfoComItem, Tab_EquipAttr vInfoEquip, bool isBind)
        {
            if (!(user != null && vInfoComItem != null && vInfoEquip != null))
            {
                return false;
            }

            SMDEquipItem equip = ItemOperator.CreateEquip(user, vInfoComItem, vInfoEquip, isBind);

            if (ItemOperator.AddEquipToUser(user, equip, false, true, EItemSource.Drop_СommonItem))
            {
                if (equip.StarCount >= 2)
                {
                    DropBoxOperator.OnDropBoxAddItemSuccess(vInfoComItem.Id, 1, _sceneClassId, _monsterName, user, equip, null, null, null, null, null);
                }
                return true;
            }

            return false;
        }


        /// <summary>
        /// Sends the update to one player only, for boxes that are not broadcast to everyone. When
        /// vList is null, pickupGuid is left unset.
        /// </summary>
        private void SendDropBoxUpdateMsg(Player vPlayer, List<int> vList, long lPickUpGuid)
        {
            GC_UpdateDropItem vUpdateItemMsg = new GC_UpdateDropItem();
            vUpdateItemMsg.objId = ObjId;
            vUpdateItemMsg.ownerList.AddRange(m_OwnerGuidList);
            if (vList != null)
            {
                vUpdateItemMsg.delIndexs.AddRange(vList);
                vUpdateItemMsg.pickupGuid = lPickUpGuid;
            }

            if (vPlayer != null)
            {
                vPlayer.SendMessage(vUpdateItemMsg);
            }
        }

        /// <summary>
        /// Does nothing unless the box is broadcast to everyone. Tick calls it with no arguments to
        /// push an ownership-only change, in which case no indices or picker guid are set.
        /// </summary>
        private void BroadCastDropBoxUpdateMsg(List<int> vList = null, long lPickUpGuid = -1)
        {
            if (!m_bBroadcastAll)
            {
                return;
            }

            GC_UpdateDropItem vUpdateItemMsg = new GC_UpdateDropItem();
            vUpdateItemMsg.objId = ObjId;
            vUpdateItemMsg.ownerList.AddRange(m_OwnerGuidList);
            if (vList != null)
            {
                vUpdateItemMsg.delIndexs.AddRange(vList);
                vUpdateItemMsg.pickupGuid = lPickUpGuid;
            }

            GetScene().BroadCast(vUpdateItemMsg, ZoneID);
        }
    }
}
