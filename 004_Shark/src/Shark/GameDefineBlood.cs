namespace Shark
{
    public static class GameDefineBlood
    {
        /// <summary>
        /// Items that give blood experience (UseParam each), used in this order. No file names
        /// them, so the list is empty until they are filled in.
        /// </summary>
        public static readonly int[] BloodItem = new int[0];
    }
}
