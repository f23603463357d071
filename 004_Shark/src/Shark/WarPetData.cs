namespace Shark
{
    public static class WarPetData
    {
        public enum ENUM_ORDINARYCOUNT
        {
            /// <summary>War pets a user may hold; the pet bag holds as many (IsWarPetBagFull).</summary>
            ORDINARYCOUNTSHOWWARPET = 500,
        }
    }
}
