namespace Shark
{
	/// <summary>
	/// Registered handler whose body is empty, so this request currently has no effect.
	/// </summary>
	internal class CG_GatherTeamMemHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
		}
	}
}
