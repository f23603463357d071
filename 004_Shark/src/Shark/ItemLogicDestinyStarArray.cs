/*
 * Unlocks a destiny entry UseParam from Tab_DestinyBase. CanUseItem refuses unknown ids and
 * entries the user already has as level-up data. It also refuses skill-support entries while the
 * NormalAttribute lock check fails. OnUseItem tips the destiny name and unlocks it.
 */
namespace Shark
{
    class ItemLogicDestinyStarArray : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
                return false;

            int nDestinyId = vItemInfo.UseParam;
            Tab_DestinyBase destinyBaseData = DataInstance<Tab_DestinyBase>.Instance.GetDataById(nDestinyId);
            if (destinyBaseData == null)
                return false;

            // 此获得命格
            if (vUser.IsDestinyLevelUpData(nDestinyId))
                return false;

            // 此命格为技能命格但技能命格未解锁
            if((nDestinyId/100) == (int)EDestinyDataType.EDDT_SkillSupport && !vUser.IsDestinyDataLockLevel((int)EDestinyDataType.EDDT_NormalAttribute))
            {
                vUser.SendServerTips("#{160064}");
                return false;
            }


            return true;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            int nDestinyId = vItemInfo.UseParam;
            Tab_DestinyBase destinyBaseData = DataInstance<Tab_DestinyBase>.Instance.GetDataById(nDestinyId);
            if (destinyBaseData == null)
                return;

            vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{160062}", destinyBaseData.Name.ToString()));
            // The unlock call is passed -1 as its second argument.
            vUser.UnLockDestinyPatch(nDestinyId, -1);
        }
    }
}
