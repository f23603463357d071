namespace Shark
{
    /// <summary>
    /// Obj_User: the actual attributes are the role's base attributes plus what the level,
    /// the equipment and every growth system give, then raised by the percent attributes; the
    /// combat power follows from them.
    /// </summary>
    public partial class Obj_User
    {
        /// <summary>
        /// Rebuilds ActualProperty on every call. The passive skills, the percent refix and the
        /// combat power must stay at the end in their present order.
        /// </summary>
        public override void CalcActualProperty()
        {
            ObjProperty vProperty = ActualProperty;
            // Starting from BaseProperty each time keeps repeated recalculations from stacking
            // bonuses on top of the previous result.
            vProperty.InitProperty(BaseProperty);

            // Level and change-job bonuses take MenPai, so the same level can give different
            // values per MenPai.
            PropertyCalc.CalculatePropertyByLevel(MenPai, Level, vProperty);
            PropertyCalc.CalculatePropertyByLevelSeal(LevelSealLevel, vProperty);
            PropertyCalc.CalculatePropertyByChangeJob(MenPai, ProcessingChangeJobLevel, ProcessingChangeJobStage, vProperty);

            // Equipment: the items, their stars, strengthening, resonance, refining, stones and
            // the rest of the equipment systems.
            PropertyCalc.CalculatePropertyByEquip(GetEquipedEquipLst(), vProperty, this);
            PropertyCalc.CalculatePropertyByEquipStarAttribute(GetEquipedEquipLst(), vProperty);
            PropertyCalc.CalculatePropertyByStrengthenQH(GetEquipStrengthenLvlList(), vProperty);
            PropertyCalc.CalculatePropertyByEquipResonance(GetEquipStrengthenLvlList(), MenPai, vProperty);
            PropertyCalc.CalculatePropertyByXiLian(this, GetXiLianAttrAndValueList(), vProperty);
            PropertyCalc.CalulatePropertyByStoneSet(this, vProperty, GetEquipStrengthenLvlList(), GetEquipedEquipLst());
            PropertyCalc.CalculatePropertyByEquipPartZhuHun(this, vProperty);
            PropertyCalc.CalulatePropertyByEquipFuLingAttr(this, vProperty);
            PropertyCalc.CalculatePropertyByEquipFav(this, vProperty);
            PropertyCalc.CalculatePropertyByGodEnginery(GetGodEngineryLvlList(), vProperty);
            PropertyCalc.CalculatePropertyByGodEquipStrengthe(this, m_UserData, vProperty);
            PropertyCalc.CalculatePropertyByShenZhuangLevelUp(this, GetShenZhuangLevelList(), vProperty);
            CalculatePropertyByInlayedDiamonds(this);
            CalculatePropertyByEquipGongZhenAllLevel();
            CalculatePropertyByCuiLianDiamonds();

            // Growth systems.
            CalculatePropertyByWingLevelUp();
            CalculatePropertyByCardLevelUp();
            CalculatePropertyByRealmLevelUp(vProperty);
            CalculatePropertyByFormation();
            CalculatePropertyByCard(this);
            PropertyCalc.CalulatePropertyByBenYuan(this, vProperty);
            PropertyCalc.CalulatePropertyByActivityAvatar(this, vProperty);
            PropertyCalc.CalculatePropertyByPet(this, vProperty);
            PropertyCalc.CalculatePropertyByShengLing(this, vProperty);
            PropertyCalc.CalculateShengLingAddValue(this, vProperty);
            PropertyCalc.CalcCombatPowerByTitles(this, vProperty);
            PropertyCalc.CalculatePropertyByStarSoul(this, vProperty);
            PropertyCalc.CalculatePropertyAvatarAttr(this, vProperty);
            PropertyCalc.CalculatePropertyShenShou(this, vProperty);
            PropertyCalc.CalculatePropertyByBlood(this, vProperty);
            PropertyCalc.CalculatePropertyByActiveBloodAwaken(this, vProperty);
            PropertyCalc.CalculatePropertyByRune(this, vProperty);
            PropertyCalc.CalculatePropertyByJuHun(this, vProperty);
            PropertyCalc.CalculatePropertyByArtifact(this, vProperty);
            PropertyCalc.CalculatePropertyByLingBao(this, vProperty);
            PropertyCalc.CalculatePropertyByJieYuan(this, vProperty);
            PropertyCalc.CalculatePropertyByJieYuanResonance(this, vProperty);
            PropertyCalc.CalculatePropertyByJieSoulStone(this, vProperty);
            PropertyCalc.CalculatePropertyByXingHun(this, vProperty);
            PropertyCalc.CalculatePropertyByUnLockAvatarWing(this, vProperty);
            PropertyCalc.CalculatePropertyJingJieAddAttribute(this, vProperty);
            PropertyCalc.CalculatePropertyShenTong(this, vProperty);
            PropertyCalc.CalculatePropertyByUnLockAvatarPet(this, vProperty);
            PropertyCalc.CalculatePropertyByLingGang(this, vProperty);
            PropertyCalc.CalculatePropertyBySevenStart(this, vProperty);
            PropertyCalc.CalculatePropertyByMarryXinWu(this, vProperty);
            PropertyCalc.CalculatePropertyByWarPetArray(this, vProperty);
            PropertyCalc.CalculatePropertyByWarPetArrayUpDown(this, vProperty);
            PropertyCalc.CalculatePropertyByDestiny(this, vProperty);
            PropertyCalc.CalculatePropertyByFusion(this, vProperty);
            PropertyCalc.CalculatePropertyByShenWangZhanJia(this, vProperty);
            PropertyCalc.CalculatePropertyByWarPet(this, vProperty);
            PropertyCalc.CalculatePropertyBySourPower(this, vProperty);
            PropertyCalc.CalculatePropertyByChangeJob6Item(this, vProperty);
            PropertyCalc.CalculatePropertyByXianYuZhiYi(this, vProperty);
            PropertyCalc.CalculatePropertyByLingGangXuLing(this, vProperty);
            PropertyCalc.CalculatePropertyByJiLing(this, vProperty);
            PropertyCalc.CalculatePropertyByShouHuangXi(this, vProperty);
            PropertyCalc.CalculatePropertyByShenZhiJing(this, vProperty);
            PropertyCalc.CalculatePropertyByWuXingYuanLi(this, vProperty);
            PropertyCalc.CalculatePropertyByYuanShen(this, vProperty);
            PropertyCalc.CalculatePropertyByDreamLand(this, vProperty);
            PropertyCalc.CalculatePropertyByChangeJob8Comprehend(this, vProperty);
            PropertyCalc.CalculatePropertyByOldGod(this, vProperty);
            PropertyCalc.CalculatePropertyWuShuangSuit(this, vProperty);
            PropertyCalc.CalculatePropertyRongYaoSuit(this, vProperty);
            PropertyCalc.CalculatePropertyPeiShi(this, vProperty);
            PropertyCalc.CalculatePropertyPrivilege(this, vProperty);
            PropertyCalc.CalculatePropertyByCollection(this, vProperty);
            PropertyCalc.CalculatePropertyFitting(this, vProperty);
            CalculateGoldenBadgeAttr();

            // Attribute-adding passive skills fire after the flat bonuses and before the percent
            // refix, so their additions are also raised by the percentages.
            TriggerPassiveSkill(EPassiveSkillTriggerType.AddAttr, ObjId, -1, GetObjType());
            TriggerPassiveSkill(EPassiveSkillTriggerType.PermanentAddAttr, ObjId, -1, GetObjType());

            // Percent attributes are applied once, to the full sum. A bonus added below this line
            // would not be scaled. The refix also receives AttackType.
            PropertyCalc.RefixByPercentProperty(vProperty, (eAttackType)AttackType);
            // Combat power is computed from the final refixed values. OnPropertyChanged runs last,
            // so it sees the finished attributes and combat power.
            CalcCombatPower();
            OnPropertyChanged();
        }
    }
}
