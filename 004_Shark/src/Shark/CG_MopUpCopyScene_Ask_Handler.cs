/*
 * Handles copy-scene requests by Type: 0 mops up at the given level, 2 mops up at level 0 with
 * MoneyAdd, 1 enters the scene, 3 mops up the next JuLing scene looked up from a table, and 4 mops
 * up a star-craft copy. Every Type first requires the available temporary bag size to be at least
 * the full bag size.
 */
using System;

namespace Shark
{
    public class CG_MopUpCopyScene_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_MopUpCopyScene_Ask vMessage = msg as CG_MopUpCopyScene_Ask;
            if (vMessage == null)
                return;

            Obj_User vPlayerUser = vPlayer.GetObjUser();
            if (vPlayerUser == null)
                return;

            // Example: with TmpBagSize 20 and AvailabelTmpBagSize 19, the tip is sent and the
            // request returns, even for Type 1, which only enters a scene.
            if (vPlayerUser.AvailabelTmpBagSize < vPlayerUser.TmpBagSize)
            {
                vPlayerUser.SendServerTips("#{11670}");
                return;
            }

            int copySceneId = -1;

            // Scene 1101 maps to JuLing type 1, scene 1131 to type 2, and any other scene to -1,
            // which is still cast to EJuLingCsType when Type is 3.
            int iJuLingType = -1;
            if (vMessage.CopySceneId == 1101)
            {
                iJuLingType = 1;
            }
            else if (vMessage.CopySceneId == 1131)
            {
                iJuLingType = 2;
            }

            if (vMessage.Type == 3)
            {
                int id = vPlayerUser.GetNextJuLingCSbaseId((EJuLingCsType)iJuLingType);

                Tab_JuLingCSbase vTableData = DataInstance<Tab_JuLingCSbase>.Instance.GetDataById(id);
                // A missing table row ends a Type 3 request silently, before the switch runs.
                if (vTableData == null)
                {
                    return;
                }
                copySceneId = vTableData.CopySceneId;
            }

            switch (vMessage.Type)
            {
                case 0:
                    vPlayerUser.MopUpCopyScene(vMessage.CopySceneId, vMessage.Level);
                    break;
                case 2:
                    vPlayerUser.MopUpCopyScene(vMessage.CopySceneId, 0, vMessage.MoneyAdd);
                    break;
                case 1:
                    //特殊处理涨功勋基地
                    if (vMessage.CopySceneId == 703)
                    {
                        // Only scene 703 writes the requested Level into EMDID_OPTLAYER, and it
                        // does so before the scene request is made.
                        vPlayerUser.SetMissionMD(EMissionDataId.EMDID_OPTLAYER, vMessage.Level);
                    }
                    vPlayerUser.RequestGoToCopyScene(vMessage.CopySceneId, false);
                    break;
                case 3:
                    // Type 3 uses the CopySceneId from the table row, not the one the client sent.
                    vPlayerUser.MopUpCopyScene(copySceneId);
                    break;
                case 4:
                    vPlayerUser.MopUpStarCraftCopy(vMessage.CopySceneId);
                    break;
            }
        }
    }
}
