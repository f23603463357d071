/*
 * Renames a guild after a chain of checks, each ending the request early: not in another world, no
 * shielded words, holds item 102500062, and a name of 2 to 5 characters. The name then goes either
 * to the YiDun service as a type 6 task or directly to a SetGuildName task whose callback replies
 * to the client.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_SetGuildName_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            if (vPlayer.GetObjUser().IsInOtherWorld())
            {
                vPlayer.GetObjUser().SendOtherWorldServerTip();
                return;
            }
            CG_SetGuildName vMsg = msg as CG_SetGuildName;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (ChatOperator.HaveShieldStr(vMsg.Name))
            {
                vUser.SendServerTips("#{11304}");
                return;
            }
            // Unlike the shielded-word check, a missing item or a bad length below returns with no
            // tip.
            if (vUser.GetItemBag().GetItemCountById(102500062) <= 0)
            {
                return;
            }

            // The bounds are inclusive: a 2- or 5-character name passes, and a 6-character name is
            // dropped.
            if (vMsg.Name.Length < 2 || vMsg.Name.Length > 5)
            {
                return;
            }
            if (ServerConfig.Instance.IsYiDunOpen)
            {
                // On this path the handler removes no item and sends no reply itself.
                SendYiDunTask task = new SendYiDunTask();
                task.Message = vMsg.Name;
                task.yiDunGuid = vPlayer.GetAccount();
                // The platform is ios when the lowercased device name contains ios anywhere, and
                // android otherwise.
                string deviceName = vPlayer.deviceName.ToLower();
                task.platform_id = deviceName.Contains("ios") ? "ios" : "android";
                task.Type = 6;
                task.RoleGuid = vUser.GetGuid().m_lGuid;
                task.GuildId = vMsg.GuildId;
                ServiceManager.Instance.ReceiveTask(ServiceType.YIDUN_SERVICE, task);
            }
            else
            {
                SetGuildName task = new SetGuildName();
                task.GuildId = vMsg.GuildId;
                task.Name = vMsg.Name;
                task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
                task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, delegate ()
                {
                //成功 直接删道具
                if (task.Result == OperateResult.RE_SUCCESS)
                    {
                        // The item is removed and the name updated only on success; the reply
                        // below goes out for every result and carries the requested name.
                        ItemOperator.DeleteItemById(vPlayer.GetObjUser(), 102500062, EItemDel.EID_GuildName, 1);
                        vPlayer.GetObjUser().UpdateGuildName(vMsg.Name);
                    }
                    GC_SetGuildName_Ret retMsg = new GC_SetGuildName_Ret();
                    retMsg.Result = (int)task.Result;
                    retMsg.Name = vMsg.Name;
                    vPlayer.SendMessage(retMsg);
                });
            }
        }
    }
}
