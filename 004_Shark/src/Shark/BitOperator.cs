namespace Shark
{
    /// <summary>
    /// Bit flags packed in an int, a long or a byte array. Bit n of an array is bit n % 8 of byte
    /// n / 8; an index outside the value or array reads false and is not set.
    /// </summary>
    public static class BitOperator
    {
        public static bool GetBitFlag(this int nValue, int nIndex)
        {
            return nIndex >= 0 && nIndex < 32 && (nValue & (1 << nIndex)) != 0;
        }

        public static bool GetBitFlag(long lValue, int nIndex)
        {
            return nIndex >= 0 && nIndex < 64 && (lValue & (1L << nIndex)) != 0;
        }

        public static bool GetBitFlag(byte[] data, int nIndex)
        {
            if (data == null || nIndex < 0 || nIndex / 8 >= data.Length)
                return false;
            return (data[nIndex / 8] & (1 << (nIndex % 8))) != 0;
        }

        public static int SetBitFlag(int nValue, int nIndex, bool bFlag = true)
        {
            if (nIndex < 0 || nIndex >= 32)
                return nValue;
            return bFlag ? nValue | (1 << nIndex) : nValue & ~(1 << nIndex);
        }

        public static long SetBitFlag(long lValue, int nIndex, bool bFlag = true)
        {
            if (nIndex < 0 || nIndex >= 64)
                return lValue;
            return bFlag ? lValue | (1L << nIndex) : lValue & ~(1L << nIndex);
        }

        /// <summary>
        /// False when the index lies outside the array.
        /// </summary>
        public static bool SetBitFlag(byte[] data, int nIndex, bool bFlag = true)
        {
            if (data == null || nIndex < 0 || nIndex / 8 >= data.Length)
                return false;
            if (bFlag)
                data[nIndex / 8] |= (byte)(1 << (nIndex % 8));
            else
                data[nIndex / 8] &= (byte)~(1 << (nIndex % 8));
            return true;
        }
    }
}
