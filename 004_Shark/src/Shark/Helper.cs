using System;

namespace Shark
{
    /// <summary>
    /// Small shared helpers of the server code.
    /// </summary>
    public static partial class Helper
    {
        // One generator for all threads; Random.Shared is safe to call from several threads.
        public static Random Random
        {
            get { return System.Random.Shared; }
        }

        // A float in [0, 1).
        public static float NextFloat(this Random random)
        {
            return random.NextSingle();
        }
    }
}
