/*
 * Extends ObjProperty with its extended attributes. A static dispatcher adds a value to one of 45
 * extended attributes, chosen by type code, and a range test checks those codes. A combat-power
 * calculation scores the same attributes. The calculation first derives an offensive factor and a
 * defensive factor from clamped attribute values and limits read from Tab_ClientConfig, then
 * scores each attribute through its Tab_AttrPowerBase row and sums the scores.
 * AddPropertyByExAttrType and CalcCombatPowerWithExAttrs cover the same 45 attributes in the same
 * order, so a new attribute needs a case in the switch and a term in the sum. The rest of the part
 * declares a large block of private fields, nearly all starting at zero.
 */
using System;
using System.Collections.Generic;

namespace Shark {
  public partial class ObjProperty {
    /// <summary>
    /// Applies one extended attribute to vProperty by adding nValue through the matching setter
    /// with Operate_Type.OT_ADD, so the call accumulates and never overwrites: two calls with 300
    /// for the same type leave that attribute 600 higher. A negative nValue is passed through
    /// unchanged, so it subtracts. The method is static and keeps no state of its own; everything
    /// it changes lives in vProperty.
    /// </summary>
    public static void AddPropertyByExAttrType(int nType, int nValue, ObjProperty vProperty){
      // The int is cast to EPropertyType with no check. Any code that matches none of the cases
      // below falls through to default and leaves vProperty untouched, without an error.
      switch((EPropertyType)nType){
        case EPropertyType.ATTR_TYPE_EX_FP:
          vProperty.SetExFp(Operate_Type.OT_ADD, nValue);
        break;
        case EPropertyType.ATTR_TYPE_EX_HP_MAX:
          vProperty.SetExHpMax(Operate_Type.OT_ADD, nValue);
        break;
        case EPropertyType.ATTR_TYPE_EX_HP_MAX_PERCENT:
          vProperty.SetExHpMaxPercent(Operate_Type.OT_ADD, nValue);
        break;
        case EPropertyType.ATTR_TYPE_EX_PM_ATTACK:
          vProperty.SetExPMAttack(Operate_Type.OT_ADD, nValue);
        break;
        case EPropertyType.ATTR_TYPE_EX_PM_ATTACK_PERCENT:
          vProperty.SetExPMAttackPercent(Operate_Type.OT_ADD, nValue);
        break;
        case EPropertyType.ATTR_TYPE_EX_PM_DEFENCE:
          vProperty.SetExPMDefence(Operate_Type.OT_ADD, nValue);
        break;
        case EPropertyType.ATTR_TYPE_EX_PM_DEFENCE_PERCENT:
          vProperty.SetExPMDefencePercent(Operate_Type.OT_ADD, nValue);
        break;
        case EPropertyType.ATTR_TYPE_EX_HIT:
          vProperty.SetExHit(Operate_Type.OT_ADD, nValue);
          break;
        // The setter names do not always follow the enum names. ATTR_TYPE_EX_HIT_PERCENT writes
        // through SetExHitIncPercent, and CalcCombatPowerWithExAttrs reads it back from
        // ExHitIncPercent, so both places must be kept in step when renaming.
        case EPropertyType.ATTR_TYPE_EX_HIT_PERCENT:
          vProperty.SetExHitIncPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_ABSOLUTE_HIT_PERCENT:
          vProperty.SetExAbsoluteHitPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_MISS:
          vProperty.SetExMiss(Operate_Type.OT_ADD, nValue);
          break;
        // Same pattern as the hit case: ATTR_TYPE_EX_MISS_PERCENT is stored through
        // SetExMissIncPercent and scored from ExMissIncPercent.
        case EPropertyType.ATTR_TYPE_EX_MISS_PERCENT:
          vProperty.SetExMissIncPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_ABSOLUTE_MISS_PERCENT:
          vProperty.SetExAbsoluteMissPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_CRITICAL:
          vProperty.SetExCritical(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_DE_CRITICAL:
          vProperty.SetExDeCritical(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_CRITICAL_DAM_INC:
          vProperty.SetExCritDamInc(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_CRITICAL_DAM_DEC:
          vProperty.SetExCritDamDec(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_HUI_XIN_HIT_RATE:
          vProperty.SetExHuiXinHitRate(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_HUI_XIN_HIT_DEC_RATE:
          vProperty.SetExHuiXinHitDecRate(Operate_Type.OT_ADD, nValue);
          break;
        // The setter here is SetExHXDamageIncPercent, while the decrease counterpart below is
        // SetExHuiXinDamageDecPrecent; use the member names exactly as they stand when adding
        // matching code elsewhere.
        case  EPropertyType.ATTR_TYPE_EX_HUI_XIN_DAMAGE_INC_PERCENT:
          vProperty.SetExHXDamageIncPercent(Operate_Type.OT_ADD, nValue);
          break;
        case  EPropertyType.ATTR_TYPE_EX_HUI_XIN_DAMAGE_DEC_PERCENT:
          vProperty.SetExHuiXinDamageDecPrecent(Operate_Type.OT_ADD, nValue);
          break;
        case  EPropertyType.ATTR_TYPE_EX_PENETRATION_PERCENT:
          vProperty.SetExPenetrationPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_BLOCK_PERCENT:
          vProperty.SetExBlockPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_BLOCK_INC_PERCENT:
          vProperty.SetExBlockIncPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_BLOCK_DEC_PERCENT:
          vProperty.SetExBlockDecPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_SKILL_DAMAGE_INC_PERCENT:
          vProperty.SetExSkillDamageIncPercent(Operate_Type.OT_ADD, nValue);
          break;
        // The enum member and setter both use DEL/Del here, not DEC/Dec as the neighbouring
        // decrease types do.
        case EPropertyType.ATTR_TYPE_EX_SKILL_DAMAGE_DEL_PERCENT:
          vProperty.SetExSkillDamageDelPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_SKILL_INC_PERCENT:
          vProperty.SetExSkillIncPercent(Operate_Type.OT_ADD, nValue);
        break;
        case EPropertyType.ATTR_TYPE_EX_SKILL_DEC_PERCENT:
          vProperty.SetExSkillDecPercent(Operate_Type.OT_ADD, nValue);
        break;
        case EPropertyType.ATTR_TYPE_EX_DEFENCE_DEC_PERCENT:
          vProperty.SetExDefenceDecPercent(Operate_Type.OT_ADD, nValue);
        break;
        case EPropertyType.ATTR_TYPE_EX_DEFENCE_DEC_ANTI_PERCENT:
          vProperty.SetExDefenceDecAntiPercent(Operate_Type.OT_ADD, nValue);
        break;
        case EPropertyType.ATTR_TYPE_EX_DAMAGE_INC:
          vProperty.SetExDamageInc(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_DAMAGE_DEC:
          vProperty.SetExDamageDec(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_HP_DEC_MAX_PERCENT:
          vProperty.SetExHpDecMaxPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_HP_DEC_ANTI_MAX_PERCENT:
          vProperty.SetExHpDecAntiMaxPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_DAMAGE_INC_PERCENT:
          vProperty.SetExDamageIncPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_DAMAGE_DEC_PERCENT:
          vProperty.SetExDamageDecPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_DAMAGE_INC_BUFF_PERCENT:
          vProperty.SetExDamageIncBuffPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_DAMAGE_DEC_BUFF_PERCENT:
          vProperty.SetExDamageDecBuffPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_PVP_DAMAGE_INC_PERCENT:       //! PVP增伤比万分比
          vProperty.SetExPVPDamageIncPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_PVP_DAMAGE_DEC_PERCENT:      //! PVP减伤比万分比
          vProperty.SetExPVPDamageDecPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_PVP_DAMAGE_INC_BUFF_PERCENT:       //! PVP增伤比万分比
          vProperty.SetExPVPDamageIncBuffPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_PVP_DAMAGE_DEC_BUFF_PERCENT:      //! PVP减伤比万分比
          vProperty.SetExPVPDamageDecBuffPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_IGNORE_DEF_PERCENT:
          vProperty.SetExIgnoreDefPercent(Operate_Type.OT_ADD, nValue);
          break;
        case EPropertyType.ATTR_TYPE_EX_IGNORE_DEF_ANTI_PERCENT:
          vProperty.SetExIgnoreDefAntiPercent(Operate_Type.OT_ADD, nValue);
          break;
        // Unlisted types are ignored silently, so a caller cannot tell from this method whether
        // the value was applied.
        default:
          break;

      }
    }

    /// <summary>
    /// A pure numeric range test: 500 through 544 inclusive give true (45 codes), while 499 and 545
    /// give false. It does not consult EPropertyType, so it stays correct only while the extended
    /// codes occupy exactly that range.
    /// </summary>
    public static bool IsExAttr(int type){
       if(type < 500 || type >= 545)
        return false;

      return true;
    }


    /// <summary>
    /// 计算进攻系数
    /// </summary>
    /// <param name="property"></param>
    /// <returns></returns>
    private static int Offensive(ObjProperty property){
      // The three limits are fetched from Tab_ClientConfig by fixed row id on every call and are
      // not cached. CalcCombatPowerWithExAttrs calls this once per evaluation.
      int nMinPDefence = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1001).Param;
      int nMaxPDefence = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1002).Param;
      int nMaxDamageInc = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1003).Param;

      // Clamps ExPMAttack into [nMinPDefence, nMaxPDefence]. With limits 100 and 5000, a value of
      // 8000 gives 5000 and a value of 50 gives 100. Math.Min is applied last, so if the
      // configured minimum ever exceeds the maximum, the maximum wins.
      int limitedMaxPDefence = Math.Min(nMaxPDefence, Math.Max(property.ExPMAttack, nMinPDefence));
      // ExDamageInc is clamped to [0, nMaxDamageInc], so a negative value adds nothing to the
      // factor rather than lowering it.
      int limitedMaxDamageInc = Math.Min(nMaxDamageInc, Math.Max(property.ExDamageInc, 0));
      // The offensive factor is the plain int sum of the two clamped parts. With ExPMAttack
      // clamped to 5000 and ExDamageInc 800 under a cap of 1000, the factor is 5800.
      return limitedMaxPDefence + limitedMaxDamageInc;
    }


    /// <summary>
    /// 计算防御系数
    /// </summary>
    /// <param name="property"></param>
    /// <returns></returns>
    private static long Defensive(ObjProperty property){
      // The defensive factor reads rows 1004 to 1007 for its clamps and row 1008 for the
      // damage-reduction cap.
      int nMinPMDefence = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1004).Param;
      // Each limit is a Param from a row fetched by fixed id, read fresh on each call like the
      // offensive limits.
      int nMaxPMDefence = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1005).Param;

      int nMinHpMax = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1006).Param;
      int nMaxHpMax = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1007).Param;

      int nMaxDamageDec = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1008).Param;

      // Clamps work as in Offensive: value first raised to the minimum, then cut to the maximum,
      // with the maximum winning if the two limits are inverted. The results are held as long, so
      // the arithmetic below runs in 64 bits.
      long limitedMaxPMDefence = Math.Min(nMaxPMDefence, Math.Max(property.ExPMDefence, nMinPMDefence));
      long limitedMaxHpMax = Math.Min(nMaxHpMax, Math.Max(property.ExHpMax, nMinHpMax));
      // Damage reduction is floored at 0 and capped by row 1008, mirroring the offensive
      // damage-increase clamp.
      long limitedMaxDamageDec = Math.Min(nMaxDamageDec, Math.Max(property.ExDamageDec, 0));

      // Integer arithmetic with truncation at each division. For example, PMDefence 3000 and HpMax
      // 60000 give 60000/20 = 3000, then (3000+3000)*2/3 = 4000, then plus DamageDec 500 gives
      // 4500. Multiplying by 2 before dividing by 3 keeps more precision: a sum of 4001 gives
      // 2667, whereas dividing first would give 2666.
      return (limitedMaxPMDefence + limitedMaxHpMax / 20) * 2 / 3 + limitedMaxDamageDec;
    }

    /// <summary>
    /// 计算单项属性战斗力
    /// </summary>
    /// <param name="type"></param>
    /// <param name="offensive"></param>
    /// <param name="defensive"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    private static double CalcExAttrCP(EPropertyType type, int offensive, long defensive, long value){
      // The attribute's power row is looked up using the numeric enum value as its id.
      Tab_AttrPowerBase pInfo = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById((int)type);
      // An attribute with no power row contributes nothing to combat power rather than failing.
      if (null == pInfo)
        return 0;

      // 减去单项属性的基础值
      double sum = Math.Max(0, value - pInfo.InitialValue);
      // 计算万分比属性进攻/防御系数加成
      if (1 == pInfo.Model) {
        // Model 1 treats the value as ten-thousandths. sum is already a double here, so the
        // division keeps the fraction; for example, 1000 becomes 0.1.
        sum = sum / 10000;
      }
      // 计算进攻/防御系数加成
      if (1 == pInfo.PowerType) {
        // PowerType 1 scales by the offensive factor and PowerType 2 by the defensive factor. Any
        // other PowerType leaves the value unscaled before the ratio is applied.
        sum *= offensive;
      }
      else if (2 == pInfo.PowerType) {
        sum *= defensive;
      }
      // Worked trace: value 1500 with InitialValue 500 gives 1000. Model 1 turns that into 0.1.
      // PowerType 1 with an offensive factor of 5800 gives 580, and a Ratio of 2 gives 1160. A
      // value at or below InitialValue yields 0 whatever the other settings.
      return sum * pInfo.Ratio;
    }

    /// <summary>
    /// 计算所有属性战斗力(包括扩展属性)
    /// </summary>
    /// <param name="op"></param>
    /// <returns></returns>
    public static double CalcCombatPowerWithExAttrs(ObjProperty op){
      // Both factors are computed once and shared by all 45 terms, so every attribute in one
      // evaluation is scored against the same offensive and defensive levels. Some attributes,
      // such as ExPMAttack, ExPMDefence, ExHpMax, ExDamageInc and ExDamageDec, both shape these
      // factors and earn a term of their own below.
      int p1 = Offensive(op);
      long p2 = Defensive(op);
      // 依次将各单项属性的战斗力加起来
      double point = 0;
      // One term per extended attribute, in the same order as the switch in
      // AddPropertyByExAttrType. The terms are independent; the only shared inputs are p1 and p2.
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_FP, p1, p2, op.ExFp);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_HP_MAX, p1, p2, op.ExHpMax);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_HP_MAX_PERCENT, p1, p2, op.ExHpMaxPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_PM_ATTACK, p1, p2, op.ExPMAttack);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_PM_ATTACK_PERCENT, p1, p2, op.ExPMAttackPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_PM_DEFENCE, p1, p2, op.ExPMDefence);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_PM_DEFENCE_PERCENT, p1, p2, op.ExPMDefencePercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_HIT, p1, p2, op.ExHit);
      // HIT_PERCENT is scored from ExHitIncPercent, the property that SetExHitIncPercent fills in
      // the switch.
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_HIT_PERCENT, p1, p2, op.ExHitIncPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_ABSOLUTE_HIT_PERCENT, p1, p2, op.ExAbsoluteHitPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_MISS, p1, p2, op.ExMiss);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_MISS_PERCENT, p1, p2, op.ExMissIncPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_ABSOLUTE_MISS_PERCENT, p1, p2, op.ExAbsoluteMissPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_CRITICAL, p1, p2, op.ExCritical);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_DE_CRITICAL, p1, p2, op.ExDeCritical);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_CRITICAL_DAM_INC, p1, p2, op.ExCritDamInc);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_CRITICAL_DAM_DEC, p1, p2, op.ExCritDamDec);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_HUI_XIN_HIT_RATE, p1, p2, op.ExHuiXinHitRate);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_HUI_XIN_HIT_DEC_RATE, p1, p2, op.ExHuiXinHitDecRate);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_HUI_XIN_DAMAGE_INC_PERCENT, p1, p2, op.ExHXDamageIncPercent);
      // This term reads ExHuiXinDamageDecPrecent, the same member name the switch writes through.
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_HUI_XIN_DAMAGE_DEC_PERCENT, p1, p2, op.ExHuiXinDamageDecPrecent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_PENETRATION_PERCENT, p1, p2, op.ExPenetrationPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_BLOCK_PERCENT, p1, p2, op.ExBlockPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_BLOCK_INC_PERCENT, p1, p2, op.ExBlockIncPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_BLOCK_DEC_PERCENT, p1, p2, op.ExBlockDecPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_SKILL_DAMAGE_INC_PERCENT, p1, p2, op.ExSkillDamageIncPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_SKILL_DAMAGE_DEL_PERCENT, p1, p2, op.ExSkillDamageDelPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_SKILL_INC_PERCENT, p1, p2, op.ExSkillIncPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_SKILL_DEC_PERCENT, p1, p2, op.ExSkillDecPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_DEFENCE_DEC_PERCENT, p1, p2, op.ExDefenceDecPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_DEFENCE_DEC_ANTI_PERCENT, p1, p2, op.ExDefenceDecAntiPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_DAMAGE_INC, p1, p2, op.ExDamageInc);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_DAMAGE_DEC, p1, p2, op.ExDamageDec);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_HP_DEC_MAX_PERCENT, p1, p2, op.ExHpDecMaxPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_HP_DEC_ANTI_MAX_PERCENT, p1, p2, op.ExHpDecAntiMaxPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_DAMAGE_INC_PERCENT, p1, p2, op.ExDamageIncPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_DAMAGE_DEC_PERCENT, p1, p2, op.ExDamageDecPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_DAMAGE_INC_BUFF_PERCENT, p1, p2, op.ExDamageIncBuffPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_DAMAGE_DEC_BUFF_PERCENT, p1, p2, op.ExDamageDecBuffPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_PVP_DAMAGE_INC_PERCENT, p1, p2, op.ExPVPDamageIncPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_PVP_DAMAGE_DEC_PERCENT, p1, p2, op.ExPVPDamageDecPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_PVP_DAMAGE_INC_BUFF_PERCENT, p1, p2, op.ExPVPDamageIncBuffPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_PVP_DAMAGE_DEC_BUFF_PERCENT, p1, p2, op.ExPVPDamageDecBuffPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_IGNORE_DEF_PERCENT, p1, p2, op.ExIgnoreDefPercent);
      point += CalcExAttrCP(EPropertyType.ATTR_TYPE_EX_IGNORE_DEF_ANTI_PERCENT, p1, p2, op.ExIgnoreDefAntiPercent);
      // The total is left unrounded as a double; any rounding for display happens in the caller.
      return point;
    }

		//!! 这一段后面的永久不再使用。
    //!! 为了兼容性，保留现有的成员变量
    //!! 请在新结构里获取属性值
    private long m_nHpMax = 0;	//!最大生命值
    /// <summary>
    /// Except for m_nHpMax above and m_nPMAttack below, which are long, the numeric fields in this
    /// group are int or float and all start at 0.
    /// </summary>
    private int m_nPAttack = 0;	//!物理攻击
    private int m_nMAttack = 0;       //!魔法攻击
    private int m_nSkillDamageIncPercent = 0;     //!技能增伤比万分比
    private int m_nShanBiLv = 0;	//!闪避率
    private int m_nHit = 0;	//!命中
    private int m_nMiss = 0;	//!闪避
    private int m_nCritical = 0;	//!暴击
    private int m_nDeCritical = 0;	//!克制暴击
    private int m_nPenetrate = 0;	//!穿透
    private int m_nTenacity = 0;	//!破击
    private int m_nCritDamInc = 0;    //!暴击增伤
    private int m_nCritDamDec = 0;    //!暴击减伤
    private float m_fMoveSpeed = 0;	//! 移动速度
    private int m_nFireAttack = 0;    //!火系强化
    /// <summary>
    /// The numeric suffixes do not form one contiguous series per group: increase slots 5 to 8 sit
    /// here next to decrease slots 5 to 7, and m_nPMDamageDecPercent8 appears further down under a
    /// different grouping.
    /// </summary>
    private int m_nDamageIncPercent5 = 0; //!火灵之力增伤
    private int m_nDamageIncPercent6 = 0; //!冰灵之力增伤
    private int m_nDamageIncPercent7 = 0; //!木灵之力增伤
    private int m_nDamageIncPercent8 = 0; //!土灵之力增伤
    private int m_nPMDamageDecPercent5 = 0;   //!火灵之力减伤
    private int m_nPMDamageDecPercent6 = 0;    //!冰灵之力减伤
    private int m_nPMDamageDecPercent7 = 0;    //!木灵之力减伤
    private int m_nHpMaxPercent = 0;  //!法宝生命上限加成
    private int m_nPAttackPercent = 0;  //!法宝物理攻击
    private int m_nAttackShenBingIncPercent = 0;  //!神兵攻击
    private int m_nMAttackPercent = 0;  //!法宝魔法攻击
    private int m_nHpShenBingIncPercent = 0;    //!神兵生命
    private int m_nDamageIncPercent = 0;    //!增伤
    private int m_nPDamageDecPercent = 0;    //!物理减伤
    private int m_nMDamageDecPercent = 0;    //!魔法减伤
    /// <summary>
    /// m_nPMAttack is declared long, while its percent counterpart m_nPMAttackPercent is int.
    /// </summary>
    private long m_nPMAttack = 0; // 生命上限与魔法攻击计算的伤害加成
    private int m_nPMDefence = 0;   // 生命上限与魔法抵抗计算的防御加成

    private int m_nPMAttackPercent = 0;   // 生命上限与魔法攻击计算的伤害加成(万比)
    private int m_nPMDefencePercent = 0;    // 生命上限与魔法抵抗计算的防御加成(万比)

    /// <summary>
    /// These eight slots reuse the DamageIncPercent and PMDamageDecPercent names with suffixes 1 to
    /// 4, alongside the 5 to 8 series above.
    /// </summary>
    private int m_nDamageIncPercent1 = 0; //! 战斗状态增加真实伤害
    private int m_nDamageIncPercent2 = 0; //! 战斗状态增加命中
    private int m_nDamageIncPercent3 = 0; //! 战斗状态增加格挡
    private int m_nDamageIncPercent4 = 0; //! 战斗状态增加破击
    private int m_nPMDamageDecPercent1 = 0; //! 战斗状态减少真实伤害
    private int m_nPMDamageDecPercent2 = 0; //! 战斗状态减少闪避
    private int m_nPMDamageDecPercent3 = 0; //! 战斗状态减少格挡
    private int m_nPMDamageDecPercent4 = 0; //! 战斗状态减少破击
    private int m_nPVPDamageIncPercent = 0;       //! PVP增伤比万分比
    private int m_nShenTongPVPDamageIncPercent = 0;       //! PVP增伤比万分比(神通双属性)
    private int m_nShenTongPVEDamageIncPercent1 = 0;       //! PVP增伤比万分比(神通双属性)
    private int m_nShenTongPVEDamageIncPercent2 = 0;       //! PVP增伤比万分比(神通双属性)
    private int m_nPVPDamageDecPercent = 0;      //! PVP减伤比万分比
    private int m_nNormalBattleHealing = 0;   //! 普通攻击加血
    private int m_nPMDamageDecPercent = 0;    //！真实伤害减伤
    /// <summary>
    /// The m_f prefix does not give the type. m_fMissIncPercent and many m_f fields below are int,
    /// while others such as m_fAttackSpeed and m_fMedicineIncHpPercent are float, so check each
    /// declaration.
    /// </summary>
    private int m_fMissIncPercent = 0;  // 闪避增加万分比
    private float m_fAttackSpeed = 0;   //! 攻击速度
    private int m_StarSoulAttack = 0;   //! 星魂攻击力
    private int m_fMoneyDropPercent = 0;		//! 银币掉落加成
    private int m_fEquipDropPercent = 0;		//! 装备掉落加成
    private int m_nHpPerLvl = 0;			//! 提供生命值
    private int m_nStarSoulAttackPercent = 0;	//! 提供星魂攻击力加成
    private float m_fExpRateAddtional = 0;	//! 经验加成
    private int m_nDamageInc = 0;   // 增伤：增加攻击伤害
    private int m_nDamageDec = 0;   // 减伤：减少受到的攻击伤害
    private int m_fPMDefenceIncPercentByArmor = 0;	//! 护符防御力加成
    private int m_fHpMaxIncPercentByArmor = 0;	//! 护符生命加成
    private int m_fPMAttackIncPercentBySQ = 0;		//! 护盾强度加成
    private int m_fPMAttackIncPercentByWeapon = 0;	//! 武器强度加成
    private int m_nElemAttack = 0;                    //! 五行不管加成
    private int m_nElemDefence = 0;                    //! 五行护管加成
    /// <summary>
    /// m_fHuiXinHitRate and m_fHXDamageIncPercent are int fields, and m_nHuiXinHitDecRate and
    /// m_HuiXinDamageDecPercent near the end of the block use different prefixes again.
    /// </summary>
    private int m_fHuiXinHitRate = 0;		//! 会心一击概率
    private int m_nPMAttackPer3Lvl = 0;	//! 每3级提升物理攻击
    private int m_fHXDamageIncPercent = 0;		//! 会心一击倍数增幅
    private int m_nAttackRecoverHpPvp = 0;	//! 攻击回血pvp生效
    private int m_nAttackRecoverHp = 0;		//! 外功攻击附带回血
    private int m_fAttackRecoverHpRate = 0;	//! 外功攻击附带回血概率
    private int m_nMedicineIncHp = 0;		//! 使用药品恢复配置值生命
    private float m_fMedicineIncHpPercent = 0;	//! 使用药品恢复当前生命上限百分比
    private int m_fSYDropRateIncPercent = 0;	//! 导引珠掉落概率加成
    private int m_fHpIncPercentByRide = 0;	//! 坐骑生命增加
    private int m_fPMAttackIncPercentByRide = 0;	//! 坐骑攻击力增加
    private int m_fPMDefenceIncPercentByRide = 0;	//! 坐骑防御增加
    private int m_fHpIncPercentByFashion = 0;	//! 时装生命增加
    private int m_fPMAttackIncPercentByFashion = 0;	//! 时装攻击力增加
    private int m_fPMDefenceIncPercentByFashion = 0;	//! 时装防御增加
    private int m_fPetAttackToHpRatio = 0;		//! 宠物攻击转化生命比例
    private int m_fPetAttackToAttackRatio = 0;	//! 宠物攻击转化攻击比例
    private int m_fPetAttackToPMDefenceRatio = 0;	//! 宠物攻击转化物防比例
    private int m_nAttackSpeedPercent = 0;	//! 攻击速度增加万分比
    private int m_nAutoPickUp = 0;	//!自动捡拾
    /// <summary>
    /// The Base fields mix int flat values with float percent values, in pairs such as m_nBaseMaxHp
    /// and m_fBaseMaxHpPercent.
    /// </summary>
    private int m_nBaseMaxHp = 0;	//! 人物基础生命
    private int m_nBasePMDefence = 0;	//! 人物基础物防
    private float m_fBaseMaxHpPercent = 0;		//! 人物基础生命万分比
    private float m_fBasePMDefencePercent = 0;	//! 人物基础物防万分比
    private int m_nBaseMiss = 0;	//! 人物基础闪避
    private float m_fBaseMissPercent = 0;	//! 人物基础闪避万分比
    private float m_fBasePMAttackPercent = 0;		//! 人物基础物攻万分比
    private int m_nBaseHit = 0;	//! 人物基础命中
    private float m_fBaseHitPercent = 0;		//! 人物基础命中万分比
    private float m_fElemAttackPercent = 0;		//! 五行攻击万分比
    private float m_fElemDefencePercent = 0;		//! 五行防御万分比
    private int m_nLiftStealPercent = 0;	//! 物理吸血万分比
    private int m_nHitIncPercent = 0;  // 命中增加万分比
    private int m_nBlockPercent = 0;	//! 格挡万分比
    private int m_nBlockIncPercent = 0;	//! 外功格挡增加万分比
    private int m_nBlockDecPercent = 0;	//! 内功格挡增加万分比
    private int m_nPenetrationPercent = 0; //！穿透万分比
    private int m_nSkillDamageDelPercent = 0;     //! 技能增伤比万分比
    /// <summary>
    /// These two fields carry no comment; their meaning is given only by their names.
    /// </summary>
    private int m_nBaoShiPMAttackIncPercent = 0;
    private int m_nBaoShiHpMaxIncPercent = 0;
    private int m_nShengLingIncPercent = 0; //! 圣灵增伤比
    private int m_nXuanMingAttack = 0; //! 玄铭攻击增加
    private int m_nXuanMingDefence = 0; //! 玄铭防御增加
    private int m_nChunYangAttack = 0;// 纯阳：内功属性 //! 纯阳攻击增加
    private int m_nChunYangDefence = 0;// 纯阳：内功属性 //! 纯阳防御增加
    private int m_nWuJiAttack = 0;// 无极：外功属性 //! 无极攻击增加
    private int m_nWuJiDefence = 0;// 无极：外功属性 //! 无极防御增加
    private int m_nFaYuanIncPercent = 0; //! 法元属性增加万分比
    private int m_nTianXinIncPercent = 0;//! 天心名望增加万分比
    private int m_nShengLingAttackIncPercent = 0;//! 圣灵攻击增加
    private int m_nShengLingDefenceIncPercent = 0;//! 圣灵防御增加
    private int m_nShengLingHpIncPercent = 0;//! 圣灵生命增加
    private int m_nMingZhongPercent = 0;//! 命中增加
    /// <summary>
    /// The numbered series continue here: increase slots 9 to 18 and decrease slots 8 to 19, in
    /// addition to the earlier 1 to 8 slots.
    /// </summary>
    private int m_nDamageIncPercent9 = 0;//! 女魔血沼增伤
    private int m_nDamageIncPercent10 = 0;//! 女魔稀有功能1增伤
    private int m_nDamageIncPercent11 = 0;//! 女魔稀有功能2增伤
    private int m_nDamageIncPercent12 = 0;//! 女魔稀有功能3增伤
    private int m_nDamageIncPercent13 = 0;//! 女魔稀有功能4增伤
    private int m_nPMDamageDecPercent8 = 0;//! 女魔血沼减伤
    private int m_nPMDamageDecPercent9 = 0;//! 女魔稀有功能1减伤
    private int m_nPMDamageDecPercent10 = 0;//! 女魔稀有功能2减伤
    private int m_nPMDamageDecPercent11 = 0;//! 女魔稀有功能3减伤
    private int m_nPMDamageDecPercent12 = 0;//! 女魔稀有功能4减伤
    private int m_nDamageIncPercent14 = 0;//！男魔血沼增伤
    private int m_nDamageIncPercent15 = 0;//！男魔稀有功能1增伤
    private int m_nDamageIncPercent16 = 0;//！男魔稀有功能2增伤
    private int m_nDamageIncPercent17 = 0;//！男魔稀有功能3最强
    private int m_nDamageIncPercent18 = 0;//！男魔稀有功能4增伤
    private int m_nPMDamageDecPercent13 = 0;//！男魔血沼减伤
    private int m_nPMDamageDecPercent14 = 0;//！男魔稀有功能1减伤
    private int m_nPMDamageDecPercent15 = 0;//！男魔稀有功能2减伤
    private int m_nPMDamageDecPercent16 = 0;//！男魔稀有功能3减伤
    private int m_nPMDamageDecPercent17 = 0;//！男魔稀有功能4减伤
    private int m_nPMDamageDecPercent18 = 0;//！优先级最低减伤
    private int m_nBloodIncPercent = 0;//！男魔血沼增伤
    private int m_nTeZhiIncPercent = 0;//！仙盟天赋士气
    private int m_nPMDamageDecPercent19 = 0;//!优先级最低减伤

    
    /// <summary>
    /// Both lists are created with the object, so they start empty rather than null.
    /// </summary>
    private List<int> EquipBaoShiLevel = new List<int>();
    private List<int> EquipShenBingLevel = new List<int>();


    //! 令罡值
    private long m_lLingGangValue = 0;
    /// <summary>
    /// m_lLingGangValue above is long, while its percent companions are int.
    /// </summary>
    private int m_nLingGangValueIncPercent = 0;       //! 令罡值增加比万分比
    private int m_nRecoverLGValueIncPercent = 0;//! 回复令罡值增加比万分比
    /// <summary>
    /// Four groups of five numbered slots follow, 20 int fields in all, each group using suffixes 1
    /// to 5.
    /// </summary>
    private int m_nDelAddHpPercent1 = 0;          //! 施放减气1
    private int m_nDelAddHpPercent2 = 0;          //! 施放减气2
    private int m_nDelAddHpPercent3 = 0;          //! 施放减气3
    private int m_nDelAddHpPercent4 = 0;          //! 施放减气4
    private int m_nDelAddHpPercent5 = 0;          //! 施放减气5
    private int m_nIncAddHpPercent1 = 0;          //! 施放增气1
    private int m_nIncAddHpPercent2 = 0;          //! 施放增气2
    private int m_nIncAddHpPercent3 = 0;          //! 施放增气3
    private int m_nIncAddHpPercent4 = 0;          //! 施放增气4
    private int m_nIncAddHpPercent5 = 0;          //! 施放增气5
    private int m_nDecAddHpIncPercent1 = 0;          //! 减缓减气增益1
    private int m_nDecAddHpIncPercent2 = 0;          //! 减缓减气增益2
    private int m_nDecAddHpIncPercent3 = 0;          //! 减缓减气增益3
    private int m_nDecAddHpIncPercent4 = 0;          //! 减缓减气增益4
    private int m_nDecAddHpIncPercent5 = 0;          //! 减缓减气增益5
    private int m_nDecAddHpDecPercent1 = 0;          //! 增强减气反击1
    private int m_nDecAddHpDecPercent2 = 0;          //! 增强减气反击2
    private int m_nDecAddHpDecPercent3 = 0;          //! 增强减气反击3
    private int m_nDecAddHpDecPercent4 = 0;          //! 增强减气反击4
    private int m_nDecAddHpDecPercent5 = 0;          //! 增强减气反击5
    private int m_nAchievementPointAttack = 0;//! 业绩攻击增加
    private int m_destinyBloodPercent = 0;//! 血脉系统
    private int m_nRealmSuppressPercent = 0;//! 念境压制
    private int m_nRealmResistPercent = 0;//! 念境抵抗
    private int m_nRealPercent = 0;// 一生情劫: 真实伤害增加
    private int m_nXingHuoAttack = 0;//! 星魂攻击
    private int m_nXingHuoDefense = 0;//! 星魂防御
    private int m_nXingHuiAttack = 0;//! 星魂攻击
    private int m_nXingHuiDefense = 0;//! 星魂防御
    private int m_nXingHunAttack = 0;//! 星魂攻击
    private int m_nXingHunDefense = 0;//! 星魂防御
    private int m_nXingHuoIncPercent = 0;//! 星灵之火攻防加成
    private int m_nXingHuiIncPercent = 0;//! 星灵之灰攻防加成
    private int m_nXingHunIncPercent = 0;//! 星魂攻防加成
    private int m_nShenWangZhanJiaAttack = 0;//! 赏善罚恶
    private int m_nShenWangZhanJiaDefense = 0;//! 赏善罚恶
    private int m_nShenWangZhanJiaDamInc = 0;//! 赏善罚恶

    /// <summary>
    /// The war-pet fields drop the m_n prefix and use m_ with the name directly.
    /// </summary>
    private int m_WarPetAttack = 0;   //!战宠攻击
    private int m_WarPetAttDamInc = 0;//! 战宠攻击最终增伤
    private int m_WarPetCritical = 0; //!战宠暴击
    private int m_nSoulRingAttack = 0; // 武魂攻击 
    private int m_nSoulRingDefense = 0; // 武魂防御

    //! 技灵
    private int m_JiLingHP = 0;                                   //  技灵增加生命
    /// <summary>
    /// The JiLing group pairs flat values with percent values, plus m_JiLingAttrPercent, which is a
    /// single field for all attributes.
    /// </summary>
    private int m_JiLingAttack = 0;                               //  技灵增加攻击
    private int m_JiLingPMDefence = 0;                            //  技灵增加物攻
    private int m_JiLingElemAttack = 0;                           //  技灵增加五行攻击
    private int m_JiLingElemDefence = 0;                          //  技灵增加五行防御
    private int m_JiLingHPIcPercent = 0;                          //  技灵增加生命百分比
    private int m_JiLingAttackPercent = 0;                        //  技灵增加攻击百分比
    private int m_JiLingPMDefencePercent = 0;                     //  技灵增加物防百分比
    private int m_JiLingElemAttackPercent = 0;                    //  技灵增加五行攻击百分比
    private int m_JiLingElemDefencePercent = 0;                   //  技灵增加五行防御百分比
    private int m_JiLingAttrPercent = 0;                          //  技灵增加属性百分比(所有属性)


    //! 黄金装备五行属性
    private int m_nGoldAttackElectric = 0;
    private int m_nGoldDefenceElectric = 0;

    private int m_nGoldAttackForst = 0;
    private int m_nGoldDefenceForst = 0;

    private int m_nGoldAttackSnow = 0;
    private int m_nGoldDefenceSnow = 0;

    private int m_nGoldAttackIce = 0;
    private int m_nGoldDefenceIce = 0;

    private int m_nGoldAttackFire = 0;
    private int m_nGoldDefenceFire = 0;

    private int m_nGoldAttackThunder = 0;
    private int m_nGoldDefenceThunder = 0;

    //神娱相关属性
    private int m_nShenYuHitPercent = 0;  //!神娱命中加成万分比
    private int m_nShenYuMissPercent = 0;     //!神娱闪避加成万分比
    private int m_nShenYuPercent = 0;//! 神娱
    private int m_nShenYuIncPercent = 0;//! 神娱

    private int m_nShenJiPercent = 0;//! 神棘
    private int m_nShenJiDelPercent = 0;//! 神棘
    private int m_nShenJiDamIncPercent = 0;//! 神棘
    private int m_nShenJiDamDelPercent = 0;//! 神棘

    //up系列属性
    private int m_nGodAttackAddPercent = 0;//!UP套装攻击增强
    private int m_nGodDefenceAddPercent = 0;//!UP套装防御增强

    //神km系列属性
    private int m_nGodAttackDamIncPercnet1 = 0; //!神域伤害提升
    private int m_nGodAttackDamIncPercnet2 = 0; //!神域伤害提升
    private int m_nGodAttackDamIncPercnet3 = 0; //!神域伤害提升
    private int m_nGodAttackDamIncPercnet4 = 0; //!神域伤害提升
    private int m_nGodDefenceDamDelPercent1 = 0;//!神域伤害减少1
    private int m_nGodDefenceDamDelPercent2 = 0;//!神域伤害减少2
    private int m_nGodDefenceDamDelPercent3 = 0;//!神域伤害减少3
    private int m_nGodDefenceDamDelPercent4 = 0;//!神域伤害减少4

    //神圣系列属性
    private int m_nPVPDamIncPercent1 = 0;//!神圣伤害提升物理攻击
    private int m_nPVPDamIncPercent2 = 0;//!神圣伤害提升法术攻击
    private int m_nPVPDamIncPercent3 = 0;//!神圣伤害提升内功攻击
    private int m_nPVPDamIncPercent4 = 0;//!神圣伤害提升外功攻击
    private int m_nPVPDamDelPercent1 = 0;//!神圣伤害减少个人PVE
    private int m_nPVPDamDelPercent2 = 0;//!神圣伤害减少作用之前已经包含
    private int m_nPVPDamDelPercent3 = 0;//!神圣伤害减少令罡越阶
    private int m_nPVPDamDelPercent4 = 0;//!神圣伤害减少物力魔抗

    //冲戒
    private int m_nYuanShenAddExpRate = 0;		// 元神附带经验
    //心魔护符：万分比，属性万分比  只对B护符有效
    private int m_nHuiXinHitDecRate = 0;//! 会心一击概率降低
    private int m_HuiXinDamageDecPercent = 0;//! 会心一击倍数降低
    private int m_nNpcCheck = 0;// 隐藏屏蔽npc

    /// <summary>
    /// A single int field in ten-thousandths, per its comment, starting at 0.
    /// </summary>
    private int m_nElemDamDelPercent = 0;// 五行真伤减少万分比

    /// <summary>
    /// Five int fields with a Max suffix and no comment. Nothing in this part reads or writes them.
    /// </summary>
    private int m_nCriticalMax = 0;
    private int m_nCriticalDamMax = 0;
    private int m_nDamageIncMax = 0;
    private int m_nDamageDelMax = 0;
    private int m_nDeCriticalMax = 0;

    // 动态最大生命值的系数 
    public double m_DynamicMaxHpRate = 1;
  }
}
