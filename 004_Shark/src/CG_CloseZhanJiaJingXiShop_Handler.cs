/*
 * Sets copy-scene parameter 5 to 1 on the player's current scene when that scene is a CopyScene
 * and its class id falls in a fixed range. Otherwise nothing happens.
 */
using Shark;


public class CG_CloseZhanJiaJingXiShop_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_CloseZhanJiaJingXiShop vMessage = msg as Shark.CG_CloseZhanJiaJingXiShop;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            Scene tmpScene = tempUser.GetScene();
            if (null != tmpScene)
            {
                // Both ends are inclusive: class ids 1600 and 1610 qualify, 1611 does not.
                if (tmpScene.SceneClassId >= 1600 && tmpScene.SceneClassId <= 1610)
                {
                    // A scene in range that is not a CopyScene fails this cast and is skipped by
                    // the null check.
                    CopyScene cScene = tmpScene as CopyScene;
                    if(null != cScene)
                    {
                        cScene.SetCSParamByIdx(5, 1);
                    }
                }
            }
        }
    }
}
