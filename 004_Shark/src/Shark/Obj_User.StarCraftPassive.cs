namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        // 星域挑战/扫荡结束: the passive skills that fire on a star craft mop-up are one-run boosts
        // and are taken off once the run is scored.
        public void RemoveStarCraftPassiveSkill()
        {
            foreach (int nId in GetPassiveSkillList())
            {
                Tab_PassiveSkillBase vTab = DataInstance<Tab_PassiveSkillBase>.Instance.GetDataById(nId);
                if (vTab != null && vTab.TriggerType == (int)EPassiveSkillTriggerType.OnStarCraftMopup)
                    RemovePassiveSkill(nId, false);
            }
            ReCalculateProperty(ERefeshAttrType.E_RefeshAttrAll);
        }
    }
}
