/*
 * Runs the client's proposed name through ChatOperator.CheckShieldString and sends the filtered
 * result back in a GC_SetShenTongName. This handler does not store the name.
 */
using Shark;

public class CG_SetShenTongName_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_SetShenTongName vMessage = msg as Shark.CG_SetShenTongName;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        GC_SetShenTongName shenTong = new GC_SetShenTongName();
        string relName = ChatOperator.CheckShieldString(vMessage.name,
                       null, EChannalType.ECT_Broadcast, false);
        shenTong.name = relName;
        // The reply goes only to the requesting player through vPlayer.SendMessage.
        vPlayer.SendMessage(shenTong);
    }
}
