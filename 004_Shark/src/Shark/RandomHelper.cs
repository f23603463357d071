using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// The server's random numbers, shared by all threads (calls are serialised).
    /// </summary>
    public class RandomHelper
    {
        public static readonly RandomHelper Instance = new RandomHelper();

        private readonly Random m_Random = new Random();

        /// <summary>
        /// From nMin up to nMax, nMax excluded; nMin when the range is empty.
        /// </summary>
        public int Range(int nMin, int nMax)
        {
            if (nMax <= nMin)
                return nMin;
            lock (m_Random)
            {
                return m_Random.Next(nMin, nMax);
            }
        }

        /// <summary>
        /// From 0 up to 1000000, excluded: for rates in millionths.
        /// </summary>
        public int RangeMillion()
        {
            return Range(0, 1000000);
        }

        /// <summary>
        /// A non-negative int.
        /// </summary>
        public int NextInt()
        {
            lock (m_Random)
            {
                return m_Random.Next();
            }
        }

        /// <summary>
        /// nCount different values from nMin to nMax, both included (fewer if the range is
        /// smaller), in random order.
        /// </summary>
        public int[] RandomArray(int nMin, int nMax, int nCount)
        {
            List<int> values = new List<int>();
            for (int i = nMin; i <= nMax; i++)
            {
                values.Add(i);
            }
            int nTake = Math.Max(0, Math.Min(nCount, values.Count));
            int[] result = new int[nTake];
            for (int i = 0; i < nTake; i++)
            {
                int nIdx = Range(i, values.Count);
                result[i] = values[nIdx];
                values[nIdx] = values[i];
            }
            return result;
        }

        /// <summary>
        /// nCount different values from 0 to nMax, both included.
        /// </summary>
        public int[] RandomArrayNew(int nMax, int nCount)
        {
            return RandomArray(0, nMax, nCount);
        }

        /// <summary>
        /// The Value of one item, picked by weight; default when no item has a positive weight.
        /// </summary>
        public T RandomWeight<T>(List<WeightItem<T>> items)
        {
            int nTotal = 0;
            foreach (WeightItem<T> item in items)
            {
                nTotal += Math.Max(0, item.Weight);
            }
            if (nTotal <= 0)
                return default(T);
            int nRand = Range(0, nTotal);
            foreach (WeightItem<T> item in items)
            {
                nRand -= Math.Max(0, item.Weight);
                if (nRand < 0)
                    return item.Value;
            }
            return default(T);
        }
    }
}
