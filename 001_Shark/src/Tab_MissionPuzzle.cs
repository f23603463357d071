using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionPuzzle table (Table/MissionPuzzle.txt): column 0 the id.
    /// </summary>
    public class Tab_MissionPuzzle : IDataUnit
    {
        private int m_Id;

        public void Load(string dataRow)
        {
            m_Id = int.Parse( dataRow.Split('\t')[0] );
        }

        public int GetId()
        {
            return m_Id;
        }
    }
}
