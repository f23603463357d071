/*
 * Lets mission data check whether a user has reached some attribute condition, picked by an
 * integer logic id. MissionAttributeManager is one shared instance whose dictionary stays empty
 * until InitLogic fills it. TryGetLogic turns an id into one of the registered check objects, or
 * null. Each subclass overrides IsAttributeReach: it decodes nParam (often two numbers packed by
 * decimal digits), reads the user's state, and returns whether the condition holds. It also writes
 * a progress number to nValue, which stays 0 for checks that have no count.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{
    public class MissionAttributeManager
    {
        /// <summary>
        /// Created eagerly when the class is first used; the private constructor means this is the
        /// only instance.
        /// </summary>
        private static readonly MissionAttributeManager m_sInstance = new MissionAttributeManager();
        public static MissionAttributeManager Instance {
            get{return m_sInstance;}
        }

        //字典对象
        private Dictionary<EMALogic, MissionAtrributeLogic> m_dicLogics = null; 

        private MissionAttributeManager()
        {
            // Starts empty, so every TryGetLogic call returns null until InitLogic has run.
            m_dicLogics = new Dictionary<EMALogic, MissionAtrributeLogic>();
        }

        /// <summary>
        /// Registers one shared object per id, and every user is checked through the same object;
        /// the subclasses keep no fields, so nothing leaks between users. Dictionary.Add throws on
        /// a duplicate key, so a second call raises ArgumentException on the first entry.
        /// </summary>
        public void InitLogic()
        {
            m_dicLogics.Add(EMALogic.EMALogic_Achievement, new AMLogic_Achievement());
            m_dicLogics.Add(EMALogic.EMALogic_Guild, new AMLogic_Guild());
            m_dicLogics.Add(EMALogic.EMALogic_Fly, new AMLogic_Fly());
            m_dicLogics.Add(EMALogic.EMALogic_Diamond, new AMLogic_Diamond());
            m_dicLogics.Add(EMALogic.EMALogic_Avatar, new AMLogic_Avatar());

            m_dicLogics.Add(EMALogic.EMALogic_EquipSLevelPerCount, new AMLogic_EquipSLevelPerCount());
            m_dicLogics.Add(EMALogic.EMALogic_EquipSLevelSum, new AMLogic_EquipLevelSum());
            m_dicLogics.Add(EMALogic.EMALogic_EquipCount, new AMLogic_EquipCount());
            m_dicLogics.Add(EMALogic.EMALogic_ExpCopyScene, new AMLogic_ExpCopyScene());
            m_dicLogics.Add(EMALogic.EMALogic_FriendCount, new AMLogic_FriendCount());
            m_dicLogics.Add(EMALogic.EMALogic_ExpCSEncourage, new AMLogic_ExpCSEncourage());

            m_dicLogics.Add(EMALogic.EMALogic_GuildDinnerFood, new AMLogic_GuildDinnerFood());
            m_dicLogics.Add(EMALogic.EMDLogic_GuildDinnerAnswer, new AMLogic_GuildDinnerAnswer());

            m_dicLogics.Add(EMALogic.EMALogic_RoundAccept, new AMLogic_RoundMission());

            m_dicLogics.Add(EMALogic.EMALogic_LingYu, new AMLogic_LingYu());
            m_dicLogics.Add(EMALogic.EMALogic_XiLian_1, new AMLogic_XiLian_1());
            m_dicLogics.Add(EMALogic.EMALogic_XiLian_2, new AMLogic_XiLian_2());
			m_dicLogics.Add(EMALogic.EMALogic_WuHun, new AMLogic_WuHun());

            m_dicLogics.Add(EMALogic.EMALogic_GuDiZhiCheng, new AMLogic_GuDiZhiCheng());
            m_dicLogics.Add(EMALogic.EMALogic_LearnSTSkill, new AMLogic_LearnSTSkill());
            m_dicLogics.Add(EMALogic.EMALogic_BloodLevel, new AMLogic_BloodLevel());

            m_dicLogics.Add(EMALogic.EMALogic_DailyLogin, new AMLogic_DailyLogin());
            m_dicLogics.Add(EMALogic.EMALogic_DailyRecharge, new AMLogic_DailyRecharge());
            m_dicLogics.Add(EMALogic.EMALogic_DailyVitatly, new AMLogic_DailyVitatly());
            m_dicLogics.Add(EMALogic.EMALogic_DailyConsume, new AMLogic_DailyConsume());
            
        }

        /// <summary>
        /// The cast does not check that the int is a defined EMALogic value; any id with no
        /// registered logic, or a call made before InitLogic, yields null, which callers must
        /// handle.
        /// </summary>
        public MissionAtrributeLogic TryGetLogic(int nLogicId)
        {
            MissionAtrributeLogic kLogic = null;
            m_dicLogics.TryGetValue((EMALogic)nLogicId, out kLogic);
            return kLogic;
        }

    }

    /// <summary>属性任务逻辑基类（后续添加的逻辑，，继承此类）</summary>
    public class MissionAtrributeLogic
    {
        /// <summary>
        /// Fallback result: the condition is not reached and there is no progress.
        /// </summary>
        public virtual bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            return false;
        }        
    }

    public class AMLogic_EquipSLevelPerCount: MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            // nParam packs the minimum strengthen level in its low three digits and the required
            // count above them: 5010 means at least 5 entries at level 10 or higher. nValue
            // reports how many entries qualify.
            int nEquipPlus = nParam % 1000;
            int nEquipCount = nParam / 1000;
            int nCount = 0;
            List<int> kEquipStrengthenList = vUser.GetEquipStrengthenLvlList();
            // A null or empty list leaves the count at 0, so the check passes only when the
            // required count is 0 (nParam below 1000).
            if (kEquipStrengthenList != null && kEquipStrengthenList.Count > 0)
            {                
                for (int i = 0; i < kEquipStrengthenList.Count; i++)
                {
                    if (kEquipStrengthenList[i] >= nEquipPlus)
                    {
                        nCount++;
                    }
                }                
            }
            
            nValue = nCount;
            if (nCount >= nEquipCount)
            {
                return true;
            }
            return false;
        }
    }

    public class AMLogic_EquipLevelSum: MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            // Sums every strengthen level and compares the total directly with nParam: levels [3,
            // 5, 7] give 15, which reaches nParam 15. A null list sums to 0.
            int nEquipPlus = 0;

            List<int> kEquipStrengthenList = vUser.GetEquipStrengthenLvlList();

            if (kEquipStrengthenList != null  && kEquipStrengthenList.Count > 0)
            {
                for (int i = 0; i < kEquipStrengthenList.Count; i++)
                {
                    nEquipPlus += kEquipStrengthenList[i];
                }
            }

            nValue = nEquipPlus;
            if (nEquipPlus >= nParam)
            {
                return true;
            }
            return false;
        }
    }

    public class AMLogic_EquipCount : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            // Quality sits in the low two digits and the count above them: nParam 312 needs 3
            // equipped items with quality of at least 12.
            int nQuality = nParam % 100;     //品质
            int nCount = nParam / 100;     //数量

            int nTotalCount = 0;

            List<SMDEquipItem> kEquipsLst = vUser.GetEquipedEquipLst();
            for (int i = 0; i < kEquipsLst.Count; i++)
            {
                SMDEquipItem kEquipItem = kEquipsLst[i];
                // Empty slots and items with no Tab_CommonItem row are skipped, so they never
                // count toward the total.
                if (kEquipItem == null)
                {
                    continue;
                }

                Tab_CommonItem kInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(kEquipItem.ItemId);
                if (kInfo == null || kInfo.Quality < nQuality)
                {
                    continue;
                }

                nTotalCount++;
            }

            nValue = nTotalCount;
            if (nTotalCount >= nCount)
            {
                return true;
            }
            return false;
        }
    }

    public class AMLogic_Achievement: MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            // nParam is passed as the achievement id. The progress value is only reported; pass or
            // fail comes from the achieved flag, not from comparing progress with anything.
            nValue = (int)vUser.GetAchievementProgress(nParam);

            return vUser.Achievement_IsAchieved(nParam);
        }
    }

    public class AMLogic_ExpCopyScene : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            // Compares the best record with nParam but leaves progress at 0, so no partial
            // progress is reported.
            nValue = 0;
            //经验副本  nParam经验副本记录
            return vUser.ExpCSBestRecord >= nParam;
        }
    }

    public class AMLogic_FriendCount: MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            // The friend count is both the reported progress and the value tested against nParam.
            nValue = vUser.GetFirendCount();

            return nValue >= nParam;
        }
    }

    public class AMLogic_Guild: MissionAtrributeLogic
    { 
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            // Any positive guild id passes; nParam is ignored.
            return vUser.GetGuildId() > 0;
        }

    }

    public class AMLogic_Avatar: MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            // Only the low three digits of the weapon avatar id are tested: 3100 passes, 3101 does
            // not. nParam is ignored.
            return vUser.GetWeaponAvatarId() % 1000 == 100;
        }
    }

    public class AMLogic_Fly : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            // Reflects the user's current flying flag; nParam is ignored.
            return vUser.IsFlying;
        }
    }

    public class AMLogic_Diamond : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            // nParam is ignored; the result comes straight from the user's diamond check.
            return vUser.IsEquipDiamond();
        }
    }

    public class AMLogic_ExpCSEncourage : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            // Passes for any user and any nParam, so the condition counts as met whenever this
            // check is run. The same holds for the two guild dinner checks and the daily login
            // check below.
            nValue = 0;
            //领取经验副本奖励（拿经验）
            return true;
        }
    }

    public class AMLogic_GuildDinnerFood : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            //成功击杀烧烤摊
            return true;
        }
    }

    public class AMLogic_GuildDinnerAnswer : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            //仙兽答题
            return true;
        }
    }

    /// <summary>活跃度达成逻辑</summary>
    public class AMLogic_DailyVitatly : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            // The stored value packs a refresh date above the low three digits and activity points
            // in them. Points count only when the date part matches the current refresh value.
            // With a stored 123045 and a current value of 123, progress is 45. A stale date from
            // an earlier refresh gives 0. Points must stay below 1000 or they spill into the date
            // part.
            int nDate = TimeCheck.CheckRefreshTime();
            nValue = vUser.GetMissionMD(EMissionDataId.EMDI_Active_0);
            if (nValue / 1000 == nDate)
            {
                nValue = nValue % 1000;
            }
            else
            {
                nValue = 0;
            }

            return nValue >= nParam;
        }
    }

    /// <summary>每日消耗(元宝)逻辑</summary>
    public class AMLogic_DailyConsume : MissionAtrributeLogic
    {
        /// <summary>
        /// Unlike the activity check, the stored consumption value is used as is, with no date
        /// comparison here.
        /// </summary>
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            //每日消耗(元宝)
            nValue = vUser.GetMissionMD(EMissionDataId.EMDI_DayConsume);
            return nValue >= nParam;
        }
    }

    /// <summary>每日充值(元宝)逻辑</summary>
    public class AMLogic_DailyRecharge : MissionAtrributeLogic
    {
        /// <summary>
        /// The recharge amount is both the reported progress and the value compared with nParam.
        /// </summary>
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            //每日充值(元宝)
            nValue = vUser.GetDailyRechargeMoney();
            return nValue >= nParam;
        }
    }

    /// <summary>每日登陆</summary>
    public class AMLogic_DailyLogin : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            //登陆一次
            return true;
        }
    }

    /// <summary>灵玉特定水晶孔</summary>
    public class AMLogic_LingYu : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            // nParam selects what to test: 1 for an equipment slot stone, 2 for a suit stone. Any
            // other value fails.
            nValue = 0;

            //装备水晶孔
            if (nParam == 1)
            {
                return vUser.IsHaveEquipSlotStone();
            }

            //套装水晶孔
            if (nParam == 2)
            {
                return vUser.IsHaveSuitStone();
            }

            return false;
        }
    }

    /// <summary>轮回任务</summary>
    public class AMLogic_RoundMission : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            // nParam is passed straight through as the argument to IsHaveRoundMission; progress is
            // always 0.
            return vUser.IsHaveRoundMission(nParam);
        }
    }

    /// <summary>装备5阶以上灵玉数量</summary>
    public class AMLogic_XiLian_1 : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            int nCount = 0;
            // Counts every non-empty attribute entry across all slots and attribute types. Values
            // of 0 and the NoInherit marker are skipped. The total is tested after each slot, so
            // the check can pass early with the count so far in nValue. An nParam of 0 or less
            // passes after the first slot.
            for (int i = 0; i < (int)ESuitSlot.ESlotMax; i++)
            {
                for (int j = 0; j < (int)ESuitAttrType.EATT_Max; j++)
                {
                    long l = vUser.GetXiLianAttrAndValue(i, j);
                    if (l == 0 || l == (int)ESuitSpecialAttr.ESSATTR_NoInherit)
                    {
                        continue;
                    }

                    nCount ++;
                }
                if (nCount >= nParam)
                {
                    nValue = nCount;
                    return true;
                }
            }

            nValue = nCount; 

            return false;
        }
    }

    /// <summary>象形灵玉数量</summary>
    public class AMLogic_XiLian_2 : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            int nCount = 0;
            // Counts slots rather than entries. The inner loop breaks at the first entry whose
            // last decimal digit is at least ESIATTR_Level4, so each slot adds at most 1, and the
            // total is tested only after all slots.
            for (int i = 0; i < (int)ESuitSlot.ESlotMax; i++)
            {
                for (int j = 0; j < (int)ESuitAttrType.EATT_Max; j++)
                {
                    long l = vUser.GetXiLianAttrAndValue(i, j);
                    // For a negative value, % 10 is zero or negative under C# rules, so such
                    // entries are never counted.
                    if (l % 10 < (int)ESuitInheritAttr.ESIATTR_Level4)
                    {
                        continue;
                    }

                    nCount ++;
                    break;
                }

            }

            if (nCount >= nParam)
            {
                nValue = nCount;
                return true;
            }

            nValue = nCount;
            return false;
        }
    }

    public class AMLogic_WuHun : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;

			// Passes at the first entry with a positive Guid; nParam is ignored and progress stays
			// 0. The list is fetched again on every loop check and every access.
			for (int i = 0; i < vUser.GetEquipedJuHunList().Count; ++i) {
				if(vUser.GetEquipedJuHunList()[i].Guid > 0)return true;
			}
            return false;
        }
    }

    /// <summary>古帝之承任务</summary>
    public class AMLogic_GuDiZhiCheng : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            // Any non-zero value in this mission data slot passes; there is no comparison with
            // nParam.
            if (vUser.GetMissionMD(EMissionDataId.EMDI_GuDiZhiCheng) != 0)
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>学习上古技能</summary>
    internal class AMLogic_LearnSTSkill : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            nValue = 0;
            // Progress is reported as 1 only on success, so it reads as a done or not-done flag.
            if (vUser.GetMissionMD(EMissionDataId.EMDI_LearnSTSkill) != 0)
            {
                nValue = 1;
                return true;
            }

            return false;
        }
    }

    /// <summary>血脉达到等级逻辑</summary>
    public class AMLogic_BloodLevel : MissionAtrributeLogic
    {
        public override bool IsAttributeReach(Obj_User vUser, int nParam, out int nValue)
        {
            // The blood type sits above the low four digits and the target level in them: 20015
            // means type 2 at level 15. A missing record fails with progress 0.
            int nBloodType = nParam / 10000;

            nValue = 0;

            SMDNewBloodData kBloodInfo = vUser.GetNewBloodData(nBloodType);

            if (kBloodInfo == null)
            {
                return false;
            }

            int nLevel = nParam % 10000;

            nValue = kBloodInfo.Level;

            return kBloodInfo.Level >= nLevel;
        }
    }
}
