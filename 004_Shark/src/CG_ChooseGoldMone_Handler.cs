/*
 * Handles CG_ChooseGoldMoney messages by passing ChooseType to Obj_User.GoldFubenReward. A
 * mismatched message or a missing user is ignored.
 */
using Shark;

public class CG_ChooseGoldMone_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_ChooseGoldMoney vMessage = msg as Shark.CG_ChooseGoldMoney;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.GoldFubenReward(vMessage.ChooseType);
    }
}
