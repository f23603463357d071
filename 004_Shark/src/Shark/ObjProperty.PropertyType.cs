namespace Shark
{
    public partial class ObjProperty
    {
        /// <summary>
        /// The base attribute codes (EPropertyType) that gems and their increases are named by.
        /// </summary>
        public enum PropertyType
        {
            HpMax = (int)EPropertyType.PROP_HP,
            PMAttack = (int)EPropertyType.PROP_PMATTACK,
            PMDefence = (int)EPropertyType.PROP_PMDEFENSE,
        }
    }
}
