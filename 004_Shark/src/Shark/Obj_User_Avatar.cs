/*
 * Manages a player's avatar skins, avatar experience and the separate bag of BenYuan items. Adding
 * a skin creates its unit, tells the client, grants avatar experience and, when the skin table
 * marks it as equip-on-get, selects it and refreshes the model. Selecting, dyeing and deleting
 * skins keep the equipped cloth, weapon and hair ids pointing at an owned unit or a default one.
 * Experience from adding, dyeing or decomposing skins goes through AddAvatarExp, which levels up,
 * recalculates properties and syncs the client. BenYuan items move between a bag list capped at
 * 500 entries and an equip list that holds one item per component slot.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 换装
        #region 更新

        /// <summary>
        /// Adds a skin unit with the given duration. When AddAvatarUnit returns null, nothing else
        /// happens, not even the achievement check. bSync controls the update packet and bNotify
        /// the tip message; the experience, selection and model refresh depend only on the skin
        /// table row being found.
        /// </summary>
        public void AddAvatar(int nId, long lDuration, bool bNotify = true, bool bSync = true)
        {
            SMDAvatarUnit smdAvatarUnit = AddAvatarUnit(nId, lDuration);
            if (smdAvatarUnit != null)
            {
                if (bSync)
                {
                    // The client receives the full unit that AddAvatarUnit returned, before any
                    // experience or selection changes.
                    GC_UpdateAvatarUnit packet = new GC_UpdateAvatarUnit();
                    packet.AvatarUnit = smdAvatarUnit;
                    GetPlayer().SendMessage(packet);
                }

                // The table row is looked up by the id of the returned unit, not by nId.
                Tab_PlayerSkinBase tabAvatar = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(smdAvatarUnit.Id);
                if (tabAvatar != null)
                {
                    // Experience from the skin row is added every time this overload succeeds, so
                    // calling it again for a skin that is already owned grants the experience
                    // again.
                    AddAvatarExp(tabAvatar.AvatarExp);

                    OnAvatarChange(smdAvatarUnit.Id, FitTypeByAvatarType((EAvatarType)tabAvatar.EquipType), 1);
                    if (tabAvatar.EquipOnGet)
                    {
                        // Only weapon, cloth and hair switch their selection here; any other
                        // EquipType falls through, but the model is still refreshed below.
                        switch ((EAvatarType)tabAvatar.EquipType)
                        {
                            case EAvatarType.EAvatar_Weapon:
                                SelectWeaponAvatar(smdAvatarUnit.Id, true);
                                break;
                            case EAvatarType.EAvatar_Cloth:
                                SelectClothAvatar(smdAvatarUnit.Id, true);
                                break;
                            case EAvatarType.EAvatar_Hair:
                                {
                                    SelectHairAvatar(smdAvatarUnit.Id, true);

                                    // 同步伴侣的外观数据
                                    if (GetPartnerGuid() > 0)
                                    {
                                        // A married player's partner receives the new hair look:
                                        // the player's name, the menpai rounded down to a multiple
                                        // of TEN_TIMES_PRATISE_COUNT by integer division, face
                                        // data, hair model id and hair color. For example, with a
                                        // constant C, a menpai of 2C+3 is sent as 2C.
                                        GetOnlineUserTask(EFriendOptType.FOPT_SYNC_MARRY_BUTT, GetPartnerGuid(),
                                            new MarryMsgOpt(GetGuid().m_lGuid, GetPartnerGuid(),
                                                ServerHelper.GetServerTime(), GetName(), true, 4, MenPai /TEN_TIMES_PRATISE_COUNT * TEN_TIMES_PRATISE_COUNT
                                                , GetKneadFaceFinalData(), GetAvatarHairModelId(), GetHairAvatarColorInfo()));
                                    }
                                }
                                break;
                        }
                        // One model refresh covers whichever slot was selected in the switch.
                        ChangeUserModel(Obj_User.EInfoType.EInfo_Model);
                    }

                    if (bNotify)
                    {
                        // The tip string is built from a tip key and the skin's table name.
                        string name = ServerHelper.GetServerTipsStr("#{8818}", tabAvatar.Name);
                        SendServerTips(name);
                    }
                }
                // The avatar achievement is checked whenever a unit was added, even if the skin
                // table row is missing.
                Achievement_Avatar();
            }
        }

        /// <summary>
        /// 初始化发型，通知客户端
        /// </summary>
        public void AddAvatar(int nInitHairId)
        {
            // Returns at once when the hair is already owned, so repeated calls neither add a
            // second unit nor reselect it.
            if (GetAvatarUnit(nInitHairId) != null)
            {
                return;
            }

            // A duration of -1 is passed for the initial hair. This overload sends no update
            // packet and grants no experience.
            SMDAvatarUnit smdAvatarUnit = AddAvatarUnit(nInitHairId, -1);
            if (smdAvatarUnit != null)
            {
                Tab_PlayerSkinBase tabAvatar = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(smdAvatarUnit.Id);
                if (tabAvatar != null)
                {
                    if (tabAvatar.EquipOnGet)
                    {
                        switch ((EAvatarType)tabAvatar.EquipType)
                        {
                            case EAvatarType.EAvatar_Hair:
                                SelectHairAvatar(smdAvatarUnit.Id, true);
                                break;
                        }

                        // Sets the three model ids directly from the current selections, with no
                        // ChangeUserModel call and no client message.
                        ModelId = GetClothModelId();
                        CurWeaponModelId = GetWeaponModelId();
                        CurHairModelId = GetHairModelId();
                    }
                }

            }
        }

        /// <summary>
        /// Adds or reuses a hair unit. When bChangeMenPai is true the call is treated as a menpai
        /// change, so even a newly added unit grants no experience, no OnAvatarChange and no
        /// achievement, and no update packet is sent.
        /// </summary>
        public void AddAvatar(int nInitHairId, bool bChangeMenPai)
        {
            bool bNewAdd = false;
            // When the unit already exists it is reused, and only equip-on-get selection and the
            // model refresh run.
            SMDAvatarUnit smdAvatarUnit = GetAvatarUnit(nInitHairId);
            if (smdAvatarUnit != null)
            {
                bNewAdd = false;
            }
            else
            {
                bNewAdd = true;
                smdAvatarUnit = AddAvatarUnit(nInitHairId, -1);
            }

            // bNewAdd is cleared here, after the unit has been created, so the experience and
            // achievement gates below use this value and not whether a unit was actually created.
            if (bChangeMenPai)
            {
                bNewAdd = false;
            }

            if (smdAvatarUnit != null)
            {
                // During a menpai change the unit packet is skipped; the model refresh of type
                // EInfo_ChangeMenPai below is the only sync.
                if (!bChangeMenPai)
                {
                    GC_UpdateAvatarUnit packet = new GC_UpdateAvatarUnit();
                    packet.AvatarUnit = smdAvatarUnit;
                    GetPlayer().SendMessage(packet);
                }

                Tab_PlayerSkinBase tabAvatar = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(smdAvatarUnit.Id);
                if (tabAvatar != null)
                {
                    if (bNewAdd)
                    {
                        AddAvatarExp(tabAvatar.AvatarExp);

                        OnAvatarChange(smdAvatarUnit.Id, FitTypeByAvatarType((EAvatarType)tabAvatar.EquipType), 1);
                    }
                    if (tabAvatar.EquipOnGet)
                    {
                        switch ((EAvatarType)tabAvatar.EquipType)
                        {
                            case EAvatarType.EAvatar_Hair:
                                SelectHairAvatar(smdAvatarUnit.Id, true);
                                break;
                        }

                        // The refresh type depends on the caller: EInfo_ChangeMenPai for a menpai
                        // change, otherwise EInfo_Face.
                        if (bChangeMenPai == true)
                        {
                            ChangeUserModel(Obj_User.EInfoType.EInfo_ChangeMenPai);
                        }
                        else
                        {
                            ChangeUserModel(Obj_User.EInfoType.EInfo_Face);
                        }
                    }
                }

                if (bNewAdd)
                {
                    Achievement_Avatar();
                }
            }

        }
        #endregion


        /// <summary>
        /// When the removed avatar is the equipped cloth, weapon or hair, the default one is
        /// equipped in its place. The delete packet is always sent.
        /// </summary>
        public void OnAvatarDel(int nAvatarId)
        {
            // Only one branch can run, checked in the order cloth, weapon, hair. If the matching
            // default unit is missing, the deleted id stays selected and no model refresh happens.
            if (nAvatarId == GetClothAvatarId())//当前装备的服饰
            {
                SMDAvatarUnit smdCloth = GetDefaultClothAvatar();
                if (smdCloth != null)
                {
                    SelectClothAvatar(smdCloth.Id, true);
                    ChangeUserModel(Obj_User.EInfoType.EInfo_Model);
                }
            }
            else if (nAvatarId == GetWeaponAvatarId())//当前装备的武器
            {
                SMDAvatarUnit smdWeapon = GetDefaultWeaponAvatar();
                if (smdWeapon != null)
                {
                    SelectWeaponAvatar(smdWeapon.Id, true);
                    ChangeUserModel(Obj_User.EInfoType.EInfo_Model);
                }
            }
            else if (nAvatarId == GetHairAvatarId()) //当前装备的发型
            {
                SMDAvatarUnit smdHair = GetDefaultHairAvatar();
                if (smdHair != null)
                {
                    SelectHairAvatar(smdHair.Id, true);
                    ChangeUserModel(Obj_User.EInfoType.EInfo_Model);
                }
            }

            GC_DelAvatarUnit packet = new GC_DelAvatarUnit();
            packet.AvatarId = nAvatarId;
            GetPlayer().SendMessage(packet);
        }

         /// <summary>
         /// Applies one fitting-room choice. The result packet goes out first, before the change is
         /// attempted and whatever its outcome, so the client cannot tell from it whether SetAvatar
         /// or the other calls returned early.
         /// </summary>
         public void SetFitting(int nFittingId,int nType,SMDAvatarPartUnit vPartUnit,bool isRide)
        {
            GC_SetAvatar_Ret syncPacket = new GC_SetAvatar_Ret();
            syncPacket.FittingId = nFittingId;
            syncPacket.FittingType = nType;
            GetPlayer().SendMessage(syncPacket);
            switch ((EFittingType)nType)
            {
                case EFittingType.FITTING_WEAPON:
                    // Weapon, cloth and hair all go through SetAvatar, which checks ownership and
                    // charges any dye cost.
                    SetAvatar(nFittingId, EFittingType.FITTING_WEAPON,vPartUnit);
                    break;
                case EFittingType.FITTING_CLOTH:
                    SetAvatar(nFittingId, EFittingType.FITTING_CLOTH,vPartUnit);
                    break;
                case EFittingType.FITTING_HAIR:
                    SetAvatar(nFittingId, EFittingType.FITTING_HAIR,vPartUnit);

                    // 同步伴侣的外观数据
                    if (GetPartnerGuid() > 0)
                    {
                        // Same partner sync as in AddAvatar, sent after the hair change is applied
                        // and even if SetAvatar returned early.
                        GetOnlineUserTask(EFriendOptType.FOPT_SYNC_MARRY_BUTT, GetPartnerGuid(),
                            new MarryMsgOpt(GetGuid().m_lGuid, GetPartnerGuid(),
                                ServerHelper.GetServerTime(), GetName(), true, 4, MenPai / TEN_TIMES_PRATISE_COUNT * TEN_TIMES_PRATISE_COUNT
                                , GetKneadFaceFinalData(), GetAvatarHairModelId(), GetHairAvatarColorInfo()));
                    }
                    break;
                case EFittingType.FITTING_WING:
                    {
                        #region 翅膀位置
                        Wing_Change(nFittingId);
                        #endregion
                    }
                    break;
                case EFittingType.FITTING_RIDE_PET:
                    {
                        #region 坐骑
                        // isRide decides between mounting and dismounting. The mount skin is
                        // selected afterwards only when nFittingId is positive, so an id of 0 or
                        // below only mounts or dismounts.
                        if (isRide)
                        {
                            FittingAskRideMount(nFittingId);
                        }
                        else
                        {
                            GetOffMount(true);
                        }
                        //坐骑皮肤
                        if (nFittingId > 0)
                        {
                            SelectPetMount(nFittingId, true);
                        }
                        #endregion
                    }
                    break;
                case EFittingType.FITTING_BOAT:
                    {
                        #region 载具
                        // Boat fittings only select the ship illusion; any other type number is
                        // ignored.
                        SelectTeamShipIllusion(nFittingId, true);
                        #endregion
                    }
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Equips an owned cloth, weapon or hair and applies an optional dye. Any type other than
        /// cloth or weapon is treated as hair. The call returns without changes when the unit is
        /// not owned, the skin row is missing, or the dye cost cannot be paid.
        /// </summary>
        public void SetAvatar(int nAvatarId, EFittingType eType, SMDAvatarPartUnit vAvatarPartUnit)
        {
            SMDAvatarUnit smdAvatarUnit = GetAvatarUnit(nAvatarId);
            if (smdAvatarUnit == null)
            {
                return;
            }

            Tab_PlayerSkinBase tabAvatar = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(nAvatarId);
            if (tabAvatar == null)
            {
                return;
            }

            // 扣除染色消耗，并增加时装经验
            if (vAvatarPartUnit != null)
            {
                // Only the first color entry decides the cost. A ColorId of -1, or a color row
                // that is not found, means nothing is charged and no experience is added, while
                // equipping continues.
                if (vAvatarPartUnit.Colors != null && vAvatarPartUnit.Colors.Count > 0)
                {
                    SMDAvatarPartColor colorInfo = vAvatarPartUnit.Colors[0];
                    if (colorInfo.ColorId != -1)
                    {
                        Tab_PlayerSkinColor idxColor = DataInstance<Tab_PlayerSkinColor>.Instance.GetDataById(colorInfo.ColorId);
                        if (idxColor != null)
                        {
                            // The item count is checked before deleting, and a failed delete also
                            // returns, so the skin is never equipped with an unpaid dye. On
                            // success the color row's AvatarExp is added.
                            if (GetItemBag().GetItemCountById(idxColor.CostItemID) >= idxColor.CostNum)
                            {
                                if (!ItemOperator.DeleteItemById(this, idxColor.CostItemID, EItemDel.eItemDel_AvatarColor, idxColor.CostNum))
                                {
                                    return;
                                }

                                AddAvatarExp(idxColor.AvatarExp);
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                }
            }

            // 在这里做日志打印
            if (vAvatarPartUnit != null && vAvatarPartUnit.Colors.Count > 0)
            {
                // The log line includes the first color entry when one exists; "FangAn: 7" is
                // fixed text.
                LogSystem.SocialIntercourse.Info(
                    "[dress]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, MenPai: {4}, AvatarId: {5}, FangAn: 7, Color: {6}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, 
                    GetVipLvl(), MenPai, nAvatarId, vAvatarPartUnit.Colors[0]);
            }
            else
            {
                LogSystem.SocialIntercourse.Info(
                    "[dress]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, MenPai: {4}, AvatarId: {5}, FangAn: 7",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level,
                    GetVipLvl(), MenPai, nAvatarId);
            }

            #region 时装操作
            if (eType == EFittingType.FITTING_CLOTH)//时装时装
            {
                // The selection is made before the dye data is written, so the selection stands
                // even if the dye step finds no matching part.
                SelectClothAvatar(nAvatarId, true);
            }
            else if (eType == EFittingType.FITTING_WEAPON)//武器
            {
                SelectWeaponAvatar(nAvatarId, true);
            }
            else//发型
            {
                SelectHairAvatar(nAvatarId, true);
            }

            SMDAvatarPartUnit smdPartUnit = null;
            //处理染色
            if (vAvatarPartUnit != null)
            {
                // Each pass looks up the part by the request's AvatarId and PartId. smdPartUnit
                // keeps the last lookup result, and that result is what goes into the sync packet
                // below.
                for (int i = 0; i < smdAvatarUnit.AvatarPartUnit.Count; i++)
                {
                    smdPartUnit = GetAvatarPartUnit(vAvatarPartUnit.AvatarId, vAvatarPartUnit.PartId);
                    if (smdPartUnit == null)
                    {
                        continue;
                    }

                    int nSelectIndex = vAvatarPartUnit.SelectIndex;
                    // SelectIndex must lie in [0, Colors.Count) of the stored part. For example,
                    // with 3 stored colors, index 2 is accepted and index 3 is ignored, leaving
                    // the part unchanged.
                    if (nSelectIndex >= 0 && nSelectIndex < smdPartUnit.Colors.Count)
                    {
                        smdPartUnit.SelectIndex = nSelectIndex;
                        if (vAvatarPartUnit.Colors != null && vAvatarPartUnit.Colors.Count > 0)
                        {
                            int nColorId = vAvatarPartUnit.Colors[0].ColorId;
                            int nColor = vAvatarPartUnit.Colors[0].Color;
                            // The color id and value are written into the selected slot only if
                            // CheckColorIdUnLock accepts the id; the SelectIndex change above is
                            // kept either way.
                            if (CheckColorIdUnLock(nColorId))
                            {
                                smdPartUnit.Colors[smdPartUnit.SelectIndex].ColorId = nColorId;
                                smdPartUnit.Colors[smdPartUnit.SelectIndex].Color = nColor;
                            }
                        }
                    }
                }
            }


            //通知客户端
            SMDAvatarUnit smdSyncWeapon = new SMDAvatarUnit();
            // The sync unit carries only the id, the expire time and at most one part, not the
            // full list of parts.
            smdSyncWeapon.Id = smdAvatarUnit.Id;
            smdSyncWeapon.ExpireTime = smdAvatarUnit.ExpireTime;
            if (smdPartUnit != null)
            {
                smdSyncWeapon.AvatarPartUnit.Add(smdPartUnit);
            }

            GC_UpdateAvatarUnit syncPacket = new GC_UpdateAvatarUnit();
            syncPacket.AvatarUnit = smdSyncWeapon;
            GetPlayer().SendMessage(syncPacket);

            ChangeUserModel(Obj_User.EInfoType.EInfo_Model);
            #endregion

        }

        public void UnEquipAvatar()
        {
        }

        /// <summary>
        /// Returns the unit of the selected weapon id, or the default weapon unit when that id is
        /// not owned; this can still be null if no default exists.
        /// </summary>
        public SMDAvatarUnit GetSelectWeaponAvatar()
        {
            SMDAvatarUnit smdSelect = GetAvatarUnit(GetWeaponAvatarId());
            if (smdSelect == null)
            {
                smdSelect = GetDefaultWeaponAvatar();
            }

            return smdSelect;
        }

        /// <summary>
        /// Same fallback as the weapon getter, for cloth.
        /// </summary>
        public SMDAvatarUnit GetSelectClothAvatar()
        {
            SMDAvatarUnit smdSelect = GetAvatarUnit(GetClothAvatarId());
            if (smdSelect == null)
            {
                smdSelect = GetDefaultClothAvatar();
            }

            return smdSelect;
        }

        /// <summary>
        /// Same fallback as the weapon getter, for hair.
        /// </summary>
        public SMDAvatarUnit GetSelectHairAvatar()
        {
            SMDAvatarUnit smdSelect = GetAvatarUnit(GetHairAvatarId());
            if (smdSelect == null)
            {
                smdSelect = GetDefaultHairAvatar();
            }

            return smdSelect;
        }

        /// <summary>
        /// The list always has three entries in the order cloth, weapon, hair; an entry is null
        /// when both the selected and the default unit are missing.
        /// </summary>
        public List<SMDAvatarUnit> GetPlayerAvatar()
        {
            List<SMDAvatarUnit> listAll = new List<SMDAvatarUnit>();
            listAll.Add(GetSelectClothAvatar());
            listAll.Add(GetSelectWeaponAvatar());
            listAll.Add(GetSelectHairAvatar());
            return listAll;
        }

        /// <summary>
        /// Gives -1 when no cloth is selected or the selected id is not owned; see
        /// GetAvatarModelId.
        /// </summary>
        public int GetAvatarClothModelId()
        {
            int nId = GetClothAvatarId();
            return GetAvatarModelId(nId);
        }

        public int GetAvatarWeaponModelId()
        {
            int nId = GetWeaponAvatarId();

            return GetAvatarModelId(nId);
        }

        public int GetAvatarHairModelId()
        {
            int nId = GetHairAvatarId();
            return GetAvatarModelId(nId);
        }

        /// <summary>
        /// Color data for the three selected ids is built by AvatarTool from this player's avatar
        /// data.
        /// </summary>
        public List<AvatarColorInfo> GetAvatarColorInfo()
        {
            int nCloth = GetClothAvatarId();
            int nWeapon = GetWeaponAvatarId();
            int nHair = GetHairAvatarId();

            return AvatarTool.GetAvatarColorInfo(nCloth, nWeapon, nHair, GetAvatarData());
        }

        public AvatarColorInfo GetHairAvatarColorInfo()
        {
            return AvatarTool.GetAvatarColorInfo(GetHairAvatarId(), this.GetAvatarData());
        }

        /// <summary>
        /// Returns the table ModelID only if the id is not -1, the unit is owned and the skin row
        /// exists; otherwise -1.
        /// </summary>
        private int GetAvatarModelId(int nAvatarId)
        {
            if (nAvatarId != -1)
            {
                SMDAvatarUnit smdAvatarUnit = GetAvatarUnit(nAvatarId);
                if (smdAvatarUnit != null)
                {
                    Tab_PlayerSkinBase tabAvatar = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(nAvatarId);
                    if (tabAvatar != null)
                    {
                        return tabAvatar.ModelID;
                    }
                }
            }

            return -1;
        }

        #endregion

        #region 时装经验操作
        /// <summary>
        /// Adds experience and levels up while the stored experience reaches the current level's
        /// threshold. Amounts of zero or less are ignored. If the row for the current level or the
        /// next level is missing, the experience is stored but nothing else happens: no
        /// recalculation, rank update or packet.
        /// </summary>
        public void AddAvatarExp(int nExp, bool isDecompose = false)
        {
            if (nExp <= 0)
            {
                return;
            }

            AvatarExp += nExp;
            Tab_PlayerSkinLevelUp tabAvatarExp = DataInstance<Tab_PlayerSkinLevelUp>.Instance.GetDataById(AvatarLevel);
            if (tabAvatarExp == null)
            {
                return;
            }

            Tab_PlayerSkinLevelUp tabAvatarExpNext = DataInstance<Tab_PlayerSkinLevelUp>.Instance.GetDataById(AvatarLevel + 1);
            if (tabAvatarExpNext == null)
            {
                return;
            }

            // The loop is capped at 10000 passes. Example: at level 3 with a threshold of 100 and
            // 170 experience, the level becomes 4 and the experience 70. If level 4 has a
            // threshold of 200, the loop stops there.
            for (int i = 0; i < 10000; i++)
            {
                tabAvatarExp = DataInstance<Tab_PlayerSkinLevelUp>.Instance.GetDataById(AvatarLevel);
                if (tabAvatarExp == null)
                {
                    // When the reached level has no row, the level is moved back by one and the
                    // loop ends.
                    AvatarLevel--;
                    break;
                }

                if (AvatarExp >= tabAvatarExp.Exp)
                {
                    AvatarLevel++;
                    AvatarExp -= tabAvatarExp.Exp;
                }
                else
                {
                    break;
                }
            }

            // Properties, the rank and the level achievement are refreshed before the client is
            // told the final level and experience.
            ReCalculateProperty();

            RankTool.AddAvatarRank(this);


            #region 成就
            {
                Achievement_AvatarLevel();
            }

            #endregion

            GC_AvatarAddExp syncPacket = new GC_AvatarAddExp();
            syncPacket.Level = AvatarLevel;
            syncPacket.Exp = AvatarExp;
            // isDecompose is passed through so the client can tell experience from decomposing
            // apart from other sources.
            syncPacket.IsDecompose = isDecompose;
            GetPlayer().SendMessage(syncPacket);

        }

        /// <summary>
        /// 时装分解
        /// </summary>
        public void DecomposeAvaterItem(List<long> list)
        {
            // Experience from all accepted stacks is added up and granted in one AddAvatarExp call
            // at the end, so levels are computed once.
            int sumAvatarExp = 0;
            for (int i = 0; i < list.Count; i++)
            {
                // Guids not found in the bag, or items whose table row is missing, are skipped
                // without any message.
                SMDComItem smdComItem = this.GetItemBag().GetItemInBagByGuid(list[i]);
                if (smdComItem == null)
                {
                    continue;
                }

                #region 时装恒久检查
                Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(smdComItem.ItemId);
                if (tabItem == null)
                {
                    continue;
                }
                // The item's use logic decides whether it can be decomposed. Unlisted logic ids
                // are skipped, while 50, 54 and 56 are accepted with no further check.
                switch (tabItem.UseLogicId)
                {
                    case 20:
                        // The skin id is the item id rounded down to a multiple of
                        // TEN_TIMES_PRATISE_COUNT, plus Sex - 1. For example, with a constant C
                        // and item id 5C+7, Sex 1 gives 5C and Sex 2 gives 5C+1. The item is
                        // accepted only if that unit exists and its ExpireTime is negative.
                        int aid=tabItem.Id/TEN_TIMES_PRATISE_COUNT*TEN_TIMES_PRATISE_COUNT+Sex-1;
                       SMDAvatarUnit s= GetAvatarUnit(aid);
                        if(s==null||s.ExpireTime>=0)
                        {
                            continue;
                        }
                        break;
                    case 24:
                        // Wing items use the item id rounded down the same way, without the sex
                        // offset, and the same rule on a negative ExpireTime.
                        int wid = tabItem.Id / TEN_TIMES_PRATISE_COUNT * TEN_TIMES_PRATISE_COUNT;
                        SMDWingUnit sw = GetWingUnit(wid);
                        if (sw == null || sw.ExpireTime >= 0)
                        {
                            continue;
                        }
                        break;
                    case 36:
                        // Mount items are accepted only when the mount id in UseParam is active.
                        bool t=IsActivePetMountId(tabItem.UseParam);
                        if(t==false)
                        {
                            continue;
                        }
                        break;
                    case 50:
                        break;
                    case 54:
                        break;
                    case 56:
                        break;
                    default:
                        continue;
                }
                #endregion

                int itemNum = smdComItem.ItemCount;
                // The whole stack is deleted, and experience is counted only when the delete
                // succeeds: UseParamSec times the stack count, so a stack of 3 with UseParamSec 20
                // gives 60.
                if (!ItemOperator.DeleteItemByGuid(this, smdComItem.ItemGuid, EItemDel.eItemDel_AvatarDecompose, itemNum))
                {
                    continue;
                }

                sumAvatarExp += tabItem.UseParamSec * itemNum;
            }

            if (sumAvatarExp > 0)
            {
                AddAvatarExp(sumAvatarExp, true);
            }
        }
        #endregion

        #region 卸下某栏的装备
        /// <summary>
        /// 卸下装备
        /// </summary>
        public void UnEquipItemByGuid(Int64 vEquipguid)
        {
            // The user object is taken from the player rather than using this instance.
            Obj_User vOn = GetPlayer().GetObjUser();
            if (vOn == null)
            {
                return;
            }

            // At least one free bag slot is needed before trying; otherwise only a bag-full result
            // is sent.
            if (vOn.AvailableBagSize > 0)
            {
                bool dressdown = ItemOperator.UnDressEquipToUser(vOn, vEquipguid);//do 卸装备
                GC_UNEQUIP_ITEM_RET vMessage = new GC_UNEQUIP_ITEM_RET();
                if (dressdown)
                {
                    vMessage.equipguid = vEquipguid;
                    // optresult 0 means the equipment was removed, and only then are properties
                    // recalculated; 1 reports failure.
                    vMessage.optresult = 0;
                    GetPlayer().SendMessage(vMessage);
                    vOn.ReCalculateProperty();
                }
                else
                {
                    vMessage.equipguid = vEquipguid;
                    vMessage.optresult = 1;
                    GetPlayer().SendMessage(vMessage);
                }
            }
            else
            {

                vOn.SendOperateResult(OperateResult.ItemGotoBagFull);
            }
        }
        #endregion

        #region 时装时装激活方式相关
        /// <summary>
        /// 增加指点捏脸造型的升级方式
        /// </summary>
        /// <param name="nAvatarId">增加升星的形象</param>
        /// <param name="nFittingType">增加升星的类型</param>
        public void AddFittingLevelUp(int nAvatarId, int nFittingType)
        {
            // Cloth, weapon and hair share the avatar star path; wings and ride pets have their
            // own; other types, boats included, do nothing.
            switch ((EFittingType)nFittingType)
            {
                case EFittingType.FITTING_CLOTH:
                case EFittingType.FITTING_WEAPON:
                case EFittingType.FITTING_HAIR:
                    SetAvatarStarLevelUp(nAvatarId, nFittingType);
                    break;
                case EFittingType.FITTING_WING:
                    SetWingStarLevelUp(nAvatarId, nFittingType);
                    break;
                case EFittingType.FITTING_RIDE_PET:
                    SetPetStarLevelUp(nAvatarId, nFittingType);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 装备的时装时装进阶
        /// </summary>
        /// <param name="nAvatarId">时装Id</param>
        /// <param name="nFittingType">时装类型</param>
        public void SetAvatarStarLevelUp(int nAvatarId, int nFittingType)
        {
            // An unowned skin is routed to the unlock path instead, so this one call either
            // unlocks a skin or raises its star level.
            SMDAvatarUnit smdAvatarUnit = GetAvatarUnit(nAvatarId);
            if (smdAvatarUnit == null)
            {
                //没有解锁时装，装备是否解锁
                AddFittingUnLock(nAvatarId);
                return;
            }
            Tab_FittingLevelUp tabFitting = DataInstance<Tab_FittingLevelUp>.Instance.GetDataById(smdAvatarUnit.LevelUpId);
            if (tabFitting == null)
            {
                return;
            }

            // At the row's maximum small level, upgrading needs the next LevelUpId row; without
            // it, nothing is charged.
            if (smdAvatarUnit.SmallLevel == tabFitting.MaxLevel)
            {
                Tab_FittingLevelUp tabNow = DataInstance<Tab_FittingLevelUp>.Instance.GetDataById(smdAvatarUnit.LevelUpId + 1);
                if (tabNow == null)
                {
                    return;
                }
            }

            // The menpai fix id is used as a 1-based index into the cost item and amount lists,
            // and it must not be greater than either list's length.
            int nFixMenPaiId = GetMenPaiFixId();
            if (nFixMenPaiId <= tabFitting.UpdateItemList.Count && nFixMenPaiId <= tabFitting.UpdateItemNumList.Count)
            {
                // A cost amount of zero or below for this menpai means upgrading is not allowed.
                if (tabFitting.UpdateItemNumList[nFixMenPaiId - 1] <= 0)
                {
                    return;
                }

                int nItemCount = GetItemBag().GetItemCountById(tabFitting.UpdateItemList[nFixMenPaiId - 1]);
                if (nItemCount >= tabFitting.UpdateItemNumList[nFixMenPaiId - 1])
                {
                    // The items are deleted before the level changes, and a failed delete returns
                    // with no level change.
                    if (!ItemOperator.DeleteItemById(this, tabFitting.UpdateItemList[nFixMenPaiId - 1],
                        EItemDel.eItemDel_AvatarUpdate, tabFitting.UpdateItemNumList[nFixMenPaiId - 1]))
                    {
                        return;
                    }

                    //时装星级成长。
                    if (smdAvatarUnit.SmallLevel == tabFitting.MaxLevel)
                    {
                        // Moving to the next row resets SmallLevel to 1 while SmallTotalLevel
                        // keeps counting. For example, MaxLevel 5, SmallLevel 5 and LevelUpId 100
                        // become LevelUpId 101, SmallLevel 1, and the total rises by one.
                        Tab_FittingLevelUp tabNow = DataInstance<Tab_FittingLevelUp>.Instance.GetDataById(smdAvatarUnit.LevelUpId + 1);
                        if (tabNow != null)
                        {
                            smdAvatarUnit.LevelUpId = tabNow.Id;
                            smdAvatarUnit.SmallLevel = 1;
                            smdAvatarUnit.SmallTotalLevel++;
                        }
                    }
                    else
                    {
                        smdAvatarUnit.SmallLevel++;
                        smdAvatarUnit.SmallTotalLevel++;
                    }

                    //时装星级增加属性
                    ReCalculateProperty();
                    // The success packet carries the new row id and both level counters so the
                    // client can redraw the stars.
                    GC_FittingLevelUp_Ret syncPacket = new GC_FittingLevelUp_Ret();
                    syncPacket.succ = true;
                    syncPacket.AvatarId = nAvatarId;
                    syncPacket.LevelID = smdAvatarUnit.LevelUpId;
                    syncPacket.FittingType = nFittingType;
                    syncPacket.SmallLevel = smdAvatarUnit.SmallLevel;
                    syncPacket.SmallTotalLevel = smdAvatarUnit.SmallTotalLevel;
                    GetPlayer().SendMessage(syncPacket);

                    LogSystem.Default.Debug("[AddFittingAvatarLevelUp], Update success,StarLevel:{0},m_lGuid:{1},Name:{2}",
                        smdAvatarUnit.SmallTotalLevel, GetGuid().m_lGuid, UserName);
                }

            }
        }


        /// <summary>
        /// 未拥有的时装解锁操作
        /// </summary>
        /// <param name="nAvatarId">解锁的时装Id</param>
        public void AddFittingUnLock(int nAvatarId)
        {
            #region 是否可解锁
            // Unlocks an unowned skin by using up its unlock item. Each check returns quietly,
            // with no message to the player.
            Tab_PlayerSkinBase tabBase = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(nAvatarId);
            if (tabBase == null)
            {
                return;
            }

            // Unlocking always uses up one item. A menpai or sex mismatch returns before the item
            // is deleted.
            int nItemId = tabBase.UnLockItemId;
            int nItemNum = 1;
            int nItemCount = GetItemBag().GetItemCountById(nItemId);
            if (nItemCount < nItemNum)
            {
                return;
            }

            // The skin's occupation limit must equal the player's menpai and its sex limit the
            // player's sex.
            if (tabBase.OccupationLimit != MenPai || tabBase.SexLimit != Sex)
            {
                return;
            }

            if (!ItemOperator.DeleteItemById(this, nItemId, EItemDel.eItemDel_AvatarUpdate, nItemNum))
            {
                return;
            }

            // The item row is read only after the item has been deleted, so a missing row leaves
            // the item used up and no skin added.
            Tab_CommonItem tabCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (tabCommonItem == null)
            {
                return;
            }

            #endregion

            // Here the menpai and sex match holds, since a mismatch returned earlier.
            if (tabBase.OccupationLimit == MenPai && tabBase.SexLimit == Sex)
            {
                //增加限时
                Int64 lCDTime = tabCommonItem.UseParam < 0 ? -1 : tabCommonItem.UseParam * nItemNum * 24L * 3600 * 1000;
                // When the item gives -1, the skin's ExpireDays are converted the same way, with
                // -1 again if it is negative.
                if (lCDTime < 0)
                {
                    lCDTime = tabBase.ExpireDays < 0 ? -1 : tabBase.ExpireDays * 24L * 3600 * 1000;
                }
                // AddAvatar is called with notify on and sync on (the default).
                AddAvatar(nAvatarId, lCDTime, true);

                // The suit update is given the same item id and count that were used up.
                UpdateRongYaoSuit(nItemId, nItemNum);
            }
        }
        #endregion
        #region 本源装备
        /// <summary>
        /// 本源装备 - 副本通关奖励用
        /// </summary>
        /// <param name="nItemId">道具Id</param>
        /// <param name="nCount">道具个数</param>
        /// <param name="eSource">来源，用于日志</param>
        /// <param name="bSync">是否通知客户端</param>
        /// <returns>创建是否成功</returns>
        public bool CreateBenYuanItemByCopyScene(int nItemId, int nCount, EItemSource eSource, bool bSync,
            bool isBind, List<SMDBenYuanItemUnit> BenYuanList)
        {
            // 校验数据
            Tab_BenYuanItemBase tabItemType = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(nItemId);
            // Creates nCount new units of one BenYuan id and adds each to the bag, to the client
            // packet and to the caller's list BenYuanList.
            if (tabItemType == null)
            {
                return false;
            }

            // 非法参数检查
            if (IsBenYuanBagFull(nCount))
            {
                SendServerTips("#{25112}");
                return false;
            }

            GC_AddBenYuanItem benYuanEquipAdd = new GC_AddBenYuanItem();
            for (int i = 0; i < nCount; i++)
            {
                SMDBenYuanItemUnit smdBenYuanItemUnit = new SMDBenYuanItemUnit();
                smdBenYuanItemUnit.Id = nItemId;
                // Each unit gets a freshly allocated guid and starts at level 0 with zero
                // experience and zero stars.
                smdBenYuanItemUnit.Guid = SerialManager.Instance.AllocateItemguid();
                smdBenYuanItemUnit.Level = 0;
                smdBenYuanItemUnit.Exp = 0;
                smdBenYuanItemUnit.StarCount = 0;
                smdBenYuanItemUnit.IsBind = isBind;
                smdBenYuanItemUnit.AttrAndValue.Clear();
                // Only items with a component slot above zero get stars and attributes. A negative
                // StarCount in the table means the stars are rolled by quality; otherwise the
                // table value is used.
                if (tabItemType.Component > 0)
                {
                    if (tabItemType.StarCount < 0)
                    {
                        ItemOperator.RandomBenYuanItemStarCount(smdBenYuanItemUnit, tabItemType.Quality);
                    }
                    else
                    {
                        smdBenYuanItemUnit.StarCount = tabItemType.StarCount;
                    }

                    ItemOperator.CalculateBenYuanItemAttrAndValue(smdBenYuanItemUnit);
                }

                this.BenYuanBagList.Add(smdBenYuanItemUnit);
                benYuanEquipAdd.EquipList.Add(smdBenYuanItemUnit);
                BenYuanList.Add(smdBenYuanItemUnit);
                // 日志
                LogSystem.PlayerDevelopment.Info(
                    "[BenYuanEquipAdd]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ItemGuid: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}",
                    this.GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, this.GetName(), DBConfig.WorldId, 1,
                    1, smdBenYuanItemUnit.Guid, tabItemType.Name, eSource, Level, smdBenYuanItemUnit.Id,
                    smdBenYuanItemUnit.StarCount, tabItemType.Quality);
            }

            // With bSync false the units are still added to the bag; the caller then has to sync
            // the client itself.
            if (bSync)
            {
                this.GetPlayer().SendMessage(benYuanEquipAdd);
            }

            return true;

        }

        /// <summary>
        /// 本源装备
        /// </summary>
        /// <param name="nItemId">道具Id</param>
        /// <param name="nCount">道具个数</param>
        /// <param name="eSource">来源，用于日志</param>
        /// <param name="bSync">是否通知客户端</param>
        /// <returns>创建是否成功</returns>
        public bool CreateBenYuanItem(int nItemId, int nCount, EItemSource eSource, bool bSync,
            bool isBind, List<long> lstGuid)
        {
            // 校验数据
            Tab_BenYuanItemBase tabItemType = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(nItemId);
            // Same creation steps as CreateBenYuanItemByCopyScene, but the caller gets only the
            // new guids, and only when lstGuid is not null.
            if (tabItemType == null)
            {
                return false;
            }

            // 非法参数检查
            if (IsBenYuanBagFull(nCount))
            {
                SendServerTips("#{25112}");
                return false;
            }

            GC_AddBenYuanItem benYuanEquipAdd = new GC_AddBenYuanItem();
            for (int i = 0; i < nCount; i++)
            {
                SMDBenYuanItemUnit smdBenYuanItemUnit = new SMDBenYuanItemUnit();
                smdBenYuanItemUnit.Id = nItemId;
                smdBenYuanItemUnit.Guid = SerialManager.Instance.AllocateItemguid();
                smdBenYuanItemUnit.Level = 0;
                smdBenYuanItemUnit.Exp = 0;
                smdBenYuanItemUnit.StarCount = 0;
                smdBenYuanItemUnit.IsBind = isBind;
                smdBenYuanItemUnit.AttrAndValue.Clear();
                // Star and attribute setup matches the other creation method.
                if (tabItemType.Component > 0)
                {
                    if (tabItemType.StarCount < 0)
                    {
                        ItemOperator.RandomBenYuanItemStarCount(smdBenYuanItemUnit, tabItemType.Quality);
                    }
                    else
                    {
                        smdBenYuanItemUnit.StarCount = tabItemType.StarCount;
                    }

                    ItemOperator.CalculateBenYuanItemAttrAndValue(smdBenYuanItemUnit);
                }

                this.BenYuanBagList.Add(smdBenYuanItemUnit);
                benYuanEquipAdd.EquipList.Add(smdBenYuanItemUnit);
                // Passing null for lstGuid skips collecting the guids and changes nothing else.
                if (lstGuid != null)
                {
                    lstGuid.Add(smdBenYuanItemUnit.Guid);
                }

                // 日志
                LogSystem.PlayerDevelopment.Info(
                    "[BenYuanEquipAdd]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ItemGuid: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}",
                    this.GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, this.GetName(), DBConfig.WorldId, 1,
                    1, smdBenYuanItemUnit.Guid, tabItemType.Name, eSource, Level, smdBenYuanItemUnit.Id,
                    smdBenYuanItemUnit.StarCount, tabItemType.Quality);
            }

            // The client packet lists every unit created in this call.
            if (bSync)
            {
                this.GetPlayer().SendMessage(benYuanEquipAdd);
            }

            return true;
        }

        /// <summary>
        /// The cap is on the total after adding: 498 held plus 3 new gives 501 &gt; 500, which
        /// counts as full, while 497 plus 3 is allowed.
        /// </summary>
        public bool IsBenYuanBagFull(int nCount)
        {
            return BenYuanBagList.Count + nCount > 500;
        }

        /// <summary>
        /// 装备本源装备
        /// </summary>
        public void EquipBenYuanItem(long lGuid)
        {
            // Only items found in the bag list can be equipped; an unknown guid returns quietly.
            SMDBenYuanItemUnit smdBenYuanItemUnit = GetBenYuanItemByGuidInBagList(lGuid);
            if (smdBenYuanItemUnit == null)
            {
                return;
            }

            Tab_BenYuanItemBase tabBenYuanItemType =
                DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(smdBenYuanItemUnit.Id);
            if (tabBenYuanItemType == null)
            {
                return;
            }

            // The component must lie in 1 to 7 inclusive; items outside that range cannot be
            // equipped.
            if (tabBenYuanItemType.Component < 1 || tabBenYuanItemType.Component >= 8)
            {
                return;
            }

            SMDBenYuanItemUnit oldEquip = null;
            // Finds the first equipped item with the same component, which is then swapped out.
            // Equipped items whose table row is missing are skipped in this search.
            for (int i = 0; i < BenYuanEquipList.Count; i++)
            {
                SMDBenYuanItemUnit itemUnit = BenYuanEquipList[i];
                Tab_BenYuanItemBase tabInfo = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(itemUnit.Id);
                if (tabInfo == null)
                {
                    continue;
                }

                if (tabInfo.Component == tabBenYuanItemType.Component)
                {
                    oldEquip = itemUnit;
                    break;
                }
            }

            // The new item leaves the bag and any replaced item returns to it, so the bag never
            // grows here and needs no capacity check.
            this.BenYuanBagList.Remove(smdBenYuanItemUnit);
            this.BenYuanEquipList.Add(smdBenYuanItemUnit);
            if (oldEquip != null)
            {
                this.BenYuanEquipList.Remove(oldEquip);
                this.BenYuanBagList.Add(oldEquip);
            }

            // Properties are recalculated after the lists change and before the client is told
            // which guid was equipped.
            ReCalculateProperty();

            GC_EquipBenYuan_Ret message = new GC_EquipBenYuan_Ret();
            message.Guid = lGuid;
            GetPlayer().SendMessage(message);
        }

        /// <summary>
        /// 卸下本源装备
        /// </summary>
        public void UnEquipBenYuanItem(long lGuid)
        {
            // The bag space is checked before the guid is looked up, so a full bag shows the tip
            // even for a guid that is not equipped.
            if (IsBenYuanBagFull(1))
            {
                SendServerTips("#{25112}");
                return;
            }

            SMDBenYuanItemUnit smdBenYuanItemUnit = GetBenYuanItemByGuidInEquipList(lGuid);
            if (smdBenYuanItemUnit == null)
            {
                return;
            }

            // The item moves from the equip list back to the bag, then properties are recalculated
            // and the client gets the guid.
            BenYuanEquipList.Remove(smdBenYuanItemUnit);
            BenYuanBagList.Add(smdBenYuanItemUnit);

            ReCalculateProperty();

            GC_UnEquipBenYuan_Ret message = new GC_UnEquipBenYuan_Ret();
            message.Guid = lGuid;
            GetPlayer().SendMessage(message);
        }
        #endregion
    }
}
