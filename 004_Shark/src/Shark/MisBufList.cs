using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// The scene's dialogue buffer: scripts clear it, add text lines, then send it as one event
    /// list.
    /// </summary>
    public class MisBufList
    {
        private List<MisBuf> m_BufList = new List<MisBuf>();

        public int Count
        {
            get { return m_BufList.Count; }
        }

        public void Clear()
        {
            m_BufList.Clear();
        }

        public void Add(MisBuf.BufType eType, object[] data)
        {
            MisBuf buf = new MisBuf();
            buf.Type = eType;
            buf.Data.AddRange(data);
            m_BufList.Add(buf);
        }

        public MisBuf Get(int nIndex)
        {
            if (nIndex < 0 || nIndex >= m_BufList.Count)
                return null;
            return m_BufList[nIndex];
        }
    }
}
