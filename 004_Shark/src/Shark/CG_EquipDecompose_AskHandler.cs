namespace Shark
{
	public class CG_EquipDecompose_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_EquipDecompose_Ask cg_EquipDecompose_Ask = msg as CG_EquipDecompose_Ask;
			if (cg_EquipDecompose_Ask == null)
			{
				return;
			}
			vPlayer.GetObjUser().EquipDecompse(cg_EquipDecompose_Ask.EquipGuid, cg_EquipDecompose_Ask.IsHight);
		}
	}
}
