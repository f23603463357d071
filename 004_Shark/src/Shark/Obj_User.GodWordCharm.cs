namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        // 制作真武符: the charm of the player's sect (GuildPresent row MenPai/10, its JobLimit the
        // GodWordCharm row) for the realm star level (realm level / 10, as the guild's incantation
        // picks it) costs CraftReq vitality.
        public void MakeGodWordCharm()
        {
            Tab_GuildPresent vPresent = DataInstance<Tab_GuildPresent>.Instance.GetDataById(MenPai / 10);
            if (vPresent == null)
                return;
            Tab_GodWordCharm vCharm = DataInstance<Tab_GodWordCharm>.Instance.GetDataById(vPresent.JobLimit);
            if (vCharm == null)
                return;
            int nStar = Realm_GetLvl() / 10;
            if (nStar < 0 || nStar >= vCharm.CraftItemList.Count || vCharm.CraftItemList[nStar] <= 0)
                return;
            if (Vitality < vCharm.CraftReq)
            {
                SendOperateResult(OperateResult.OR_NOT_ENOUGH_MONEY);
                return;
            }
            if (!ItemOperator.CreateItemToBag(this, vCharm.CraftItemList[nStar], 1))
                return;
            SetVitality(Vitality - vCharm.CraftReq);
            GetPlayer().SendMessage(new GC_MakeGodWordCharmRet());
        }

        // 重置真武符: a charm keeps no values of its own (its buff, ImpactLogic021, rolls them
        // each time it takes effect), so there is nothing stored to reset.
        public void ResetGodWordCharm(long lItemGuid, bool bIsResetCharm)
        {
        }
    }
}
