/*
 * Forwards a client's end-of-story notice to the player's current copy scene, logging the story
 * and animation ids first; nothing happens when the user is not in a CopyScene.
 */
using CoreLib;

namespace Shark
{
    public class CGStoryEventEndHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_StoryEventEnd vMessage = msg as CG_StoryEventEnd;

            if (vMessage == null)
               return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
               return;

            CopyScene vScene = vUser.GetScene() as CopyScene;
            if (vScene != null)
            {
                // Both ids stay -1 when their optional field is absent, so a message with neither
                // set reaches OnStoryEventEnd(-1, -1).
                int iStoryId = -1;
                int iAnimationID = -1;

                if (vMessage.ClientStoryIdSpecified)
                {
                    iStoryId = vMessage.ClientStoryId;
                }

                if (vMessage.StoryAnimationIdSpecified)
                {
                    iAnimationID = vMessage.StoryAnimationId;                    
                }

                // Written to the YuanBaoChange log channel before the scene is told, so the record
                // exists even if OnStoryEventEnd throws.
                LogSystem.YuanBaoChange.Info("[skipMOV]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, SceneId: {4}, StroyId: {5}, AnimationId: {6}",
                                            vPlayer.GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.Level, vUser.GetVipLvl(), vScene.SceneClassId, iStoryId, iAnimationID);

                vScene.OnStoryEventEnd(iStoryId, iAnimationID);
            }
        }
    }
}
