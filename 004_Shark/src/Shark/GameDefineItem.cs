namespace Shark
{
    public static class GameDefineItem
    {
        /// <summary>
        /// The extra attribute of an equipment with an RMBAttribute: that attribute, one point per
        /// level of the wearer.
        /// </summary>
        public static int GetRMBAttrValue(EPropertyType eRMBAttr, int nLevel, ref EPropertyType eAttrType)
        {
            eAttrType = eRMBAttr;
            return nLevel;
        }
    }
}
