
/*
 * Unlocks one pet soul stone, named by UseParam, from an item. CanUseItem allows one item per use
 * and needs the base checks, function 1005 open, a Tab_PetSoulStone row of the ITEM type and the
 * user's own CanAddPetSoulStone check; OnUseItem consumes the item and adds the stone.
 */
namespace Shark
{
    class ItemLogicPetSoulStone : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (nCount > 1)
                return false;
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
                return false;
            if (!vUser.IsOpenFunction(1005))
                return false;
            int nStoneId = vItemInfo.UseParam;
            var vStone = DataInstance<Tab_PetSoulStone>.Instance.GetDataById(nStoneId);
            if (vStone == null)
                return false;
            if (vStone.Type != (int)EPetSoulStoneUnLockTyp.ITEM)
                return false;
            // The unit can be null for a stone not yet owned; CanAddPetSoulStone receives it as
            // is.
            SMDPetSoulStoneUnit unit = vUser.GetPetSoulStoneUnit(nStoneId);

            if (!vUser.CanAddPetSoulStone(vStone, unit))
                return false;
            return true;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            int nStoneId = vItemInfo.UseParam;
            // One stone is added per call, so nCount plays no part here.
            vUser.AddPetSoulStone(nStoneId, false);
        }
    }
}
