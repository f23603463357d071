/*
 * Moves the user to a scene's entry point when the scene row exists, the user passes
 * CanTransformByOtherWorld, and the scene Type is 0; each refusal sends a tip and stops.
 */
using UnityEngine;

namespace Shark
{
	public class CGWorldTransHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_WorldTrans message = msg as CG_WorldTrans;
			Tab_SceneClass sceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(message.SceneId);
			Obj_User objUser = vPlayer.GetObjUser();
			if (sceneClass != null)
			{
				if (!objUser.CanTransformByOtherWorld())
				{
					objUser.SendServerTips("传送失败", ETipsType.TIPS_NULL, -1);
					return;
				}
				if (sceneClass.Type != 0)
				{
					objUser.SendServerTips("传送失败", ETipsType.TIPS_NULL, -1);
					return;
				}
				objUser.ChangeScene(new SceneID(message.SceneId, 0), new Vector3(sceneClass.Entry_x, 0f, sceneClass.Entry_z), sceneClass.Entry_Rotation, true, false);
			}
			// This is also reached when no scene row exists, so the client still gets
			// GC_WorldTrans echoing the requested SceneId.
			GC_WorldTrans msg2 = new GC_WorldTrans
			{
				SceneId = message.SceneId
			};
			vPlayer.SendMessage(msg2);
		}
	}
}
