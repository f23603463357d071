namespace Shark
{
    /// <summary>
    /// Drives a character's AI states; passed to the AIState events, which do not read it.
    /// </summary>
    public class AIController
    {
        public AI_Character AI { get; set; }
    }
}
