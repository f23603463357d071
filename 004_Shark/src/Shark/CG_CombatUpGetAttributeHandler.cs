namespace Shark
{
	public class CG_CombatUpGetAttributeHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_CombatUpGetAttribute_Ask cg_CombatUpGetAttribute_Ask = msg as CG_CombatUpGetAttribute_Ask;
			if (cg_CombatUpGetAttribute_Ask == null)
			{
				return;
			}
			vPlayer.GetObjUser().CombatUpGetAttribute(cg_CombatUpGetAttribute_Ask.ID);
		}
	}
}
