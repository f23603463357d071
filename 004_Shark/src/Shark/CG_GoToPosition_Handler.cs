namespace Shark
{
    /// <summary>
    /// The message carries no field naming a position or a scene, so there is nothing to act on.
    /// </summary>
    public class CG_GoToPosition_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
        }
    }
}
