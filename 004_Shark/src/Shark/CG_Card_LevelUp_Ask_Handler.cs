namespace Shark
{
	public class CG_Card_LevelUp_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_Card_LevelUp_Ask cg_Card_LevelUp_Ask = msg as CG_Card_LevelUp_Ask;
			if (cg_Card_LevelUp_Ask == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(15, false))
			{
				return;
			}
			vPlayer.GetObjUser().CG_CardLevelUp(cg_Card_LevelUp_Ask.cardsId, cg_Card_LevelUp_Ask.cardId);
			vPlayer.GetObjUser().ReCalculateProperty(ERefeshAttrType.EREFRESH_ADD_ALL);
		}
	}
}
