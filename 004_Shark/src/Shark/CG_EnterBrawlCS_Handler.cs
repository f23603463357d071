
namespace Shark
{
	public class CG_EnterBrawlCS_Handler
	{
        public static void Execute(object msg, Player vPlayer)
        {
            CG_EnterBrawlCS cGbatlle = msg as CG_EnterBrawlCS;
            if (null == cGbatlle)
                return;
            // Resets the three battle-end mission values to 0 before requesting copy scene 60, so
            // the new run starts from zero.
            vPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMD_Battle_End_Type, 0);
            vPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMD_Battle_End_Type_Battle, 0);
            vPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMD_Battle_End_Type_People, 0);
            vPlayer.GetObjUser().RequestGoToCopyScene(60, false);
        }
    }
}
