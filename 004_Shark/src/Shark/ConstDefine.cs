namespace Shark
{
    public class ConstDefine
    {
        public const int DAY_MILLISECOND = 24 * 3600 * 1000;
        // The special rune slots: SpecialRune1 and SpecialRune2 of the rune data.
        public const int RUNE_SPECIAL_MAX_COUNT = 2;
    }
}
