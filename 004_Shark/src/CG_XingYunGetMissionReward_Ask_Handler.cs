/*
 * Handles a client request for a mission reward by casting the message, fetching the player's user
 * object and passing the mission id on; it returns without doing anything when either is null.
 */
using System.Net.Http;
using ProtoBuf;
using FendaFen;

public class CG_XingYunGetMissionReward_Ask_Handler
{
	public static void Execute(object msg, Shark.Player vPlayer)
	{
	    Shark.CG_XingYunGetMissionReward_Ask cg_msg = msg as Shark.CG_XingYunGetMissionReward_Ask;
	    if (cg_msg == null)
	    {
	        return;
	    }

	    Shark.Obj_User user = vPlayer.GetObjUser();
	    if (user == null)
	    {
	        return;
	    }

	    user.GetXingYunMissionReward(cg_msg.MissionId);
	}
}
