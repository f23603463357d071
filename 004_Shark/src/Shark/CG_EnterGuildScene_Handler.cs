/*
 * Moves a living user into their guild scene instance at scene class 100's entry point and replies
 * with GC_EnterGuildScene_Ret.
 */
using UnityEngine;

namespace Shark
{
	public class CG_EnterGuildScene_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_EnterGuildScene message = msg as CG_EnterGuildScene;
			if (message == null)
			{
				return;
			}
			GC_EnterGuildScene_Ret ret = new GC_EnterGuildScene_Ret();
			if (!vPlayer.GetObjUser().IsAlive)
			{
				return;
			}
			// A user already in scene class 100 gets Result 105 and is not moved.
			if (vPlayer.GetObjUser().GetSceneClassID() == 100)
			{
				ret.Result = 105;
				vPlayer.SendMessage(ret);
				return;
			}
			Tab_SceneClass sceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(100);
			// Scene class 100's SceneID is paired with the user's guild scene instance id.
			SceneID neiSceneID = new SceneID(sceneClass.SceneID, vPlayer.GetObjUser().GetGuildSceneInstId());
			Vector3 neiPos = new Vector3(sceneClass.Entry_x, 0f, sceneClass.Entry_z);
			// Failing the transfer check, or being in a prison scene with a positive PK value,
			// returns with no reply.
			if (!vPlayer.GetObjUser().CanTransformByOtherWorld())
			{
				return;
			}
			if (vPlayer.GetObjUser().IsPrisonScene() && vPlayer.GetObjUser().PkValue > 0)
			{
				return;
			}
			vPlayer.GetObjUser().ChangeScene(neiSceneID, neiPos, sceneClass.Entry_Rotation, false, false);
			ret.Result = 0;
			vPlayer.SendMessage(ret);
		}
	}
}
