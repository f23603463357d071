/*
 * Handles several player-side features: dream-land member unlocks and passive skills, model id
 * lookup for cloth, weapon and hair, item bag sorting and temp bag lookup, item-gain broadcasts,
 * equipment slot strengthening one step at a time or in batch, and auto-equipping a ShouHu item.
 * Table rows come from DataInstance<T> singletons and are often looked up by composite keys such
 * as tabId * 100 + n or slot * Level_Max + level. Strengthening reads and writes each slot's level
 * and exp through GetEquipStrengthenLvl/Exp and SetEquipStrengthenLvl/Exp, then recalculates
 * properties, advances missions and achievements, and replies to the client. The two broadcast
 * methods filter through the item and get-path tables, build a list of chat links, and hand it to
 * ChatOperator.SendSystemShoutChat.
 */
using System;
using System.Collections.Generic;
using static LogSystem;



namespace Shark
{
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using System.Linq;
    using ActivityTypeId = Int32;



    //--------------------------------
    //@note  角色类 (玩家本身)
    //--------------------------------\
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Spends the configured item cost to unlock the next equip slot of one dream-land member
        /// and reports it to the client. Every failed check returns silently, with no message sent
        /// and nothing spent.
        /// </summary>
        private void AddUnlockDreamLandMember(int tabId)
        {
            Tab_HuanJingBase tabBase = DataInstance<Tab_HuanJingBase>.Instance.GetDataById(tabId);
            if (tabBase == null)
            {
                return;
            }
            // A null member record ends the call before any cost is checked.
            SMDDreamlandBase data = GetDreamLandMember(tabBase.Id);
            if (data == null)
            {
                return;
            }
            // The unlock cap is the number of '|'-separated entries in HuanJingEquip: a value with
            // three entries lets UnLockCount reach 3, after which nothing more unlocks.
            if (data.UnLockCount >= tabBase.HuanJingEquip.Split('|').Length)
            {
                return;
            }
            // Slot rows are keyed as member table id * 100 + the slot number being unlocked, so
            // member 12 with 2 slots already open reads row 1203. Keys stay distinct only while
            // slot numbers stay below 100.
            int curSlotTab = tabId * 100 + data.UnLockCount + 1;
            Tab_HuanJingEquipSlot tabData = DataInstance<Tab_HuanJingEquipSlot>.Instance.GetDataById(curSlotTab);
            if (tabData == null)
            {
                return;
            }
            // A negative CostItemId stops the unlock before any count or deletion.
            if (tabData.CostItemId < 0)
            {
                return;
            }
            int ownedCount = ItemOperator.GetItemCount(this, tabData.CostItemId);
            if (ownedCount < tabData.CostItemCount)
            {
                return;
            }
            // Items are removed only after the count check passes, and UnLockCount is raised after
            // the deletion, so the message sent next carries the new count.
            ItemOperator.DeleteItemById(this, tabData.CostItemId, EItemDel.EItem_DreamLand, tabData.CostItemCount);
            data.UnLockCount++;
            SendDreamLandMsg(DreamLandOpt.E_Unlock, data, tabId, 0);
        }

        /// <summary>
        /// Sets the mission flag whose id the dream-land type row stores in Flagid; an unknown type
        /// id changes nothing.
        /// </summary>
        private void SetDreamLandSeeAnimation(int tabId)
        {
            Tab_HuanJingType tabData = DataInstance<Tab_HuanJingType>.Instance.GetDataById(tabId);
            if (tabData == null)
            {
                return;
            }
            SetMissionMF((EMissionFlagId)tabData.Flagid, true);
        }

        private void AddDreamLandMemberSkill(SMDDreamlandBase member)
        {
            // Skill rows use the same times-100 keying: member 12 at skill level 3 reads row 1203.
            int tabId = member.TabId * 100 + member.SkillLevel;
            Tab_HuanJingSkill tabData = DataInstance<Tab_HuanJingSkill>.Instance.GetDataById(tabId);
            if (tabData == null)
            {
                return;
            }
            for (int index = 0; index < tabData.PassiveSkillIdList.Count; index++)
            {
                // Entries that are zero or negative are skipped and add no skill.
                if (tabData.PassiveSkillIdList[index] > 0)
                {
                    AddNewPassiveSkill(tabData.PassiveSkillIdList[index]);
                }
            }
        }

        /// <summary>
        /// Grants the single passive skill of a fetter row when the row exists and its skill id is
        /// positive.
        /// </summary>
        private void AddDreamLandFetterSkill(SMDDreamlandFetter member)
        {
            Tab_HuanJingJiBan tabData = DataInstance<Tab_HuanJingJiBan>.Instance.GetDataById(member.TabId);
            if (tabData != null && tabData.PassiveSkillId > 0)
            {
                AddNewPassiveSkill(tabData.PassiveSkillId);
            }
        }

        /// <summary>
        /// Wraps a member record in a GC_DreamlandBase_Ret with the operation code and two free
        /// integers; the unlock path passes the member's table id as opt1 and 0 as opt2.
        /// </summary>
        private void SendDreamLandMsg(DreamLandOpt opt, SMDDreamlandBase data, int opt1, int opt2)
        {
            GC_DreamlandBase_Ret value = new GC_DreamlandBase_Ret();
            value.Data = data;
            value.Type = (int)opt;
            value.Opt1 = opt1;
            value.Opt2 = opt2;
            GetPlayer().SendMessage(value);
        }

        /// <summary>
        /// Fetter variant: sends only the record and the operation code, with no extra integers.
        /// </summary>
        private void SendDreamLandMsg(DreamLandOpt opt, SMDDreamlandFetter data)
        {
            GC_DreamlandFetter_Ret value = new GC_DreamlandFetter_Ret();
            value.Data = data;
            value.Type = (int)opt;
            GetPlayer().SendMessage(value);
        }

        public int GetEquipedWeaponID()
        {
            // -1 is returned when nothing sits in the weapon equip point.
            int iWeaponID = -1;
            SMDEquipItem equip = GetItemBag().GetEquipedByComponent((int)EEquipPoint.EEquip_Weapon);
            if (equip != null)
            {
                iWeaponID = equip.ItemId;
            }
            return iWeaponID;
        }


        /// <summary>
        /// 获取已装备衣服的ModelID
        /// </summary>
        /// <returns></returns>
        public int GetEquipedClothModelID()
        {
            // -1 means no cloth is equipped or it has no Tab_EquipAttr row; GetClothModelId and
            // GetPvPClothModelId treat any negative value as not found and fall through.
            int modelID = -1;
            SMDEquipItem equip = GetItemBag().GetEquipedByComponent((int)EEquipPoint.EEquip_Cloth);
            if (equip != null)
            {
                Tab_EquipAttr attr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equip.ItemId);
                if (attr != null)
                {
                    modelID = attr.ModelId;
                }
            }
            return modelID;
        }

        /// <summary>
        /// 获取已装备武器的ModelID
        /// </summary>
        /// <returns></returns>
        public int GetEquipedWeaponModelID()
        {
            // Same lookup as the cloth version, for the weapon equip point.
            int modelID = -1;
            SMDEquipItem equip = GetItemBag().GetEquipedByComponent((int)EEquipPoint.EEquip_Weapon);
            if (equip != null)
            {
                Tab_EquipAttr attr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equip.ItemId);
                if (attr != null)
                {
                    modelID = attr.ModelId;
                }
            }
            return modelID;
        }

        /// <summary>
        /// 整理物品栏
        /// </summary>
        public void SortItemBag(int nWarehouseIndex)
        {
            // SortComItem is given AutoBindData; a null or empty result sends no reply, so the
            // client hears back only when the sort returned items.
            List<SMDComItem> result = GetItemBag().SortComItem(nWarehouseIndex, AutoBindData);
            if (result != null && result.Count > 0)
            {
                GC_SortItemBag_Ret msg = new GC_SortItemBag_Ret();

                msg.SortResult.AddRange(result);

                msg.WarehouseIndex = nWarehouseIndex;
                GetPlayer().SendMessage(msg);
            }
        }

        /// <summary>
        /// 获取玩家临时包裹里最后一个物品的Guid
        /// ItemId 输出物品Id
        /// </summary>
        public long GetLastTmpItemGuid(out int ItemId)
        {
            ItemId = -1;
            SMDComItem comItem = null;
            SMDEquipItem equipItem = null;

            // The candidates are the first entry of the common temp bag list and the first entry
            // of the equip temp bag list; with both lists empty the method returns -1 and ItemId
            // stays -1.
            List<SMDComItem> lComItem = GetItemBag().GetComTmpBagItemList();
            if (lComItem.Count > 0)
            {
                comItem = lComItem.First();
            }

            List<SMDEquipItem> lEquipItem = GetItemBag().GetEquipTmpBagItemList();
            if (lEquipItem.Count > 0)
            {
                equipItem = lEquipItem.First();
            }

            if (comItem == null && equipItem == null)
            {
                return -1;
            }

            if (comItem == null)
            {
                ItemId = equipItem.ItemId;
                return equipItem.ItemGuid;
            }
            else if (equipItem == null)
            {
                ItemId = comItem.ItemId;
                return comItem.ItemGuid;
            }
            else
            {
                // With both candidates present, the one with the smaller ItemData wins, and on a
                // tie the equip item is chosen. ItemId and the returned guid use the same
                // comparison, so they always describe the same item.
                ItemId = comItem.ItemData < equipItem.ItemData ? comItem.ItemId : equipItem.ItemId;
                return comItem.ItemData < equipItem.ItemData ? comItem.ItemGuid : equipItem.ItemGuid;
            }
        }

        /// <summary>
        /// Recomputes cloth, weapon and hair model ids and applies them through OnModleChange. Only
        /// when the player is in a team does it push the cloth and weapon models, a -1 in the next
        /// position, and the avatar colour info.
        /// </summary>
        public void ChangeUserModel(EInfoType type = EInfoType.EInfo_Model)
        {
            ModelId = GetClothModelId();
            CurWeaponModelId = GetWeaponModelId();
            CurHairModelId = GetHairModelId();
            OnModleChange();

            if (IsInTeam())
            {
                SyncInfoToTeam(
                    type,
                    ModelId,
                    CurWeaponModelId,
                    -1, GetAvatarColorInfo());
            }
        }
        /// <summary>
        /// 获得衣服模型ID
        /// 如果没有装备衣服则获得默认模型
        /// </summary>
        /// <returns></returns>
        public int GetClothModelId()
        {
            // Lookup order is avatar cloth, then equipped cloth, then the occupation's
            // DefaultModel for MenPai. If no occupation row exists, a debug line is logged and the
            // negative value is returned.
            int iModelID = GetAvatarClothModelId();
            if (iModelID < 0)
            {
                iModelID = GetEquipedClothModelID();
            }
            if (iModelID < 0)
            {
                //没有装备衣服获得默认
                Tab_OccupationBase tabOccu = DataInstance<Tab_OccupationBase>.Instance.GetDataById(MenPai);
                if (tabOccu != null)
                {
                    iModelID = tabOccu.DefaultModel;
                }
                else
                {
                    //Tab表里找不到对应门派
                    BeHavior.Debug("[GetClothModelId]:Menpai{0}", MenPai);
                }
            }
            return iModelID;
        }
        //没有默认服装
        public int GetPvPClothModelId()
        {
            // Same chain as GetClothModelId without the occupation default, so -1 is returned when
            // neither the avatar nor the equipped cloth gives a model.
            int iModelID = GetAvatarClothModelId();
            if (iModelID < 0)
            {
                iModelID = GetEquipedClothModelID();
            }
            return iModelID;
        }


        /// <summary>
        /// 获取武器的模型ID
        /// </summary>
        /// <returns></returns>
        public int GetWeaponModelId()
        {
            // Avatar weapon first, then equipped weapon, then the occupation's DefaultWeapon; a
            // missing occupation row is not logged here.
            int iModelID = GetAvatarWeaponModelId();
            if (iModelID < 0)
            {
                iModelID = GetEquipedWeaponModelID();
            }
            if (iModelID < 0)
            {
                //没有装备默认武器
                Tab_OccupationBase tabOccu = DataInstance<Tab_OccupationBase>.Instance.GetDataById(MenPai);
                if (tabOccu != null)
                {
                    iModelID = tabOccu.DefaultWeapon;
                }
            }
            return iModelID;
        }
        /// <summary>
        /// 获得玩家的发型
        /// </summary>
        public int GetHairModelId()
        {
            int iModelID = GetAvatarHairModelId();
            if (iModelID < 0)
            {
                // Falls back to the hair id in the final face-kneading data whenever the avatar
                // gives no hair model.
                iModelID = GetKneadFaceFinalData().HairId;
            }
            return iModelID;
        }

        /// <summary>
        /// 发送系统通知
        /// </summary>
        /// <param name="vComItem">发送给该玩家的物品</param>
        /// <param name="type">物品是怎么来的，对应ItemGetPath表的Source字段</param>
        public void SendSystemShoutMessage(Tab_CommonItem vComItem, EItemSource type, int nCount, SMDEquipItem vEquip = null, int TreasureType = -1, string FrieworkName = null,bool bIsSendOtherWorld = false,int SourceItemId = -1)
        {
            // Sends a server-wide item-gain announcement. Each guard below returns without
            // sending: no item, a negative SystemRemind, no get-path row, a source index outside
            // DictIDList, or a negative text id at that index.
            if (vComItem == null)
            {
                return;
            }

            if (vComItem.SystemRemind < 0) // 不提示
            {
                return;
            }
            Tab_ItemGetPath tabItemGet = DataInstance<Tab_ItemGetPath>.Instance.GetDataById(vComItem.SystemRemind);
            if (tabItemGet == null)
            {
                return;
            }

            // The EItemSource value is used directly as an index into DictIDList, so each source
            // value selects one column of announcement text ids in the get-path row.
            int iIndex = (int)type;
            if (iIndex < 0 || iIndex >= tabItemGet.DictIDList.Count) // 该获取方式无效
            {
                return;
            }

            if (tabItemGet.DictIDList[iIndex] < 0) // 提示语无效
            {
                return;
            }

            ChatShowEquip chatEquip = null;

            // iLvl carries the item's quality, which is sent as a broadcast parameter; it is not a
            // character level.
            int iLvl = vComItem.Quality;
            // 超链接数据
            if (vEquip != null)
            {
                Tab_EquipAttr tabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
                if (tabEquip != null)
                {
                   
                        // Equipment goes on to be announced only when its Component equals
                        // TEN_TIMES_PRATISE_COUNT or its StarCount is at least 2; otherwise the
                        // whole announcement is dropped.
                        if (tabEquip.Component != TEN_TIMES_PRATISE_COUNT && vEquip.StarCount < 2)
                        {
                            //系统广播时华丽品质强化四星以上才提示
                            return;
                        }

                   

                    // The clickable equip preview is built only when the equip attribute row
                    // exists, and its presence decides between the equip link and the plain item
                    // link below.
                    chatEquip = ChatOperator.CreateChatShowEquip(vEquip, true,
                        (int)EShowObjType.EShowObj_Mine,
                        null,
                        (int)EColorType.EColor_Other,
                        (int)EColorType.EColor_Other,
                        GetVipLvl(),
                        null, null,
                        tabEquip.Component,
                        vEquip.ActiveTime,
                        GetLevel(),null);
                }
            }


            // The first link is always the item itself, either as an equip preview or as a
            // common-item link with the item id as text.
            List<UrlData> urlList = new List<UrlData>();

            if (chatEquip != null)
            {
                urlList.Add(ChatOperator.CreateUrlData(
                    vComItem.Name,
                    EChatUrlType.EChatUrlType_Equip,
                    chatEquip,
                    vComItem.Id.ToString()));
            }
            else
            {
                urlList.Add(ChatOperator.CreateUrlData(
                    vComItem.Name,
                    EChatUrlType.EChatUrlType_CommonItem,
                    null,
                    vComItem.Id.ToString()));
            }

            // Treasure, treasure-place and dream-land sources add a second link whose text is
            // chosen by TreasureType 1 to 4. Any other TreasureType, including the default -1,
            // leaves the text empty, but the link is still added.
            if (type == EItemSource.EIS_Treasure || type  == EItemSource.EIS_TreasurePlace||type == EItemSource.EIS_DreamLand)
            {
                string strTmpUrl="";
                //根据当前奇遇节点较少自定义参数
                if (TreasureType == 1)//白色
                {
                    strTmpUrl = TextID.MSG_XUNBAOTEXTWHITE.ToString(); //"白色"
                }
                else if (TreasureType == 2) //绿色
                {
                    strTmpUrl = TextID.MSG_XUNBAOTEXTGREEN.ToString(); //"绿色"
                }
                else if (TreasureType == 3) //蓝色
                {
                    strTmpUrl = TextID.MSG_XUNBAOTEXTBLUE.ToString(); //"蓝色"
                }
                else if (TreasureType == 4) //紫色
                {
                    strTmpUrl = TextID.MSG_XUNBAOTEXTPURPLE.ToString(); //"紫色"
                }
                // The treasure link carries TreasureType as text in its data field, so the client
                // can read the tier from the link.
                urlList.Add(ChatOperator.CreateUrlData(
                    strTmpUrl,
                    EChatUrlType.EChatUrlType_Treasure,
                    null,
                    TreasureType.ToString()));
                
            }


            // 广播
            if (FrieworkName != null)
            {
                //特殊自定义参数处理
                //烟花
                ChatOperator.SendSystemShoutChat(
                tabItemGet.DictIDList[iIndex],
                ESystemMessageType.SYSTEM_MESSAGE_FIREWORK,
                bIsSendOtherWorld, false,
                UserName, GetGuid().m_lGuid, urlList,
                ((int)type).ToString(),
                iLvl.ToString(),
                vComItem.Name,
                nCount.ToString(),
                 TreasureType.ToString(),
                FrieworkName);
            }
            else
            {
                // This branch runs only when FrieworkName is null. A non-null name sends a
                // firework-type message instead; that is the only branch that honours
                // bIsSendOtherWorld, and it passes the name as the last parameter.
                if (type == EItemSource.EIS_EquipBox)
                {

                    //根据当前奇遇节点较少自定义参数
                    Tab_EquipAttr tabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vComItem.Id);
                    // This lookup uses the common item's own id, not vEquip; if the box item has
                    // no equip attribute row, nothing is announced.
                    if (tabEquip == null)
                    {
                        return;
                    }
                    //大于6阶的通过效脸后台设定，发送系统公告
                    if (tabEquip.JieLvl > 6)
                    {
                        // Equip boxes are announced only above tier 6, and only when SourceItemId
                        // is the award of a Tab_CopySceneShop row above tier 6; every other
                        // equip-box gain is silent.
                        if (IsShiLianBossBox(SourceItemId))
                        {
                            int nMenpaiType = (int)(vComItem.MenPaiRequire / 10);
                            // Worked example: MenPaiRequire 21 gives 21 / 10 = 2 by integer
                            // division, and tier 7 gives 2 * 100 + 7 = 207, which is sent as the
                            // last parameter.
                            int nJieType = nMenpaiType * 100 + tabEquip.JieLvl;//门派类型 1枪客 2剑客 3刺客 4弓手
                            //100+6表示枪客6阶宝箱

                            ChatOperator.SendSystemShoutChat(
                                tabItemGet.DictIDList[iIndex],
                                ESystemMessageType.SYSTEM_MESSAGE_FIREWORK,
                                false, false,//默认不发送无界时空
                                UserName, GetGuid().m_lGuid, urlList,
                                ((int)type).ToString(),
                                iLvl.ToString(),
                                vComItem.Name,
                                nCount.ToString(),
                                 TreasureType.ToString(),
                                nJieType.ToString());

                        }//if is shilian boss

                    }

                }
                else
                {
                    // All other sources use the activity message type, never go to other worlds,
                    // and send "-1" as the last parameter.
                    ChatOperator.SendSystemShoutChat(
                            tabItemGet.DictIDList[iIndex],
                            ESystemMessageType.SYSTEM_MESSAGE_ACTIVITY,
                            false, false,//默认不发送无界时空
                            UserName, GetGuid().m_lGuid, urlList,
                            ((int)type).ToString(),
                            iLvl.ToString(),
                            vComItem.Name,
                            nCount.ToString(),
                            TreasureType.ToString(),
                            "-1");

                }


            }
          

        

          
        }

        /// <summary>
        /// Runs the same pipeline as SendSystemShoutMessage with two differences: equipment is not
        /// filtered by component or star count, and the equip-box announcement ends with readable
        /// text instead of the numeric tier code.
        /// </summary>
        public void SendSystemShoutMessageForXunBao(Tab_CommonItem vComItem, EItemSource type, int nCount, SMDEquipItem vEquip = null, int TreasureType = -1, string FrieworkName = null, bool bIsSendOtherWorld = false, int SourceItemId = -1)
        {
            if (vComItem == null)
            {
                return;
            }

            if (vComItem.SystemRemind < 0) // 不提示
            {
                return;
            }
            Tab_ItemGetPath tabItemGet = DataInstance<Tab_ItemGetPath>.Instance.GetDataById(vComItem.SystemRemind);
            if (tabItemGet == null)
            {
                return;
            }

            int iIndex = (int)type;
            if (iIndex < 0 || iIndex >= tabItemGet.DictIDList.Count) // 该获取方式无效
            {
                return;
            }

            if (tabItemGet.DictIDList[iIndex] < 0) // 提示语无效
            {
                return;
            }

            ChatShowEquip chatEquip = null;

            int iLvl = vComItem.Quality;
            // 超链接数据
            if (vEquip != null)
            {
                Tab_EquipAttr tabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
                // Any found equip row produces the preview link here, because this variant has no
                // star filter.
                if (tabEquip != null)
                {

                   

                    chatEquip = ChatOperator.CreateChatShowEquip(vEquip, true,
                        (int)EShowObjType.EShowObj_Mine,
                        null,
                        (int)EColorType.EColor_Other,
                        (int)EColorType.EColor_Other,
                        GetVipLvl(),
                        null, null,
                        tabEquip.Component,
                        vEquip.ActiveTime,
                        GetLevel(), null);
                }
            }


            List<UrlData> urlList = new List<UrlData>();

            if (chatEquip != null)
            {
                urlList.Add(ChatOperator.CreateUrlData(
                    vComItem.Name,
                    EChatUrlType.EChatUrlType_Equip,
                    chatEquip,
                    vComItem.Id.ToString()));
            }
            else
            {
                urlList.Add(ChatOperator.CreateUrlData(
                    vComItem.Name,
                    EChatUrlType.EChatUrlType_CommonItem,
                    null,
                    vComItem.Id.ToString()));
            }

            if (type == EItemSource.EIS_Treasure || type == EItemSource.EIS_TreasurePlace || type == EItemSource.EIS_DreamLand)
            {
                string strTmpUrl = "";
                //根据当前奇遇节点较少自定义参数
                if (TreasureType == 1)//白色
                {
                    strTmpUrl = TextID.MSG_XUNBAOTEXTWHITE.ToString(); //"白色"
                }
                else if (TreasureType == 2) //绿色
                {
                    strTmpUrl = TextID.MSG_XUNBAOTEXTGREEN.ToString(); //"绿色"
                }
                else if (TreasureType == 3) //蓝色
                {
                    strTmpUrl = TextID.MSG_XUNBAOTEXTBLUE.ToString(); //"蓝色"
                }
                else if (TreasureType == 4) //紫色
                {
                    strTmpUrl = TextID.MSG_XUNBAOTEXTPURPLE.ToString(); //"紫色"
                }
                urlList.Add(ChatOperator.CreateUrlData(
                    strTmpUrl,
                    EChatUrlType.EChatUrlType_Treasure,
                    null,
                    TreasureType.ToString()));

            }


            // 广播
            if (FrieworkName != null)
            {
                //特殊自定义参数处理
                //烟花
                ChatOperator.SendSystemShoutChat(
                    tabItemGet.DictIDList[iIndex],
                    ESystemMessageType.SYSTEM_MESSAGE_FIREWORK,
                    bIsSendOtherWorld, false,
                    UserName, GetGuid().m_lGuid, urlList,
                    ((int)type).ToString(),
                    iLvl.ToString(),
                    vComItem.Name,
                    nCount.ToString(),
                     TreasureType.ToString(),
                    FrieworkName);
            }
            else
            {
                if (type == EItemSource.EIS_EquipBox)
                {

                    //根据当前奇遇节点较少自定义参数
                    Tab_EquipAttr tabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vComItem.Id);
                    if (tabEquip == null)
                    {
                        return;
                    }
                    //大于6阶的通过效脸后台设定，发送系统公告
                    if (tabEquip.JieLvl > 6)
                    {
                        if (IsShiLianBossBox(SourceItemId))
                        {
                            // nJieType is built the same way, so MenPaiRequire 35 with tier 8
                            // gives 3 * 100 + 8 = 308.
                            int nMenpaiType = (int)(vComItem.MenPaiRequire / 10);
                            int nJieType = nMenpaiType * 100 + tabEquip.JieLvl;//门派类型 1枪客 2剑客 3刺客 4弓手
                            //100+6表示枪客6阶宝箱

                            string[] types = { "", "枪客", "剑客", "刺客", "弓手" };

                            string tartMetric = "装备宝箱";
                            // The range 100 to 499 keeps nJieType / 100 between 1 and 4, the
                            // filled slots of types. For 308 the text is types[3], then "8", then
                            // the box suffix. Codes outside the range keep the generic "装备宝箱"
                            // text.
                            if (nJieType >= 100 && nJieType < 500)
                            {
                                string value = types[nJieType / (100)] + (nJieType % 100).ToString() + "阶宝箱";
                                tartMetric = value;
                            }

                            ChatOperator.SendSystemShoutChat(
                                tabItemGet.DictIDList[iIndex],
                                ESystemMessageType.SYSTEM_MESSAGE_FIREWORK,
                                false, false,//默认不发送无界时空
                                UserName, GetGuid().m_lGuid, urlList,
                                ((int)type).ToString(),
                                iLvl.ToString(),
                                vComItem.Name,
                                nCount.ToString(),
                                 TreasureType.ToString(),
                                tartMetric);

                        }//if is shilian boss

                    }

                }
                else
                {
                    ChatOperator.SendSystemShoutChat(
                            tabItemGet.DictIDList[iIndex],
                            ESystemMessageType.SYSTEM_MESSAGE_ACTIVITY,
                            false, false,//默认不发送无界时空
                            UserName, GetGuid().m_lGuid, urlList,
                            ((int)type).ToString(),
                            iLvl.ToString(),
                            vComItem.Name,
                            nCount.ToString(),
                            TreasureType.ToString(),
                            "-1");

                }


            }





        }

        /// <summary>
        /// Linear scan over every Tab_CopySceneShop row, returning true at the first row whose
        /// AwardItemId equals the given id and whose tier is above 6. With the default SourceItemId
        /// of -1, it is true only if some row lists -1 as its award.
        /// </summary>
        public bool IsShiLianBossBox(int SourceItemId)
        {
            Dictionary<int, Tab_CopySceneShop> tabMap = DataInstance<Tab_CopySceneShop>.Instance.GetData();
            foreach (var tabShiLianBoss in tabMap.Values)
            {

                if (tabShiLianBoss.AwardItemId == SourceItemId && tabShiLianBoss.JieLvl > 6)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Finds the equipped item whose equip point, after RefixEquipPoint adjusts it for that
        /// item, equals the given slot index. Returns the first match, or null when none matches or
        /// an item has no attribute row.
        /// </summary>
        private SMDEquipItem GetSMDEquipItem(int nEquipCompare)
        {
            for (int i = 0; i < GetEquipedEquipLst().Count; i++)
            {
                Tab_EquipAttr tabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(GetEquipedEquipLst()[i].ItemId);
                if (tabEquip == null)
                {
                    continue;
                }
                int iEquipCompare = (int)GetItemBag().RefixEquipPoint((EEquipPoint)tabEquip.Component, GetEquipedEquipLst()[i]);
                SMDEquipItem data = GetEquipedEquipLst()[i];
                if (iEquipCompare == nEquipCompare)
                {
                    return data;
                }
            }
            return null;
        }

        /// <summary>
        /// Picks the next slot for batch strengthening. A slot must have an equipped item, all of
        /// its table rows, and a tier that meets its current level's requirement; among those, the
        /// one with the lowest strengthen level wins, and -1 is returned if no slot qualifies.
        /// </summary>
        private int GetStrengthenEquipIndex()
        {
            List<int> strengthenLvlList = GetEquipStrengthenLvlList();
            if (strengthenLvlList == null || strengthenLvlList.Count <= 0)
            {
                return -1;
            }
            int value = -1;
            int index = -1;
            for (int idx = 0; idx < strengthenLvlList.Count; idx++)
            {
                SMDEquipItem data = GetSMDEquipItem(idx);
                if (data == null)
                {
                    continue;
                }
                Tab_EquipAttr tabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(data.ItemId);
                if (tabEquip == null)
                {
                    continue;
                }
                Tab_CommonItem tabComItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(data.ItemId);
                if (tabComItem == null)
                {
                    continue;
                }
                // Strengthen rows are keyed as slot * Level_Max + current level, so each slot owns
                // a block of Level_Max rows; a missing row for the current level excludes the
                // slot.
                Tab_EquipSlotStrengthen tabStrengthen = DataInstance<Tab_EquipSlotStrengthen>.Instance.GetDataById(idx * Level_Max + GetEquipStrengthenLvl(idx));
                if (tabStrengthen == null)
                {
                    continue;
                }
                // Tier gate: ordinary items below quality 5 need LowEquipNeedLevel, items of
                // quality 5 and above need HighEquipNeedLevel, and items ItemTool marks as
                // ShenZhuang need ShenZhuangNeedLevel.
                if (!ItemTool.IsShenZhuang(data.ItemId))
                {
                    if (tabComItem.Quality < 5)
                    {
                        if (tabEquip.JieLvl < tabStrengthen.LowEquipNeedLevel)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (tabEquip.JieLvl < tabStrengthen.HighEquipNeedLevel)
                        {
                            continue;
                        }
                    }
                }
                else
                {
                    if (tabEquip.JieLvl < tabStrengthen.ShenZhuangNeedLevel)
                    {
                        continue;
                    }
                }
                // The first qualifying slot seeds the minimum. The strict less-than keeps the
                // earliest slot on ties, so levels 3, 2, 2 pick index 1.
                if (value == -1)
                {
                    value = strengthenLvlList[idx];
                    index = idx;
                }
                else if (strengthenLvlList[idx] < value)
                {
                    value = strengthenLvlList[idx];
                    index = idx;
                }
            }
            return index;
        }

        /// <summary>
        /// Batch strengthening: takes the lowest-level eligible slot and strengthens it once, again
        /// and again. It stops when no slot qualifies or the running cost can no longer be paid,
        /// charges money once at the end, and sends one reply listing every changed slot.
        /// </summary>
        public void AllStrengthenEquipQH()
        {
            long allNeed = 0;
            List<int> lstChanged = null;
            List<int> lstLvl = null;
            List<int> lstExp = null;
            MONEYTYPE eMoneyType = MONEYTYPE.MONEYTYPE_INVALID;
            // Level_Max * 10 caps the number of single strengthen steps in one call, even when
            // every step stays affordable.
            for (int i = 0; i < Level_Max * 10; i++)
            {
                int index = GetStrengthenEquipIndex();
                if (index < 0)
                {
                    break;
                }
                // GetStrengthenEquipIndex has already confirmed that the item, equip row, common
                // item row and strengthen row exist for this index, so these lookups are not
                // null-checked.
                SMDEquipItem data = GetSMDEquipItem(index);
                int oldLvl = GetEquipStrengthenLvl(index);
                int oldExp = GetEquipStrengthenExp(index);
                int newLvl = oldLvl;
                int newExp = oldExp;
                Tab_EquipAttr tabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(data.ItemId);
                Tab_CommonItem tabComItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(tabEquip.Id);
                Tab_EquipSlotStrengthen tabStrengthen = DataInstance<Tab_EquipSlotStrengthen>.Instance.GetDataById(index * Level_Max + oldLvl);
                // Money is checked against the running total plus this step, but only charged once
                // after the loop; both the check and the charge below use the table's money type.
                if (!CanDelMoney((MONEYTYPE)tabStrengthen.MoneyType, allNeed + tabStrengthen.MoneyNum, false))
                {
                    break;
                }
                allNeed += tabStrengthen.MoneyNum;
                // eMoneyType keeps the type of the latest step, and the single charge after the
                // loop uses it for the whole total.
                eMoneyType = (MONEYTYPE)tabStrengthen.MoneyType;
                // critical multiplies this step's exp gain, so ExpByTime 10 with critical 3 adds
                // 30. A multiplier above 1 also shows a tip.
                int critical = GetStrengthenCritical();
                if (critical > 1)
                {
                    SendServerTips(ServerHelper.GetServerTipsStr("#{2152}", critical.ToString()), ETipsType.ETIPS_EQUIPSTRENGTHEN, -1);
                }
                newExp += tabStrengthen.ExpByTime * critical;
                int iNeedExpOfLvl = tabStrengthen.ExpNeed;
                // The painting mission advances once per step, before it is known whether a level
                // is gained.
                AddPaintingMiss(EPaintingMissType.EPAINTINGMISS_TYPE_STRENGTHEN_EQUIP, AchievementUpdateType.INCREASE, 1);
                // Converts exp into levels. With 55 exp and ExpNeed 40, the slot gains a level and
                // keeps 15; if the next row needs 50, the loop stops. A missing next row stops the
                // loop after the level has already been counted.
                for (int idxLvl = 0; idxLvl < Level_Max; idxLvl++)
                {
                    if (newExp < iNeedExpOfLvl)
                    {
                        break;
                    }
                    newExp -= iNeedExpOfLvl;
                    newLvl += 1;
                    Tab_EquipSlotStrengthen tabStrengthenNew = DataInstance<Tab_EquipSlotStrengthen>.Instance.GetDataById(index * Level_Max + newLvl);
                    if (tabStrengthenNew == null)
                    {
                        break;
                    }
                    OnFunctionLevelUp(EFunctionOpenID.EFUNC_EQUIPSTRENGTHEN, index);
                    // This tier gate compares against the row read at the start of the step, and
                    // runs after the level and OnFunctionLevelUp are applied, so a break keeps
                    // that level.
                    if (!ItemTool.IsShenZhuang(tabEquip.Id))
                    {
                        if (tabComItem.Quality < 5)
                        {
                            if (tabEquip.JieLvl < tabStrengthen.LowEquipNeedLevel)
                            {
                                break;
                            }
                        }
                        else
                        {
                            if (tabEquip.JieLvl < tabStrengthen.HighEquipNeedLevel)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        if (tabEquip.JieLvl < tabStrengthen.ShenZhuangNeedLevel)
                        {
                            break;
                        }
                    }
                    iNeedExpOfLvl = tabStrengthenNew.ExpNeed;
                }
                // lstChanged, lstLvl and lstExp are parallel lists. A slot strengthened several
                // times keeps one entry, holding its latest level and exp.
                if (oldLvl != newLvl || oldExp != newExp)
                {
                    if (lstChanged == null)
                    {
                        lstChanged = new List<int>();
                        lstLvl = new List<int>();
                        lstExp = new List<int>();
                    }
                    if (lstChanged.Contains(index))
                    {
                        int indexSel = lstChanged.IndexOf(index);
                        lstLvl[indexSel] = newLvl;
                        lstExp[indexSel] = newExp;
                    }
                    else
                    {
                        lstChanged.Add(index);
                        lstLvl.Add(newLvl);
                        lstExp.Add(newExp);
                    }
                    // The slot is saved on every step, so the next GetStrengthenEquipIndex call
                    // ranks it by its new level.
                    SetEquipStrengthenLvl(index, newLvl);
                    SetEquipStrengthenExp(index, newExp);
                    // Treasure-place and carnival counters advance once for each step that changed
                    // a slot.
                    SetTreasurePlaceMissionMD(7, 1);
                    SetCarnivalRewardMD(10, 1);
                }
            }
            // Only a positive total cost triggers the charge, recalculation and reply. The
            // discount applies only when the factor is strictly between 0 and 1, so 2000 at 0.8
            // charges 1600; the affordability checks above used the undiscounted total.
            if (allNeed > 0)
            {
                double factor = GetPrivilegeFactor(EPrivilegeId.PRIVILEGE_STRENGTHEN);
                if (factor > 0 && factor < 1)
                {
                    allNeed = (long)(allNeed * factor);
                }
                DelMoney(eMoneyType, allNeed, EMoneySource.EM_StrengthEquipOneChange);
                ReCalculateProperty(ERefeshAttrType.EFFECT_OTH_EQUIP);
                Mission_OnAttributeChange(EMALogic.EMALogic_EquipSLevelPerCount);
                Mission_OnAttributeChange(EMALogic.EMALogic_EquipSLevelSum);
                // Achievements and development logs use each changed slot's final level, read back
                // after all steps.
                for (int index = 0; index < lstChanged.Count; index++)
                {
                    Achievement_EquipLevel(lstChanged[index], GetEquipStrengthenLvl(lstChanged[index]));
                    PlayerDevelopment.Info("[godEquipStrength]: Account: {0},Guid: {1}, Level: {2}, VipLvl: {3}, EquipPoint: {4},StrengthenLvl: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), lstChanged[index], GetEquipStrengthenLvl(lstChanged[index]));
                }
                Achievement_EquipSumLevel(EquipQiangHuSunLevel(GetEquipStrengthenLvlList()));
                GC_StrengthenEquipQH_Ret value = new GC_StrengthenEquipQH_Ret();
                value.Result = (int)GC_StrengthenEquipQH_Ret.EUPGRADE_SUCCEED;
                value.ComponentList.AddRange(lstChanged);
                value.EquipLvlList.AddRange(lstLvl);
                value.EquipExpList.AddRange(lstExp);
                GetPlayer().SendMessage(value);
            }
        }

        /// <summary>
        /// Strengthens one slot once. A missing row at the slot's current level replies
        /// EUPGRADE_CANT. Otherwise the reply is sent inside the loop for the equipped item mapped
        /// to this slot, so no reply is sent when no equipped item maps to it.
        /// </summary>
        public void StrengthenEquipOneQH(int nEquipCompare)
        {
            int oldLvl = GetEquipStrengthenLvl(nEquipCompare);
            int oldExp = GetEquipStrengthenExp(nEquipCompare);
            GC_StrengthenEquipQH_Ret value = new GC_StrengthenEquipQH_Ret();
            value.Result = (int)GC_StrengthenEquipQH_Ret.EUPGRADE_SUCCEED;
            Tab_EquipSlotStrengthen tabStrengthenNew = DataInstance<Tab_EquipSlotStrengthen>.Instance.GetDataById(nEquipCompare * Level_Max + oldLvl);
            if (tabStrengthenNew == null)
            {
                value.Result = (int)GC_StrengthenEquipQH_Ret.EUPGRADE_CANT;
                GetPlayer().SendMessage(value);
                return;
            }
            for (int i = 0; i < GetEquipedEquipLst().Count; i++)
            {
                Tab_EquipAttr tabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(GetEquipedEquipLst()[i].ItemId);
                if (tabEquip == null)
                {
                    continue;
                }
                int iEquipCompare = (int)GetItemBag().RefixEquipPoint((EEquipPoint)tabEquip.Component, GetEquipedEquipLst()[i]);
                SMDEquipItem data = GetEquipedEquipLst()[i];
                if (iEquipCompare == nEquipCompare)
                {
                    Tab_CommonItem tabComItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(tabEquip.Id);
                    // A missing common item row ends the call with no reply.
                    if (tabComItem == null)
                        return;
                    bool canUPEquipStrengthenLvl = true;
                    // This gate uses the row's IsShenZhuang flag. A failed gate leaves
                    // EUPGRADE_CANT and skips payment and exp.
                    if (!tabEquip.IsShenZhuang)
                    {
                        if (tabComItem.Quality < 5)
                        {
                            if (tabEquip.JieLvl < tabStrengthenNew.LowEquipNeedLevel)
                            {
                                canUPEquipStrengthenLvl = false;
                                value.Result = (int)GC_StrengthenEquipQH_Ret.EUPGRADE_CANT;
                            }
                        }
                        else
                        {
                            if (tabEquip.JieLvl < tabStrengthenNew.HighEquipNeedLevel)
                            {
                                canUPEquipStrengthenLvl = false;
                                value.Result = (int)GC_StrengthenEquipQH_Ret.EUPGRADE_CANT;
                            }
                        }
                    }
                    else
                    {
                        if (tabEquip.JieLvl < tabStrengthenNew.ShenZhuangNeedLevel)
                        {
                            canUPEquipStrengthenLvl = false;
                            value.Result = (int)GC_StrengthenEquipQH_Ret.EUPGRADE_CANT;
                        }
                    }
                    if (canUPEquipStrengthenLvl)
                    {
                        // The discount is applied before both money checks, so the player only
                        // needs the discounted amount. The cast truncates: 999 at 0.8 is 799.2 and
                        // charges 799.
                        int moneyCount = tabStrengthenNew.MoneyNum;
                        double factor = GetPrivilegeFactor(EPrivilegeId.PRIVILEGE_STRENGTHEN);
                        if (factor > 0 && factor < 1)
                        {
                            moneyCount = (int)(moneyCount * factor);
                        }
                        // A failed password-stage check returns with no reply and no change.
                        if (!CanDelMoneyByPwdStage((MONEYTYPE)tabStrengthenNew.MoneyType, moneyCount))
                        {
                            return;
                        }
                        if (CanDelMoney((MONEYTYPE)tabStrengthenNew.MoneyType, moneyCount, false))
                        {
                            int critical = GetStrengthenCritical();
                            if (critical > 1)
                            {
                                SendServerTips(ServerHelper.GetServerTipsStr("#{2152}", critical.ToString()), ETipsType.ETIPS_EQUIPSTRENGTHEN, -1);
                            }
                            // oldExp and oldLvl are reused as the running values, so from here on
                            // they hold the new state that is saved and reported.
                            oldExp += tabStrengthenNew.ExpByTime * critical;
                            int iNeedExpOfLvl = tabStrengthenNew.ExpNeed;
                            for (int idxLvl = 0; idxLvl < Level_Max; idxLvl++)
                            {
                                if (oldExp >= iNeedExpOfLvl)
                                {
                                    oldExp -= iNeedExpOfLvl;
                                    oldLvl += 1;
                                    Tab_EquipSlotStrengthen tabStrengthenNext = DataInstance<Tab_EquipSlotStrengthen>.Instance.GetDataById(nEquipCompare * Level_Max + oldLvl);
                                    // With no next row, the level is still raised and saved below,
                                    // and the result stays a success, so the follow-up updates
                                    // and achievements still run.
                                    if (tabStrengthenNext == null)
                                    {
                                        break;
                                    }
                                    // Level and exp are saved for each level gained and again
                                    // after the loop, so the last write keeps the leftover exp
                                    // even when no level was gained.
                                    SetEquipStrengthenLvl(nEquipCompare, oldLvl);
                                    SetEquipStrengthenExp(nEquipCompare, oldExp);
                                    OnFunctionLevelUp(EFunctionOpenID.EFUNC_EQUIPSTRENGTHEN, nEquipCompare);
                                    // As in the batch path, the gate rechecks the starting row's
                                    // thresholds after the level is already saved, so a break
                                    // keeps that level.
                                    if (!tabEquip.IsShenZhuang)
                                    {
                                        if (tabComItem.Quality < 5)
                                        {
                                            if (tabEquip.JieLvl < tabStrengthenNew.LowEquipNeedLevel)
                                            {
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            if (tabEquip.JieLvl < tabStrengthenNew.HighEquipNeedLevel)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (tabEquip.JieLvl < tabStrengthenNew.ShenZhuangNeedLevel)
                                        {
                                            break;
                                        }
                                    }
                                    iNeedExpOfLvl = tabStrengthenNext.ExpNeed;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            // Money is deducted only after exp is resolved, and only on this
                            // branch, where CanDelMoney succeeded.
                            DelMoney((MONEYTYPE)tabStrengthenNew.MoneyType, moneyCount, EMoneySource.EM_StrengthEquipOneChange);
                            SetEquipStrengthenLvl(nEquipCompare, oldLvl);
                            SetEquipStrengthenExp(nEquipCompare, oldExp);
                        }
                        else
                        {
                            // With too little money, nothing is charged or saved and the reply
                            // carries EUPGRADE_MONEY.
                            value.Result = (int)GC_StrengthenEquipQH_Ret.EUPGRADE_MONEY;
                        }
                    }
                    // Follow-up updates and the slot, level and exp fields happen only on success,
                    // but the reply is sent for every outcome that reaches this point.
                    if (value.Result == (int)GC_StrengthenEquipQH_Ret.EUPGRADE_SUCCEED)
                    {
                        value.EquipComponent = nEquipCompare;
                        value.EquipLvl = oldLvl;
                        value.EquipExp = oldExp;
                        ReCalculateProperty(ERefeshAttrType.EFFECT_OTH_EQUIP);
                        Mission_OnAttributeChange(EMALogic.EMALogic_EquipSLevelPerCount);
                        Mission_OnAttributeChange(EMALogic.EMALogic_EquipSLevelSum);
                        SetTreasurePlaceMissionMD(7, 1);
                        SetCarnivalRewardMD(10, 1);
                        PlayerDevelopment.Info("[godEquipStrength]: Account: {0},Guid: {1}, Level: {2}, VipLvl: {3}, EquipPoint: {4},StrengthenLvl: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nEquipCompare, GetEquipStrengthenLvl(nEquipCompare));
                        Achievement_EquipLevel(nEquipCompare, GetEquipStrengthenLvl(nEquipCompare));
                        Achievement_EquipSumLevel(EquipQiangHuSunLevel(GetEquipStrengthenLvlList()));
                        AddPaintingMiss(EPaintingMissType.EPAINTINGMISS_TYPE_STRENGTHEN_EQUIP, AchievementUpdateType.INCREASE, 1);
                    }
                    GetPlayer().SendMessage(value);
                }
            }
        }

        /// <summary>
        /// Adds up all slot strengthen levels; a null or empty list gives 0, and [3, 5, 2] gives
        /// 10.
        /// </summary>
        public int EquipQiangHuSunLevel(List<int> vLevList)
        {
            int sum = 0;
            if (vLevList != null && vLevList.Count > 0)
            {
                for (int i = 0; i < vLevList.Count; i++)
                {
                    sum += vLevList[i];
                }
            }
            return sum;
        }

        //检查更换寿康符
        public void ChangeShouHu()
        {
            // Equips a bag item with one of the two configured ShouHu ids when neither of them is
            // worn.
            List<SMDEquipItem> list = GetEquipedEquipLst();
            bool bHasShouHu = false;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].ItemId == ServerConfig.Instance.LowShouHuPeng || list[i].ItemId == ServerConfig.Instance.HighShouHuPeng)
                {
                    bHasShouHu = true;
                    break;
                }
            }
            if (!bHasShouHu)
            {
                long lGuid = -1;
                List<SMDEquipItem> lHasShouHu = GetItemBag().GetEquipLstInBag();
                for (int i = 0; i < lHasShouHu.Count; i++)
                {
                    // Only unexpired items count, meaning ActiveTime is not before server time. A
                    // low item is taken only while nothing has been chosen, and any unexpired high
                    // item replaces the choice, so a high item wins; among several high items, the
                    // last one in the bag list wins.
                    if (lHasShouHu[i].ItemId == ServerConfig.Instance.LowShouHuPeng && lHasShouHu[i].ActiveTime >= ServerHelper.GetServerTime() && lGuid == -1)
                    {
                        lGuid = lHasShouHu[i].ItemGuid;
                    }
                    else if (lHasShouHu[i].ItemId == ServerConfig.Instance.HighShouHuPeng && lHasShouHu[i].ActiveTime >= ServerHelper.GetServerTime())
                    {
                        lGuid = lHasShouHu[i].ItemGuid;
                    }
                }
                if (lGuid != -1)
                {
                    long lTempGuid = -1;
                    long lUseGuid = -1;
                    // lTempGuid stays -1, and lUseGuid is not read after the call.
                    ItemOperator.DressEquipToUser(this,
                       lGuid,
                       lTempGuid,
                       out lUseGuid
                       );
                }
            }
        }
    }
}
