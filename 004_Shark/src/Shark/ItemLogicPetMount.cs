
/*
 * Unlocks a pet mount from an item whose UseParam is the mount id. CanUseItem requires the base
 * checks, the pet-mount function to be open, a Tab_PetMount row with the ITEM unlock type and a
 * mount not yet active. OnUseItem consumes the item through the base class, then adds the mount
 * and updates the suit progress for this item id and count.
 */
namespace Shark
{
    class ItemLogicPetMount : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
                return false;
            if (!vUser.IsOpenFunction((int)EFunctionOpenID.FUNC_PETMOUNT))
                return false;
            int nPetMountId = vItemInfo.UseParam;
            Tab_PetMount vPetMount = DataInstance<Tab_PetMount>.Instance.GetDataById(nPetMountId);
            if (vPetMount == null)
                return false;
            if (vPetMount.UnLockType != (int)EPetMountUnLockType.ITEM)
                return false;
            // A mount that is already active makes the item unusable.
            if (vUser.IsActivePetMountId(nPetMountId))
                return false;
            return true;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            int nPetMountId = vItemInfo.UseParam;
            Tab_PetMount vPetMount = DataInstance<Tab_PetMount>.Instance.GetDataById(nPetMountId);
            // The row is checked again because OnUseItem does not call CanUseItem itself.
            if (vPetMount == null)
                return;
            vUser.AddNewPetMount(nPetMountId);
            vUser.UpdateRongYaoSuit(vItemInfo.Id, nCount);
        }
    }
}
