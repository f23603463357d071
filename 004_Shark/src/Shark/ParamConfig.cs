namespace Shark
{
    public static class ParamConfig
    {
        /// <summary>
        /// Positions of the OldGod diamonds: three necklace positions, then three selling ones.
        /// </summary>
        public enum DiamondPosType
        {
            DiamondPosTypeNecklace_1 = 0,
            DiamondPosTypeNecklace_2 = 1,
            DiamondPosTypeNecklace_3 = 2,
            DiamondPosTypeSelling_1 = 3,
            DiamondPosTypeSelling_2 = 4,
            DiamondPosTypeSelling_3 = 5,
        }
    }
}
