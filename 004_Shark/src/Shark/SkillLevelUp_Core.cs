/*
 * Singleton that applies the effects listed in Tab_SkillLevel rows to a character's skills. The
 * first access to Instance builds the logic manager and registers effects 1, 2, 3, 4, 6, 7 and 8;
 * the other methods use that manager, so they work only through Instance. LoginSkillLeveUp replays
 * every level above 1 of each owned skill flagged IsShenTong, and SkillLevelUp runs the effects of
 * one level row. ReleaseSkill gives each registered effect its release hook.
 */
using System;

namespace Shark
{
    class SkillLevelUp_Core
    {
        static SkillLevelUp_Core s_Instance = null;
        /// <summary>
        /// Static, and set only inside the Instance getter together with s_Instance.
        /// </summary>
        static LogicManager<SkillLevelUpLogic> m_LogicManager = null;

        private SkillLevelUp_Core()
        { }

        /// <summary>
        /// 技能升级管理器实例
        /// </summary>
        public static SkillLevelUp_Core Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    //技能升级逻辑对象实例
                    s_Instance = new SkillLevelUp_Core();
                    //逻辑管理器实例化
                    m_LogicManager = new LogicManager<SkillLevelUpLogic>();

                    //注册逻辑类             
                    m_LogicManager.RegisterLogic(SkillLevelUpLogic001.ID, () => { return new SkillLevelUpLogic001(); });
                    m_LogicManager.RegisterLogic(SkillLevelUpLogic002.ID, () => { return new SkillLevelUpLogic002(); });
                    m_LogicManager.RegisterLogic(SkillLevelUpLogic003.ID, () => { return new SkillLevelUpLogic003(); });
                    m_LogicManager.RegisterLogic(SkillLevelUpLogic004.ID, () => { return new SkillLevelUpLogic004(); });
                    m_LogicManager.RegisterLogic(SkillLevelUpLogic006.ID, () => { return new SkillLevelUpLogic006(); });
                    m_LogicManager.RegisterLogic(SkillLevelUpLogic007.ID, () => { return new SkillLevelUpLogic007(); });
                    m_LogicManager.RegisterLogic(SkillLevelUpLogic008.ID, () => { return new SkillLevelUpLogic008(); });
                }

                return s_Instance;
            }
        }


        /// <summary>
        /// Example: a skill at level 4 with TheurgyUpID 3000 replays rows 3002, 3003 and 3004 in
        /// that order. Level 1 skills and skills whose table row is missing or not IsShenTong are
        /// skipped, as are missing level rows.
        /// </summary>
        public void LoginSkillLeveUp(Obj_Character me)
        {
            if (me == null)
                return;
            if (me.m_OwnSkills == null || me.m_OwnSkills.Count <= 0)
                return;

            foreach (var v in me.m_OwnSkills)
            {
                if (v.Value.Level < 2)//2级以上才生效
                    continue;
                Tab_SkillEx tabSkillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(v.Key);
                if (tabSkillEx == null || tabSkillEx.IsShenTong == false)
                    continue;
                for (int i = 2; i <= v.Value.Level; i++)
                {
                    Tab_SkillLevel nextLevTab = DataInstance<Tab_SkillLevel>.Instance.GetDataById(tabSkillEx.TheurgyUpID + i);
                    if (nextLevTab == null)
                        continue;
                    SkillLevelUp(me, nextLevTab, v.Key);
                }
            }
        }


        /// <summary>
        /// A null character or row, or a negative skill ID, does nothing.
        /// </summary>
        public void SkillLevelUp(Obj_Character me, Tab_SkillLevel skillLevTab, int skillExId)
        {
            if (!(me != null && skillLevTab != null) || skillExId < 0)
                return;
            // Only the first logic slot gets LogicOneParamList, and every later slot gets
            // LogicTowParamList. Example: LogicList [1, 4, 0] runs effect 1 with the first list,
            // effect 4 with the second, and stops at 0. An unregistered ID such as 5 is skipped
            // and the loop goes on.
            for (int i = 0; i < skillLevTab.LogicList.Count; i++)
            {
                if (skillLevTab.LogicList[i] <= 0)//逻辑Id小于等于0意味着无逻辑调用或者逻辑调用无效
                    break;
                SkillLevelUpLogic skillLevUpLogic = m_LogicManager.GetLogicById(skillLevTab.LogicList[i]);
                if (skillLevUpLogic == null)
                    continue;
                if (skillLevUpLogic.CkeckSkillLevelUp(me, i == 0 ? skillLevTab.LogicOneParamList : skillLevTab.LogicTowParamList, skillExId))
                    skillLevUpLogic.SkillLevelUp(me, i == 0 ? skillLevTab.LogicOneParamList : skillLevTab.LogicTowParamList, skillExId);
            }

        }


        /// <summary>
        /// Tries every LevelUpLogicType value as an effect ID; values without a registered effect
        /// are skipped, and effects that do not override ReleaseSkill do nothing.
        /// </summary>
        public void ReleaseSkill(Obj_Character me, int skillExId)
        {

            foreach (LevelUpLogicType logicType in Enum.GetValues(typeof(LevelUpLogicType)))
            {
                SkillLevelUpLogic skillLevUpLogic = m_LogicManager.GetLogicById((int)logicType);
                if (skillLevUpLogic == null)
                    continue;
                skillLevUpLogic.ReleaseSkill(me, skillExId);
            }

        }
    }
}
