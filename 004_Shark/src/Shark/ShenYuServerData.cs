/*
 * Wraps an SHMShenYuData and an SHMStarCraftData. Init, ClearDirty and dirty checks are forwarded
 * to both, so IsDirty is true when either part is dirty. The two Reset methods replace one part
 * each from an SMD object.
 */
using Shark;

namespace Shark
{
    // 服务器上的数据结构
    public class ShenYuServerData
    {
        public SHMShenYuData m_ShenYuData;
        public SHMStarCraftData m_StarCraftData;

        public ShenYuServerData()
        {
            m_ShenYuData = new SHMShenYuData();
            m_StarCraftData = new SHMStarCraftData();
        }

        public void ClearDirty()
        {
            m_ShenYuData.ClearDirty();
            m_StarCraftData.ClearDirty();
        }

        public bool IsDirty
        {
            get
            {
                return m_ShenYuData.IsDirty || m_StarCraftData.IsDirty;
            }
        }

        public void Init()
        {
            m_ShenYuData.Init();
            m_StarCraftData.Init();
        }

        /// <summary>
        /// isInitByDb is passed through unchanged to the holder's Reset.
        /// </summary>
        public void ResetShenYuData(SMDShenYuData data, bool isInitByDb)
        {
            m_ShenYuData.Reset(data, isInitByDb);
        }
        public void ResetStarCraftData(SMDStarCraftData data, bool isInitByDb)
        {
            m_StarCraftData.Reset(data, isInitByDb);
        }
        public void InitStarCraftData()
        {
            m_StarCraftData.Init();
        }

        /// <summary>
        /// Clones only the ShenYu part via CloneSMD; StarCraft data is not included in the result.
        /// </summary>
        public SMDShenYuData Clone()
        {
            SMDShenYuData retData = m_ShenYuData.CloneSMD();

            return retData;
        }

        /// <summary>
        /// Replaces both holders with new instances but does not call Init on them.
        /// </summary>
        public void CleanUp()
        {
            m_ShenYuData = new SHMShenYuData();
            m_StarCraftData = new SHMStarCraftData();
        }
    }
}
