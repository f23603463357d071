/*
 * Fireworks that add marry scene value. CanUseItem requires that value can still be added and that
 * the bag holds at least nCount of the item. OnUseItem adds UseParam * nCount and broadcasts the
 * effect at the user's position to the scene zone. For two specific item ids it also writes a
 * behavior log.
 */
using CoreLib;

namespace Shark
{
    class ItemLogicFirework : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bCan = base.CanUseItem(vUser, vItemInfo, nCount);
            if (bCan)
            {
                if (!vUser.CanAddMarrySceneValue())
                {
                    vUser.SendServerTips("#{11619}");
                    return false;
                }
                // The bag count is checked against nCount so that a multi-use covers every
                // firework.
                if (vUser.GetItemBag().GetItemCountById(vItemInfo.Id) < nCount)
                {
                    vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{2713}", vItemInfo.Name));
                    return false;
                }
                return true;
            }
            return false;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            Scene scene = vUser.GetScene();
            vUser.AddMarrySceneValue(vItemInfo.UseParam * nCount,vItemInfo.Name);
            //全图广播玩家使用烟花播放烟花特效
            GC_FireWork_Ret successMsg = new GC_FireWork_Ret();
            successMsg.targetId = vUser.ObjId;
            successMsg.FireworkId = vItemInfo.Id;
            successMsg.m_posx = vUser.GetScenePos().x;
            successMsg.m_posz = vUser.GetScenePos().z;
            // The broadcast is limited to the user's ZoneID within the current scene.
            scene.BroadCast(successMsg, vUser.ZoneID);
            //测试log
            if(vItemInfo.Id == 103051001 || vItemInfo.Id == 103051002)
            {
                LogSystem.BeHavior.Info("[MarryFireworks]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3}  ,Level = {4} ,VIP = {5}, vItemId = {6}, AddValue = {7}, RemainNum = {8}",
                                                         vUser.GetGuid().m_lGuid, vUser.GetName(), vUser.MenPai, vUser.Sex, vUser.Level, vUser.GetVipLvl(), vItemInfo.Id, vItemInfo.UseParam * nCount, vUser.GetItemBag().GetItemCountById(vItemInfo.Id));
            }
        }
    }
}
