/*
 * Sends flowers to another player by forwarding the names, target id, count, flower id and
 * anonymity flag to the user object.
 */
using CoreLib;
using DotNetty;
using Shark;

public class CG_SendFlower_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_SendFlower_Ask message = msg as CG_SendFlower_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User pObjUser = vPlayer.GetObjUser();
        if(pObjUser==null)
        {
            return;
        }

        // 不能送花给自己
        if(!message.isAnonymous)
        {
            // Sending to oneself is blocked only for named gifts. An anonymous gift to one's own
            // guid passes through to SendFlower.
            if(pObjUser.GetGuid().m_lGuid == message.OtherPlayerId)
            {
                pObjUser.SendServerTips("#{1669003}");
                return;
            }
        }

        pObjUser.SendFlower(message.MainPlayerName, message.OtherPlayerName,message.OtherPlayerId, message.isAnonymous, message.FlowerCount, message.FlowerId);
    }
}
