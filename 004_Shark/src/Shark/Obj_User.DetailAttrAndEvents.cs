/*
 * Fills the detail-attribute messages that show this player's stats, appearance and equipped gear
 * to other clients, and resyncs skill-level bonuses only when their code changes. It also filters
 * incoming damage by safe zone, PK mask and level, and records counter-attack entries before
 * handing off to the base class. Combat state rests on one expiry time, m_lTimeLeveCombat, which
 * OnEnterCombat extends, AddCombatStateTime seeds and OnLeaveCombat resets to -1. The rest passes
 * level-up, item, mission, flying, skill-end and cooldown events on to the matching subsystems.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Shark
{
    // 玩家类
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Sends the skill bonus list only when the cached code m_SkillLevelAddtionCode differs
        /// from SkillAddtion.DistCode, so calling it again without a change sends nothing.
        /// </summary>
        public void RefreshSkillLevelAddtion()
        {
            if(m_SkillLevelAddtionCode != SkillAddtion.DistCode)
            {
                GC_RefreshSkillAddtion vMsg = new GC_RefreshSkillAddtion();
                SkillAddtion.FillMsgList(vMsg.SkillAddtions);
                // The code is cached before the send, so the next call stays silent until DistCode
                // changes again.
                m_SkillLevelAddtionCode = SkillAddtion.DistCode;
                GetPlayer().SendMessage(vMsg);
            }
        }

        #region 详细属性
        /// <summary>
        /// Ladder variant: copies the ActualProperty stats plus identity, team, guild, realm and
        /// appearance data into the message, then adds one equip display entry per equipped item.
        /// Combat power comes from the caller rather than from m_nCombatPower. The Guid is read
        /// from the stored base data rather than from GetGuid().
        /// </summary>
        public void DetailAttributeOther(GC_DetailAttribute_Ladder vMsg, long lCombatPower)
        {
            vMsg.HpMax = ActualProperty.HpMax;
            vMsg.PAttack = ActualProperty.PAttack;
            vMsg.MAttack = ActualProperty.MAttack;
            vMsg.PMDefence = ActualProperty.PMDefence;
            vMsg.Critical = ActualProperty.Critical;
            vMsg.Hit = ActualProperty.Hit;
            vMsg.Miss = ActualProperty.Miss;
            vMsg.AttackSpeed = ActualProperty.AttackSpeed;
            vMsg.MoveSpeed = ActualProperty.MoveSpeed;
            vMsg.ElemAttack = ActualProperty.ElemAttack;
            vMsg.ElemDefence = ActualProperty.ElemDefence;
            vMsg.DamageIncPercent = ActualProperty.DamageIncPercent;
            vMsg.DamageIncPercent1 = ActualProperty.DamageIncPercent1;
            vMsg.DamageIncPercent2 = ActualProperty.DamageIncPercent2;
            vMsg.DamageIncPercent3 = ActualProperty.DamageIncPercent3;
            vMsg.DamageIncPercent4 = ActualProperty.DamageIncPercent4;
            vMsg.DamageIncPercent5 = ActualProperty.DamageIncPercent5;
            vMsg.DamageIncPercent6 = ActualProperty.DamageIncPercent6;
            vMsg.DamageIncPercent7 = ActualProperty.DamageIncPercent7;
            vMsg.DamageIncPercent8 = ActualProperty.DamageIncPercent8;
            vMsg.CritDamInc = ActualProperty.CritDamInc;
            vMsg.PMDamageDecPercent = ActualProperty.PMDamageDecPercent;
            vMsg.PMDamageDecPercent1 = ActualProperty.PMDamageDecPercent1;
            vMsg.PMDamageDecPercent2 = ActualProperty.PMDamageDecPercent2;
            vMsg.PMDamageDecPercent3 = ActualProperty.PMDamageDecPercent3;
            vMsg.PMDamageDecPercent4 = ActualProperty.PMDamageDecPercent4;
            vMsg.PMDamageDecPercent5 = ActualProperty.PMDamageDecPercent5;
            vMsg.PMDamageDecPercent6 = ActualProperty.PMDamageDecPercent6;
            vMsg.PMDamageDecPercent7 = ActualProperty.PMDamageDecPercent7;
            vMsg.CritDamDec = ActualProperty.CritDamDec;
            vMsg.HuiXinHitRate = ActualProperty.HuiXinHitRate;
            vMsg.HXDamageIncPercent = ActualProperty.HXDamageIncPercent;
            vMsg.HuiXinHitDecRate = ActualProperty.HuiXinHitDecRate;
            vMsg.HuiXinDamageDecPercent = ActualProperty.HuiXinDamageDecPercent;
            vMsg.MenPai = MenPai;
            vMsg.UserName = UserName;
            vMsg.Level = Level;
            vMsg.ObjId = ObjId;
            vMsg.Guid = m_UserData.m_DBFullUserData.m_UserBaseData.GetCharGuid();
            vMsg.TeamId = TeamId;
            vMsg.TeamMemberCount = GetMemCount();
            vMsg.CurrentTitle = CurrentTitle;
            // AddRange appends to the message's existing colour list, so a fresh message is
            // expected; the change flag is always set to true alongside it.
            vMsg.AvatarColorChange = true;
            vMsg.AvatarColorInfo.AddRange(GetAvatarColorInfo());
            vMsg.GuildName = m_GuildName;
            vMsg.GuildPosition = m_GuildPosition;
            vMsg.ClothModelId = GetClothModelId();
            vMsg.WeaponModelId = GetWeaponModelId();
            vMsg.BigLevel = (int)Realm_GetBigLevel();
            vMsg.SmallLevel = (int)Realm_GetSmallLevel();
            vMsg.ChangeJobLevel = ChangeJobLevel;
            // lCombatPower is copied as given; this overload does not read m_nCombatPower.
            vMsg.CombatPower = lCombatPower;
            vMsg.PMAttack = ActualProperty.PMAttack;
            vMsg.WingId = Wing_GetWingId();
            vMsg.Penetrate = ActualProperty.Penetrate;
            vMsg.Tenacity = ActualProperty.Tenacity;
            vMsg.DamageDec = ActualProperty.DamageDec;
            vMsg.DamageInc = ActualProperty.DamageInc;
            vMsg.ShanBiLv = ActualProperty.ShanBiLv;
            vMsg.BlockPercent = ActualProperty.BlockPercent;
            vMsg.BlockIncPerent = ActualProperty.BlockIncPercent;
            vMsg.BlockDecPercent = ActualProperty.BlockDecPercent;
            vMsg.PenetrationPercent = ActualProperty.PenetrationPercent;
            vMsg.NormalBattleHealing = ActualProperty.NormalBattleHealing;
            vMsg.SkillDamageDelPercent = ActualProperty.SkillDamageDelPercent;
            vMsg.DeCritical = ActualProperty.DeCritical;
            vMsg.SkillDamageIncPercent = ActualProperty.SkillDamageIncPercent;
            vMsg.AttackRecoverHp = ActualProperty.AttackRecoverHp;
            vMsg.PartnerName = GetPartnerName();
            // 阵法五行攻击防御
            vMsg.XuanMingAttack = ActualProperty.XuanMingAttack;
            vMsg.XuanMingDefence = ActualProperty.XuanMingDefence;
            vMsg.ChunYangAttack = ActualProperty.ChunYangAttack;
            vMsg.ChunYangDefence = ActualProperty.ChunYangDefence;
            vMsg.WuJiAttack = ActualProperty.WuJiAttack;
            vMsg.WuJiDefence = ActualProperty.WuJiDefence;
            vMsg.HeadPeiShiId = CurHeadPeiShiID;
            vMsg.XingHunSelectId = XingHunSelectId;
            vMsg.BasePMDefence = ActualProperty.BasePMDefence;
            vMsg.KneadFaceFinalData = GetKneadFaceFinalData();
            vMsg.HairId = GetAvatarHairModelId();
            vMsg.Sex = Sex;
            vMsg.RealmSuppressPercent = ActualProperty.RealmSuppressPercent;
            vMsg.RealmResistPercent = ActualProperty.RealmResistPercent;
            vMsg.PVPDamageIncPercent = ActualProperty.PVPDamageIncPercent;
            vMsg.PVPDamageDecPercent = ActualProperty.PVPDamageDecPercent;

            vMsg.XingHuoAttack = ActualProperty.XingHuoAttack;
            vMsg.XingHuoDefense = ActualProperty.XingHuoDefense;
            vMsg.XingHuiAttack = ActualProperty.XingHuiAttack;
            vMsg.XingHuiDefense = ActualProperty.XingHuiDefense;
            vMsg.XingHunAttack = ActualProperty.XingHunAttack;
            vMsg.XingHunDefense = ActualProperty.XingHunDefense;
            vMsg.XingHuoIncPercent = ActualProperty.XingHuoIncPercent;
            vMsg.XingHuiIncPercent = ActualProperty.XingHuiIncPercent;
            vMsg.XingHunIncPercent = ActualProperty.XingHunIncPercent;
            vMsg.ShenWangZhanJiaDefense = ActualProperty.ShenWangZhanJiaDefense;
            vMsg.ShenWangZhanJiaAttack = ActualProperty.ShenWangZhanJiaAttack;
            vMsg.ShenWangZhanJiaDamInc = ActualProperty.ShenWangZhanJiaDamInc;

            vMsg.GoldAttackIce = ActualProperty.GoldAttackIce;
            vMsg.GoldDefenceIce = ActualProperty.GoldDefenceIce;
            vMsg.GoldAttackFire = ActualProperty.GoldAttackFire;
            vMsg.GoldDefenceFire = ActualProperty.GoldDefenceFire;
            vMsg.GoldAttackThunder = ActualProperty.GoldAttackThunder;
            vMsg.GoldDefenceThunder = ActualProperty.GoldDefenceThunder;
            vMsg.GoldAttackElectric = ActualProperty.GoldAttackElectric;
            vMsg.GoldDefenceElectric = ActualProperty.GoldDefenceElectric;
            vMsg.GoldAttackForst = ActualProperty.GoldAttackForst;
            vMsg.GoldDefenceForst = ActualProperty.GoldDefenceForst;
            vMsg.GoldAttackSnow = ActualProperty.GoldAttackSnow;
            vMsg.GoldDefenceSnow = ActualProperty.GoldDefenceSnow;

            vMsg.ShenYuHitPercent = ActualProperty.ShenYuHitPercent;
            vMsg.ShenYuMissPercent = ActualProperty.ShenYuMissPercent;

            vMsg.ShenYuPercent = ActualProperty.ShenYuPercent;
            vMsg.ShenYuIncPercent = ActualProperty.ShenYuIncPercent;
            vMsg.ShenJiPercent = ActualProperty.ShenJiPercent;
            vMsg.ShenJiDelPercent = ActualProperty.ShenJiDelPercent;
            vMsg.ShenJiDamIncPercent = ActualProperty.ShenJiDamIncPercent;
            vMsg.ShenJiDamDelPercent = ActualProperty.ShenJiDamDelPercent;
            vMsg.HuaShenLevel = YuanShenLevel;

            // Builds OtherEquipList in the order the item bag returns equipped items.
            var lst = GetItemBag().GetEquipedEquipLst();
            for (int i = 0; i < lst.Count; i++)
            {
                SMDEquipItem item = lst[i];
                SMDEquipInlayUnit unit = null;
                int strengthLv = 0;
                List<long> specialAffix = null;
                List<SMDSuitData> suitData = null;
                var equip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(lst[i].ItemId);
                // Items with no Tab_EquipAttr row are skipped, so OtherEquipList can be shorter
                // than lst.
                if (equip == null)
                    continue;
                SMDEquipFuLingUnit fulingData = null;

                // RefixEquipPoint turns the table's component and the item into the actual slot.
                // Every per-slot lookup below (inlay, strengthen, refine affixes, suit, fuling) is
                // keyed by that slot, not by the loop index.
                var component = GetItemBag().RefixEquipPoint((EEquipPoint)equip.Component, item);
                unit = GetEquipInlayDataByComponent((int)component);
                strengthLv = GetEquipStrengthenLvl((int)component);
                specialAffix = GetNeedXiLianAttr((int)component);
                suitData = GetNeedEquipSuitData((int)component);
                fulingData = GetFuLingUnitByComponent((int)component);
                // These two mission-data values belong to the player, not the item, so every equip
                // entry gets the same pair.
                int shenbingLevel = GetMissionMD(EMissionDataId.CurSelectedLingQiId);
                int baoshiLevel = GetMissionMD(EMissionDataId.CurSelectedGemModelId);
                // The literal 0, -1 and true arguments are passed unchanged for every item; only
                // the slot-derived data varies per entry.
                var data = ChatOperator.CreateChatShowEquip(item, true, 0, unit, 0, strengthLv, GetVipLvl(), specialAffix, suitData, (int)component,item.ActiveTime,GetLevel(), fulingData, shenbingLevel, baoshiLevel,-1,-1,GetEquipFusionDataList());
                vMsg.OtherEquipList.Add(data);
            }
        }

        /// <summary>
        /// Same fill as the ladder overload, but combat power comes from m_nCombatPower and the
        /// Guid from GetGuid(). It also adds the activity avatar id and the three ShenTong values
        /// and leaves out KneadFaceFinalData. Each equip entry also gets ZhuHun levels.
        /// </summary>
        public void DetailAttributeOther(GC_DetailAttribute_Other vMsg)
        {
            vMsg.HpMax = ActualProperty.HpMax;
            vMsg.PAttack = ActualProperty.PAttack;
            vMsg.MAttack = ActualProperty.MAttack;
            vMsg.PMDefence = ActualProperty.PMDefence;
            vMsg.Critical = ActualProperty.Critical;
            vMsg.Hit = ActualProperty.Hit;
            vMsg.Miss = ActualProperty.Miss;
            vMsg.AttackSpeed = ActualProperty.AttackSpeed;
            vMsg.MoveSpeed = ActualProperty.MoveSpeed;
            vMsg.ElemAttack = ActualProperty.ElemAttack;
            vMsg.ElemDefence = ActualProperty.ElemDefence;
            vMsg.DamageIncPercent = ActualProperty.DamageIncPercent;
            vMsg.DamageIncPercent1 = ActualProperty.DamageIncPercent1;
            vMsg.DamageIncPercent2 = ActualProperty.DamageIncPercent2;
            vMsg.DamageIncPercent3 = ActualProperty.DamageIncPercent3;
            vMsg.DamageIncPercent4 = ActualProperty.DamageIncPercent4;
            vMsg.DamageIncPercent5 = ActualProperty.DamageIncPercent5;
            vMsg.DamageIncPercent6 = ActualProperty.DamageIncPercent6;
            vMsg.DamageIncPercent7 = ActualProperty.DamageIncPercent7;
            vMsg.DamageIncPercent8 = ActualProperty.DamageIncPercent8;
            vMsg.CritDamInc = ActualProperty.CritDamInc;
            vMsg.PMDamageDecPercent = ActualProperty.PMDamageDecPercent;
            vMsg.PMDamageDecPercent1 = ActualProperty.PMDamageDecPercent1;
            vMsg.PMDamageDecPercent2 = ActualProperty.PMDamageDecPercent2;
            vMsg.PMDamageDecPercent3 = ActualProperty.PMDamageDecPercent3;
            vMsg.PMDamageDecPercent4 = ActualProperty.PMDamageDecPercent4;
            vMsg.PMDamageDecPercent5 = ActualProperty.PMDamageDecPercent5;
            vMsg.PMDamageDecPercent6 = ActualProperty.PMDamageDecPercent6;
            vMsg.PMDamageDecPercent7 = ActualProperty.PMDamageDecPercent7;
            vMsg.CritDamDec = ActualProperty.CritDamDec;
            vMsg.HuiXinHitRate = ActualProperty.HuiXinHitRate;
            vMsg.HXDamageIncPercent = ActualProperty.HXDamageIncPercent;
            vMsg.HuiXinHitDecRate = ActualProperty.HuiXinHitDecRate;
            vMsg.HuiXinDamageDecPercent = ActualProperty.HuiXinDamageDecPercent;
            vMsg.MenPai = MenPai;
            vMsg.UserName = UserName;
            vMsg.Level = Level;
            vMsg.ObjId = ObjId;
            // Guid is read from GetGuid(), unlike the ladder overload, which reads the stored base
            // data.
            vMsg.Guid = GetGuid().m_lGuid;
            vMsg.PartnerName = GetPartnerName();
            vMsg.TeamId = TeamId;
            vMsg.TeamMemberCount = GetMemCount();
            vMsg.CurrentTitle = CurrentTitle;
            vMsg.AvatarColorChange = true;
            vMsg.AvatarColorInfo.AddRange(GetAvatarColorInfo());
            vMsg.GuildName = m_GuildName;
            vMsg.GuildPosition = m_GuildPosition;
            vMsg.ClothModelId = GetClothModelId();
            vMsg.WeaponModelId = GetWeaponModelId();
            vMsg.BigLevel = (int)Realm_GetBigLevel();
            vMsg.SmallLevel = (int)Realm_GetSmallLevel();
            vMsg.ChangeJobLevel = ChangeJobLevel;
            // Uses the stored combat power; the ladder overload takes it as a parameter instead.
            vMsg.CombatPower = m_nCombatPower;
            vMsg.PMAttack = ActualProperty.PMAttack;
            vMsg.WingId = Wing_GetWingId();
            vMsg.Penetrate = ActualProperty.Penetrate;
            vMsg.Tenacity = ActualProperty.Tenacity;
            vMsg.DamageDec = ActualProperty.DamageDec;
            vMsg.DamageInc = ActualProperty.DamageInc;
            vMsg.ShanBiLv = ActualProperty.ShanBiLv;
            vMsg.BlockPercent = ActualProperty.BlockPercent;
            vMsg.BlockIncPerent = ActualProperty.BlockIncPercent;
            vMsg.BlockDecPercent = ActualProperty.BlockDecPercent;
            vMsg.PenetrationPercent = ActualProperty.PenetrationPercent;
            vMsg.ActivityAvatarId = GetActivityAvatarCurActiveID();
            vMsg.NormalBattleHealing = ActualProperty.NormalBattleHealing;
            vMsg.SkillDamageDelPercent = ActualProperty.SkillDamageDelPercent;
            vMsg.DeCritical = ActualProperty.DeCritical;
            vMsg.SkillDamageIncPercent = ActualProperty.SkillDamageIncPercent;
            vMsg.AttackRecoverHp = ActualProperty.AttackRecoverHp;

            // 阵法五行攻击防御
            vMsg.XuanMingAttack = ActualProperty.XuanMingAttack;
            vMsg.XuanMingDefence = ActualProperty.XuanMingDefence;
            vMsg.ChunYangAttack = ActualProperty.ChunYangAttack;
            vMsg.ChunYangDefence = ActualProperty.ChunYangDefence;
            vMsg.WuJiAttack = ActualProperty.WuJiAttack;
            vMsg.WuJiDefence = ActualProperty.WuJiDefence;
            vMsg.HeadPeiShiId = CurHeadPeiShiID;
            vMsg.XingHunSelectId = XingHunSelectId;
            vMsg.BasePMDefence = ActualProperty.BasePMDefence;
            vMsg.HairId = GetAvatarHairModelId();
            vMsg.Sex = Sex;

            vMsg.ShenTongPVP = ActualProperty.ShenTongPVPDamageIncPercent;
            vMsg.ShenTongPVE1 = ActualProperty.ShenTongPVEDamageIncPercent1;
            vMsg.ShenTongPVE2 = ActualProperty.ShenTongPVEDamageIncPercent2;
            vMsg.RealmSuppressPercent = ActualProperty.RealmSuppressPercent;
            vMsg.RealmResistPercent = ActualProperty.RealmResistPercent;
            vMsg.PVPDamageIncPercent = ActualProperty.PVPDamageIncPercent;
            vMsg.PVPDamageDecPercent = ActualProperty.PVPDamageDecPercent;

            vMsg.XingHuoAttack = ActualProperty.XingHuoAttack;
            vMsg.XingHuoDefense = ActualProperty.XingHuoDefense;
            vMsg.XingHuiAttack = ActualProperty.XingHuiAttack;
            vMsg.XingHuiDefense = ActualProperty.XingHuiDefense;
            vMsg.XingHunAttack = ActualProperty.XingHunAttack;
            vMsg.XingHunDefense = ActualProperty.XingHunDefense;
            vMsg.XingHuoIncPercent = ActualProperty.XingHuoIncPercent;
            vMsg.XingHuiIncPercent = ActualProperty.XingHuiIncPercent;
            vMsg.XingHunIncPercent = ActualProperty.XingHunIncPercent;
            vMsg.ShenWangZhanJiaDefense = ActualProperty.ShenWangZhanJiaDefense;
            vMsg.ShenWangZhanJiaAttack = ActualProperty.ShenWangZhanJiaAttack;
            vMsg.ShenWangZhanJiaDamInc = ActualProperty.ShenWangZhanJiaDamInc;

            vMsg.GoldAttackIce = ActualProperty.GoldAttackIce;
            vMsg.GoldDefenceIce = ActualProperty.GoldDefenceIce;
            vMsg.GoldAttackFire = ActualProperty.GoldAttackFire;
            vMsg.GoldDefenceFire = ActualProperty.GoldDefenceFire;
            vMsg.GoldAttackThunder = ActualProperty.GoldAttackThunder;
            vMsg.GoldDefenceThunder = ActualProperty.GoldDefenceThunder;
            vMsg.GoldAttackElectric = ActualProperty.GoldAttackElectric;
            vMsg.GoldDefenceElectric = ActualProperty.GoldDefenceElectric;
            vMsg.GoldAttackForst = ActualProperty.GoldAttackForst;
            vMsg.GoldDefenceForst = ActualProperty.GoldDefenceForst;
            vMsg.GoldAttackSnow = ActualProperty.GoldAttackSnow;
            vMsg.GoldDefenceSnow = ActualProperty.GoldDefenceSnow;

            vMsg.ShenYuHitPercent = ActualProperty.ShenYuHitPercent;
            vMsg.ShenYuMissPercent = ActualProperty.ShenYuMissPercent;
            vMsg.ShenYuPercent = ActualProperty.ShenYuPercent;
            vMsg.ShenYuIncPercent = ActualProperty.ShenYuIncPercent;
            vMsg.ShenJiPercent = ActualProperty.ShenJiPercent;
            vMsg.ShenJiDelPercent = ActualProperty.ShenJiDelPercent;
            vMsg.ShenJiDamIncPercent = ActualProperty.ShenJiDamIncPercent;
            vMsg.ShenJiDamDelPercent = ActualProperty.ShenJiDamDelPercent;
            vMsg.HuaShenLevel = YuanShenLevel;


            // As in the ladder overload, items whose table row is missing are skipped.
            var lst = GetItemBag().GetEquipedEquipLst();
            for (int i = 0; i < lst.Count; i++)
            {
                SMDEquipItem item = lst[i];
                SMDEquipInlayUnit unit = null;
                int strengthLv = 0;
                List<long> specialAffix = null;
                List<SMDSuitData> suitData = null;
                SMDEquipFuLingUnit fulingData = null;
                int shenbingLevel = 0;
                int baoshiLevel = 0;
                var equip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(lst[i].ItemId);
                if (equip == null)
                    continue;

                var component = GetItemBag().RefixEquipPoint((EEquipPoint)equip.Component, item);
                unit = GetEquipInlayDataByComponent((int)component);
                strengthLv = GetEquipStrengthenLvl((int)component);
                specialAffix = GetNeedXiLianAttr((int)component);
                suitData = GetNeedEquipSuitData((int)component);
                fulingData = GetFuLingUnitByComponent((int)component);
                shenbingLevel = GetMissionMD(EMissionDataId.CurSelectedLingQiId);
                baoshiLevel = GetMissionMD(EMissionDataId.CurSelectedGemModelId);
                var data = ChatOperator.CreateChatShowEquip(item, true, 0, unit, 0, strengthLv, GetVipLvl(), specialAffix, suitData, (int)component, item.ActiveTime, GetLevel(), fulingData, shenbingLevel, baoshiLevel,-1,-1,GetEquipFusionDataList());
                // The ZhuHun levels are looked up by i, the position in lst, not by the slot
                // component. A skipped item still advances i.
                data.ZhuHunShenBingLevel = ActualProperty.GetEquipShenBingLevel(i);
                data.ZhuHunBaoshiLevel = ActualProperty.GetEquipBaoShiLevel(i);
                vMsg.OtherEquipList.Add(data);
            }
        }
        #endregion

        /// <summary>
        /// Runs before base damage handling. For user or pet attackers it can drop the hit
        /// entirely: when the scene's PkDefault is non-zero and this player is in a safe zone, or,
        /// for user attackers with PK mask bit 8 clear on both sides, when either side is below
        /// level 60. Otherwise it may record the attacker in m_CounterList, adds hate for robots,
        /// then calls the base.
        /// </summary>
        public override void OnDamage(long nDamage, int nIdAttacker, bool bCritical, int nIdSkill, int nDamageType, int nCount = 1, int nInterval = 0, bool bCanRebound = true, bool IsHuixin = false)
        {
            bool bSinglePvpMode = false;
            var vAttacker = GetScene().GetObjById(nIdAttacker);
            // An attacker id that no longer resolves in the scene ends the call before any damage
            // is applied.
            if (vAttacker == null) return;

            if (GetScene() != null)
            {
                // Only user and pet attackers take the PvP path; monster damage goes straight to
                // the robot hate step and the base.
                if (vAttacker.GetObjType() == ObjType.Type_User || vAttacker.GetObjType() == ObjType.Type_Pet)
                {
                    var pScenedata = DataInstance<Tab_SceneClass>.Instance.GetDataById(GetSceneClassID());
                    if(pScenedata != null)
                    {
                        // Returning here skips base.OnDamage as well, so the hit has no effect. A
                        // missing scene-class row skips the safe-zone test, and the hit still
                        // counts as PvP.
                        if(pScenedata.PkDefault != 0 && PkModeHelper.IsInSafeZone(this))
                        {
                            return;
                        }
                    }
                    // Pets also set the flag, but the counter logic below runs only when the
                    // attacker casts to Obj_User.
                    bSinglePvpMode = true;
                }
            }

            if (bSinglePvpMode)
            {
                Obj_User user = vAttacker as Obj_User;
                if (user != null)
                {
                    // The counter and level rules apply only when bit 8 (value 8) of the PK mask
                    // is clear for both the victim and the attacker.
                    if ((PkModeMask & 8) == 0 && (user.PkModeMask & 8) == 0)
                    {
                        // Either side below level 60 returns from OnDamage entirely. That skips
                        // robot hate and base.OnDamage, so the hit does not land.
                        if (Level < 60)
                            return;
                        if (user.Level < 60)
                            return;
                        if (vAttacker.GetObjType() == ObjType.Type_User)
                        {
                            // Players in the OnlyWatch or Defence guild battle camp never record
                            // counter entries.
                            if (!(GuildBattleCamp == EGuildBattleCamp.OnlyWatch || GuildBattleCamp == EGuildBattleCamp.Defence))
                            {
                                // If the attacker already holds a counter entry against this
                                // player, no entry is made in the other direction. The first
                                // aggressor stays the one who can be countered.
                                if (!user.m_CounterList.ContainsKey(GetGuid().m_lGuid))
                                {
                                    // 3 × 60 × 1000 × 10000 = 1,800,000,000 ticks. At 10,000 ticks
                                    // per millisecond that is 180 seconds, so each entry expires
                                    // three minutes after the latest hit.
                                    TimeSpan Continued = new TimeSpan(3L * 60 * 1000 * 10000);
                                    if (m_CounterList.ContainsKey(user.GetGuid().m_lGuid))
                                    {
                                        // A repeat hit from the same attacker only pushes the
                                        // expiry out again; no new entry and no sync message.
                                        m_CounterList[user.GetGuid().m_lGuid] = (DateTime.Now + Continued).Ticks;
                                    }
                                    else
                                    {
                                        // Entries are keyed by the attacker's guid and hold the
                                        // expiry as DateTime ticks.
                                        m_CounterList.Add(user.GetGuid().m_lGuid, (DateTime.Now + Continued).Ticks);

                                        // 如果被对方关心，需要立即更新
                                        if (user.IsInCaredList(ObjId))
                                        {
                                            // Sent to this player's own client only when the entry
                                            // is new and the attacker lists this player as
                                            // cared-about. It carries the attacker's current and
                                            // max HP and marks them as an enemy user.
                                            GC_SyncSelectTargetAttr vMsg = new GC_SyncSelectTargetAttr();
                                            vMsg.ObjId = user.ObjId;
                                            vMsg.IsEnemyUser = true;
                                            vMsg.CurHp = user.Hp;
                                            vMsg.HpMax = user.ActualProperty.HpMax;
                                            GetPlayer().SendMessage(vMsg);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (IsRobot())
            {
                // Robots gain hate only from positive damage; zero or negative hits add none.
                if (nDamage > 0)
                {
                    OnAddHateValue(nIdAttacker, nDamage);
                }
            }

            // Reached only when none of the filters above returned early.
            base.OnDamage(nDamage, nIdAttacker, bCritical, nIdSkill, nDamageType, nCount, nInterval, bCanRebound, IsHuixin);
        }

        public override void OnDamageTarget(long nDamage, bool bCritical, Obj_Character vTarget, int nIdSkill)
        {
            // No player-specific work; the call passes straight to the base.
            base.OnDamageTarget(nDamage, bCritical, vTarget, nIdSkill);
        }

        /// <summary>
        /// 进入战斗
        /// </summary>
        public override void OnEnterCombat(bool bAttackedByUser = false, int nAttackerObjId = -1, bool bIsAttacker = false)
        {
            // Users and monsters get separate combat-state durations, both read from ServerConfig.
            int nCombatStateTimer = bAttackedByUser ? ServerConfig.Instance.CombatStateTimerUser : ServerConfig.Instance.CombatStateTimerMonster;
            // 1.如果已经处于战斗状态中
            if (m_lTimeLeveCombat > 0)
            {
                // 此次战斗后，还在战斗状态
                if (m_lTimeLeveCombat > NowTime + nCombatStateTimer)
                {
                    // The current expiry already outlasts the new one, so it is kept. Example:
                    // NowTime 1000, timer 5000, stored expiry 7000 > 6000 returns unchanged.
                    return;
                }
                // While already in combat, a hit from a non-user does not extend the expiry; only
                // user hits refresh it.
                if (CombatState == ECombatState.Combat && !bAttackedByUser)
                    return;
            }

            // Values above 0 mean a live expiry; OnLeaveCombat sets -1, so the checks above are
            // skipped on the next entry.
            m_lTimeLeveCombat = NowTime + nCombatStateTimer;
            //战斗状态通知
            if (CombatState != ECombatState.Combat && bAttackedByUser && !bIsAttacker)
            {
                // The PvP notice goes out only on the switch into combat, when a user hits this
                // player and this player is not the one attacking.
                PvpCombatNotice(nAttackerObjId);
            }

            // The base gets only bAttackedByUser; the attacker id and bIsAttacker are used only in
            // this override.
            base.OnEnterCombat(bAttackedByUser);
			// A user hit dismounts the player unless they are both in a team ship and its leader.
			if(bAttackedByUser && (!IsInTeamShip() || !IsTeamLeader()))
			{
				GetOffMount(true);
			}
        }

        /// <summary>
        /// Seeds the expiry, then calls OnEnterCombat with defaults (the monster timer). The expiry
        /// stays at NowTime + nTime if that is later than the monster timer or the player is
        /// already in combat. Otherwise it becomes NowTime + monster timer. Example: nTime 2000,
        /// timer 5000, not in combat → NowTime + 5000.
        /// </summary>
        public void AddCombatStateTime(int nTime)
        {
            m_lTimeLeveCombat = NowTime + nTime;
            OnEnterCombat();
        }

        public override void OnLeaveCombat(bool bSync = true)
        {
            // -1 marks no pending expiry; it must be cleared before the base runs so the next
            // OnEnterCombat starts fresh.
            m_lTimeLeveCombat = -1;
            base.OnLeaveCombat(bSync);
        }

        /// <summary>
        /// 检测战斗状态是否结束，计时达到指定时间后退出战斗状态
        /// </summary>
        private void CheckCombatState()
        {
            // 脱离战斗
            if (!(NowTime < m_lTimeLeveCombat))
                OnLeaveCombat(true);
        }


        #region 精力相关

        /// <summary>
        /// Changes AP by nNum and clamps the result. A zero change does nothing. A result below 0
        /// becomes 0 without any table lookups. A positive result needs both the occupation and
        /// role-base rows, or it logs and leaves AP unchanged. Then it is capped at m_ApMax.
        /// Example: Ap 90, nNum 20, m_ApMax 100 → 100.
        /// </summary>
        public void OnApChange(int nNum)
        {
            if (nNum == 0)
                return;

            int nAp = Ap + nNum;
            if (nAp < 0)
                nAp = 0;
            else
            {
                var vData = DataInstance<Tab_OccupationBase>.Instance.GetDataById(MenPai);
                if (vData == null)
                {
                    LogSystem.Default.Debug("Occupation Table is null");
                    return;
                }
                var vDataBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(vData.RoleBaseId);
                if (vDataBase == null)
                {
                    LogSystem.Default.Debug("RoleBaseAttr  Table is null");
                    return;
                }

                if (nAp > m_ApMax)
                    nAp = m_ApMax;

            }

            // SetAp receives the already clamped value, between 0 and m_ApMax.
            SetAp(nAp);
        }

        #endregion
        #region 等级
        /// <summary>
        /// 当等级发生变化时
        /// </summary>
        private void OnLevelUp(int nOldLevel, long nExpGain, EExpType eType)
        {
            // Each subsystem is handed the new Level (and some the old one) so it can unlock or
            // grant whatever the crossed levels allow.
            Mission_LevelUp();
            Firend_LevelUp();
            Collect_LevelUp(Level);
            GetNewTeamShipByLevel(Level, false);

            RechargeGift_LevelUp(Level);
            LevelGift_LevelUp(nOldLevel, Level);
            Achievement_LevelUp(Level);
            AddTianFuPoint(nOldLevel);
            RefreshHunJiangShangZhenState();
            CheckOpenFunction();
            CheckFunctionPerpare();
            CheckAvatarOpenLimit(EAvatarOpenType.KAvatarOpenType_ByLv, true);
            // Team members are told the new level only while in a team.
            if (IsInTeam())
            {
                SyncInfoToTeam(EInfoType.EInfo_Level, Level);
            }

            // For guild members, two tasks are committed: one with level and realm, one with VIP
            // level. The empty name and -1 MenPai are passed as literal values.
            if (GetGuildId() > 0)
            {
                RefreshPlayerLevelTask task = new RefreshPlayerLevelTask();
                task.GuildId = GetGuildId();
                task.Level = Level;
                task.RealmBigLevel = (int)Realm_GetBigLevel();
                task.RealmSmallLevel = (int)Realm_GetSmallLevel();
                task.PlayerId = GetGuid().m_lGuid;
                task.Commit();
                ChangeGuildMemberInfoTask tsk = new ChangeGuildMemberInfoTask();
                tsk.lGuildGuid = GetGuildId();
                tsk.lUserGuid = GetGuid().m_lGuid;
                tsk.strName = "";
                tsk.nMenPai = -1;
                tsk.nVipLevel = GetVipLvl();
                tsk.Commit();
            }
            RankTool.AddLevelRank(this, Level);
            RankTool.AddAvatarRank(this);
            // Logs old and new level, exp gained and exp type, with account, guid and world id.
            LogSystem.PlayerDevelopment.Info("[levelup]: Account: {0}, charguid: {1}, name: {2},WorldId: {3}, old level: {4}, new level: {5},"
                                     + " nExpGain: {6}, Type: {7}",
                                     GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName,
                                     DBConfig.WorldId, nOldLevel, Level, nExpGain, eType);

            MTAManager.Mta_GameLevelChangedEvent(this, nOldLevel, Level, nExpGain, eType);
            RankTool.Add7DaysRank(this, ERankId.ERankLvlSet, Level);

            ///离线效率排行榜
            if(null != CacheOfflineRewardData)
            {
                // The offline rate is capped at 2 before scoring. Example: StandardExp 1000 at
                // rate 2.5 ranks as 1000 × 2 = 2000.
                float CacheOfflineRateVal = CacheOfflineRate;
                if(CacheOfflineRateVal > 2f)
                {
                    CacheOfflineRateVal = 2f;
                }
                Int64 OfflineValue = (Int64)((CacheOfflineRewardData.StandardExp) * CacheOfflineRateVal);
                RankTool.AddOffLineRank(this,OfflineValue);
            }
            ///经脉孔位
            OnLevelUpUnLockHole(nOldLevel);
            // The literal 1 is passed as given together with the new level.
            CheckCanAddJingXiXianGouData(1,Level);
            ///- 封印邀请
            if(!IsInOtherWorld())
            {
                // Level seal triggers only outside another world, but the exp rate reset on the
                // next line always runs.
                LevelSealTool.TryTriggerLevelSeal(Level, GetGuid().m_lGuid, UserName);
            }
            ResetLevelSealExpAddRate();

            // These receive nOldLevel so they can handle every level crossed, which may be more
            // than one.
            AddLingGangSkillPoint(nOldLevel);

            DuoBaoLevelUp(nOldLevel);

            TaiGuRelicLevelUp(nOldLevel);

            DealMission_1632();
        }

        public void OnAchievementUpdate()
        {
            // Re-submits the current AchievementPoint total to the rank.
            RankTool.AddAchievementRank(this, AchievementPoint);
        }
        #endregion

        public void OnTeamKillObject(int nMonsterId)
        {
            // Forwards a team kill to the mission system by monster id.
            Mission_OnTeamKillMonster(nMonsterId);
        }

        /// <summary>
        /// 收集道具完成事件多人接口
        /// </summary>
        public void OnTeamCollectItem(int nGroupPointId, int nSceneGroupPointId)
        {
            // Forwards both group-point ids unchanged to the mission system.
            Mission_OnTeamCollectItem(nGroupPointId, nSceneGroupPointId);
        }

        /// <summary>
        /// 玩家获取物品成功后的调用
        /// </summary>
        public void OnItemChange()
        {
            // Lets missions re-check item-based progress.
            Mission_OnItemChanged();
        }

        /// <summary>
        /// 玩家使用物品广播回调
        /// </summary>
        public void OnUseItem(int nItemId)
        {
            // Forwards the item id to missions.
            Mission_OnUseItem(nItemId);
        }
        /// <summary>
        /// Any change of flying state interrupts a skill in progress. When the player is now flying
        /// while mounted (MountId &gt;= 0), it dismounts them if the selected mount's table row
        /// matches MountId and is not a flying mount. An active blood awaken is also ended, with a
        /// tip.
        /// </summary>
        protected override void OnChangeFly()
        {
            //处理技能中断
            if (IsPerformingSkill())
            {
                CurSkillLogic.Interrupt();
            }

            if (IsFlying && MountId >= 0)
            {
                var tabData = DataInstance<Tab_PetMount>.Instance.GetDataById(this.PetSelMountIndex);
                // A missing table row or a MountId that does not match the row's ModelID leaves
                // the mount in place.
                if (tabData != null && MountId == tabData.ModelID && !tabData.FlyMount)
                {
                    GetOffMount(true);
                }

                // Any positive ActiveBloodAwakenId is ended on takeoff, and the tip is sent
                // without a notice.
                if(ActiveBloodAwakenId > 0)
                {
                    DestinyEndBloodAwaken();
                    SendServerTips("#{3431}", ETipsType.ENONOTICE);
                }
            }
        }

        /// <summary>
        /// 技能结束状态
        /// </summary>
        /// <param name="NotifyClient"></param> 是否通知客户端
        /// <param name="nType"></param> 1表示战斗状态 0表示主动结束
        public override void OnSkillEnd(bool NotifyClient = false, int nType = 0)
        {
            // The base always receives 0 here whatever nType is; nType reaches only the client
            // message.
            base.OnSkillEnd(NotifyClient, 0);

            // Without NotifyClient, nothing is broadcast, including the group-point message.
            if (NotifyClient)
            {
                GC_Skill_Finish vMsg = new GC_Skill_Finish();
                vMsg.ObjId = ObjId;
                vMsg.FininshType = nType;

                Scene vScene = GetScene();
                if (vScene != null)
                {
                    // The finish message is broadcast to the zone only when a scene exists.
                    vScene.BroadCast(vMsg, ZoneID);
                }

                // Only an active end (type 0) reports the target group point.
                if (nType == 0)
                {
                    // 通知客户端当前技能作用的目标区域
                    if (this.m_TargetGroupPointId > 0)
                    {
                        const int special_surpport = 6005;
                        const int special_surpport1 = 6006;
                        // Only group points 6005, 6006 and 6021 to 6024 get the finish broadcast;
                        // any other positive id is not reported.
                        if (m_TargetGroupPointId == special_surpport || m_TargetGroupPointId == special_surpport1
                            || m_TargetGroupPointId == 6021
                            || m_TargetGroupPointId == 6022
                            || m_TargetGroupPointId == 6023
                            || m_TargetGroupPointId == 6024
                            )
                        {
                            GC_SkillOnGroupPointFinish vSkillTarGetPointMsg = new GC_SkillOnGroupPointFinish();
                            vSkillTarGetPointMsg.GroupPointId = m_TargetGroupPointId;
                            vSkillTarGetPointMsg.ObjId = m_TargetGroupPointObjId;
                            vScene.BroadCast(vSkillTarGetPointMsg,ZoneID);
                        }
                    }
                }
            }
        }

        public override bool OnSkillCooldownUpdate(int Id, int nDelTime = 0)
        {
            // Always reports success after updating the cooldown by Id and nDelTime.
            UpdateCdTime(Id, nDelTime);
            return true;
        }
    }
}
