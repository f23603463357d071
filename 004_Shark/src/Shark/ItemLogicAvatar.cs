/*
 * Unlocks a player skin whose Tab_PlayerSkinBase id is item id + (Sex - 1): Sex 1 uses the item id
 * and Sex 2 uses item id + 1. CanUseItem requires that row to exist and match the user's MenPai
 * and Sex. OnUseItem repeats the same checks, adds the avatar with an expiry in milliseconds and
 * updates RongYao suit progress.
 */
namespace Shark
{
    //tab_playerskinbase
    public class ItemLogicAvatar : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
                return false;

            int skindataid = vItemInfo.Id + (vUser.Sex - 1);
            var skindata = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(skindataid);
            if (skindata == null)
                return false;

            if (skindata.OccupationLimit != vUser.MenPai)
            {
                return false;
            }

            if (skindata.SexLimit != vUser.Sex)
            {
                return false;
            }

            SMDAvatarUnit avatarUnit = vUser.GetAvatarUnit(skindataid);
            return true;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            int skindataid = vItemInfo.Id + (vUser.Sex - 1);
            var skindata = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(skindataid);
            if (skindata != null)
            {
                if (skindata.OccupationLimit == vUser.MenPai && skindata.SexLimit == vUser.Sex)
                {
                    // Duration is UseParam days times nCount, in milliseconds; UseParam 7 with
                    // nCount 2 gives 14 * 86400000. A negative UseParam falls back to the row's
                    // ExpireDays, and a negative value there yields -1.
                    long lExpireDay = vItemInfo.UseParam < 0 ? -1 : vItemInfo.UseParam * nCount * 86400000L;
                    
                    if (lExpireDay < 0)
                    {
                        lExpireDay = skindata.ExpireDays < 0 ? -1 : skindata.ExpireDays * 86400000L;
                    }

                    vUser.AddAvatar(skindataid, lExpireDay, true, true);
                    
                    // 处理荣耀套装表的【使用该物品获得进度点数量】
                    vUser.UpdateRongYaoSuit(vItemInfo.Id, nCount);
                }
            }
        }
    }
}
