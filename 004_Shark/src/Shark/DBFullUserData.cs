
/*
 * Holds one player's full saved state as seven section wrappers: base data, item bag, missions,
 * bytes, binary data, friends and auction. InitFromSMD loads the sections from an SMDFullUserData,
 * fills in any sub-blocks that are absent, and then clears the dirty flags. IsDirty reports
 * whether any section has changed since then. CloneSMD and GetSMD turn the sections back into an
 * SMDFullUserData, and CleanUp resets them so the object can be reused.
 */
namespace Shark
{
    public class DBFullUserData
    {
        public SHMUserBaseData m_UserBaseData = null;
        public SHMComItemBag m_DataItemBag = null;
        public SHMMissionData m_MissonData = null;
        public SHMBytesData m_BytesData = null;
        public SHMUserBinaryData m_UserBinaryData = null;
        public SHMFriendData m_FriendData = null;

        public SHMAuctionData m_AuctionData = null;

        public byte[] Buff = null;

        /// <summary>
        /// Every section is created up front, so the other methods can call into the sections
        /// without null checks on the wrappers themselves.
        /// </summary>
        public DBFullUserData()
        {
            m_UserBaseData = new SHMUserBaseData();
            m_DataItemBag = new SHMComItemBag();
            m_MissonData = new SHMMissionData();
            m_BytesData = new SHMBytesData();
            m_UserBinaryData = new SHMUserBinaryData();
            m_FriendData = new SHMFriendData();

            m_AuctionData = new SHMAuctionData();
        }

        /// <summary>
        /// Resets the dirty state of all seven sections. InitFromSMD calls this last, so a freshly
        /// loaded player starts out not dirty.
        /// </summary>
        public void ClearDirty()
        {
            m_UserBaseData.ClearDirty();
            m_DataItemBag.ClearDirty();
            m_MissonData.ClearDirty();
            m_BytesData.ClearDirty();
            m_UserBinaryData.ClearDirty();
            m_AuctionData.ClearDirty();
            m_FriendData.ClearDirty();
        }

        /// <summary>
        /// This is true as soon as any one section reports IsDirty, so a change to a single section
        /// is enough to mark the whole player for saving.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                if ((m_UserBaseData.IsDirty ||
                    m_DataItemBag.IsDirty ||
                    m_MissonData.IsDirty ||
                    m_BytesData.IsDirty ||
                    m_UserBinaryData.IsDirty ||
                    m_AuctionData.IsDirty ||
                    m_FriendData.IsDirty))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Expects a non-null data argument, because data.basedata is read before anything else.
        /// The order of the three steps matters: PostInitPatch may create missing sub-blocks, and
        /// ClearDirty runs after it so that those defaults are not left flagged as changes.
        /// </summary>
        public void InitFromSMD(SMDFullUserData data)
        {
            m_UserBaseData.Data = data.basedata;
            m_DataItemBag.Data = data.bag;
            m_MissonData.Data = data.mission;
            m_BytesData.Data = data.bytesdata;
            m_UserBinaryData.Data = data.binarydata;
            m_AuctionData.Data = data.auction;
            m_FriendData.Data = data.friend;

            PostInitPatch();

            ClearDirty();
        }

        /// <summary>
        /// Each check creates one sub-block of the binary data or the item bag only when that
        /// sub-block is null. Data that already holds a block keeps it unchanged.
        /// </summary>
        void PostInitPatch()
        {
            if (this.m_UserBinaryData.Data.LingBaoData == null)
            {
                m_UserBinaryData.InitLingBao();
            }

            if (this.m_UserBinaryData.Data.LevelSealData == null)
            {
                m_UserBinaryData.InitLevelSeal();
            }

            if (this.m_UserBinaryData.Data.JieYuanData == null)
            {
                m_UserBinaryData.InitJieYuan();
            }

            if (this.m_UserBinaryData.Data.PeiShiData == null)
            {
                m_UserBinaryData.InitPeiShiData();
            }

            if (this.m_UserBinaryData.Data.XingHunData == null)
            {
                m_UserBinaryData.InitXingHunData();
            }

            if (this.m_UserBinaryData.Data.ZhuanJingData == null)
            {
                m_UserBinaryData.InitZhuanJing();
            }

            if (this.m_UserBinaryData.Data.TeZhiData == null)
            {
                m_UserBinaryData.InitTeZhi();
            }

            if (this.m_UserBinaryData.Data.EmotionData == null)
            {
                m_UserBinaryData.InitEmotionData();
            }

            if (this.m_UserBinaryData.Data.KneadFaceFinalData == null)
            {
                m_UserBinaryData.InitKneadFaceFinalData();
            }

            if (this.m_DataItemBag.Data.m_lstEquipItemWithIndex == null)
            {
                m_DataItemBag.InitEquipDataWithIndex();
            }

            if (this.m_UserBinaryData.Data.EquipActiveData == null)
            {
                m_UserBinaryData.InitEquipActiveData();
            }

            if (this.m_UserBinaryData.Data.PartnerKneadfaceData == null)
            {
                m_UserBinaryData.InitPartnerKneadfaceData();
            }

            if (this.m_UserBinaryData.Data.LingGangData == null)
            {
                m_UserBinaryData.InitLingGang();
            }

            if (this.m_UserBinaryData.Data.LingYuanGouData == null)
            {
                m_UserBinaryData.InitLingYuanGouData();
            }

            if (this.m_UserBinaryData.Data.StarSoulAndHunJiangData == null)
            {
                m_UserBinaryData.InitHunJiangData();
            }

            if (this.m_UserBinaryData.Data.XingYunUserData == null)
            {
                m_UserBinaryData.InitXingYunData();
            }

            if (this.m_UserBinaryData.Data.ChangeJobSixUserData == null)
            {
                m_UserBinaryData.InitChangeJobSixUserData();
            }

            if (this.m_UserBinaryData.Data.LingGangXuLing == null)
            {
                m_UserBinaryData.InitLingGangXuLing();
            }


            if (this.m_UserBinaryData.Data.ShenZhuangData == null)
            {
                m_UserBinaryData.InitShenZhuangData();
            }

            if (this.m_UserBinaryData.Data.ShenShiData == null)
            {
                m_UserBinaryData.InitShenShiData();
            }


            if(this.m_DataItemBag.Data.m_lstEquipItemFaved == null)
            {
                m_DataItemBag.InitEquipFavData();
            }

            if (this.m_UserBinaryData.Data.EquipFavActiveData == null)
            {
                m_UserBinaryData.InitEquipFavActiveData();
            }

            // Unlike the checks around it, this initialiser and PatchDiamondCuiLianData below run
            // on every load whether or not their data is present.
            m_UserBinaryData.InitShenZhiJingData();

            if (this.m_UserBinaryData.Data.YuanShenData == null)
            {
                m_UserBinaryData.InitYuanShenData();
            }

            PatchDiamondCuiLianData();
            if (this.m_UserBinaryData.Data.ShouHuangXiData == null)
            {
                m_UserBinaryData.InitShouHuangXiData();
            }

            if (this.m_UserBinaryData.Data.ShenYuData == null)
            {
                m_UserBinaryData.InitShenYuData();
            }
            
            if (this.m_UserBinaryData.Data.Dreamland == null)
            {
                m_UserBinaryData.InitDreamLand();
            }

            if (this.m_UserBinaryData.Data.StarCraftUserData == null)
            {
                m_UserBinaryData.InitStarCraftData();
            }

            if (this.m_UserBinaryData.Data.ChangeJobEightUserData == null)
            {
                m_UserBinaryData.InitChangeJobEightData();
            }

            if (this.m_UserBinaryData.Data.OldGodData == null)
            {
                m_UserBinaryData.InitOldGodData();
            }
        }

        void PatchDiamondCuiLianData()
        {
            m_UserBinaryData.PatchDiamondCuiLianData();
        }

        /// <summary>
        /// Builds the result from each section's CloneSMD, whereas GetSMD below builds it from each
        /// section's GetSMDRef.
        /// </summary>
        public SMDFullUserData CloneSMD()
        {
            SMDFullUserData retData = new SMDFullUserData();
            retData.basedata = this.m_UserBaseData.CloneSMD();
            retData.bag = this.m_DataItemBag.CloneSMD();
            retData.mission = this.m_MissonData.CloneSMD();
            retData.bytesdata = this.m_BytesData.CloneSMD();
            retData.binarydata = this.m_UserBinaryData.CloneSMD();
            retData.friend = this.m_FriendData.CloneSMD();
            retData.auction = this.m_AuctionData.CloneSMD();
            return retData;
        }

        public SMDFullUserData GetSMD()
        {
            SMDFullUserData retData = new SMDFullUserData();
            retData.basedata = m_UserBaseData.GetSMDRef();
            retData.bag = m_DataItemBag.GetSMDRef();
            retData.mission = m_MissonData.GetSMDRef();
            retData.bytesdata = m_BytesData.GetSMDRef();
            retData.binarydata = m_UserBinaryData.GetSMDRef();
            retData.friend = m_FriendData.GetSMDRef();
            retData.auction = m_AuctionData.GetSMDRef();
            return retData;
        }

        /// <summary>
        /// Only the base data is cleaned in place. The other six sections are replaced with new
        /// instances, so any wrapper a caller fetched before this call is no longer the one this
        /// object holds.
        /// </summary>
        public void CleanUp()
        {
            m_UserBaseData.CleanUp();
            m_DataItemBag = new SHMComItemBag();
            m_MissonData = new SHMMissionData();
            m_BytesData = new SHMBytesData();
            m_UserBinaryData = new SHMUserBinaryData();
            m_FriendData = new SHMFriendData();
            m_AuctionData = new SHMAuctionData();
        }
    }
}
