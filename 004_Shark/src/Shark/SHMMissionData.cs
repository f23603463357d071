/*
 * Holds one character's mission state inside an SMDMission record and exposes typed accessors over
 * its packed byte arrays. Mission data values are 4-byte big-endian integers indexed by
 * EMissionDataId. Mission flags and commit flags are single bits handed to BitOperator. The
 * constructor sizes the arrays and fills 40 mission slots, and every accessor here depends on that
 * having run. The set methods for mission data, mission flags and commits, and CleanUpMissionUnit,
 * call MarkDirty after an in-range write; the per-unit condition flag helpers only change the
 * SMDMissionUnit passed in.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Shark
{
    public class SHMMissionData : ShmUnit<SMDMission>
    {
        /// <summary>
        /// Marks an empty mission slot through MissionId, and is what GetMissionDataById returns
        /// for an id outside the table; ids must be greater than this value to be accepted.
        /// </summary>
        public const int c_nInvalidId = -1;
        // Mission data ids (and mission flag ids) run below 10240; mission ids below 65536.
        public const int c_nMaxMissionDataCount = 10240;
        /// <summary>
        /// One bit per mission flag id: 10240 / 8 = 1280 bytes.
        /// </summary>
        public const int c_nMisisonFlagCount = c_nMaxMissionDataCount / 8;
        public const int c_nMaxMissionCommitCount = 65536;
        /// <summary>
        /// One bit per mission id: 65536 / 8 = 8192 bytes, so ids 0..65535 fit.
        /// </summary>
        public const int c_nMissionCommitFlagCount = c_nMaxMissionCommitCount / 8;

        public SHMMissionData()
        {
            m_Data = new SMDMission();
            // Four bytes per data id: 10240 * 4 = 40960 bytes, addressed as id * 4 through id * 4
            // + 3.
            m_Data.MissionData = new byte[c_nMaxMissionDataCount * 4];
            m_Data.MissionCommitFlag = new byte[c_nMissionCommitFlagCount];
            m_Data.MissionFlag = new byte[c_nMisisonFlagCount];
            // AchievementFlag is sized 1280 / 4 = 320 bytes (2560 bits); none of the accessors
            // here read or write it.
            m_Data.AchievementFlag = new byte[c_nMisisonFlagCount/4];
            InitMissionList();
        }

        /// <summary>
        /// Appends 40 empty slots, each with MissionId set to c_nInvalidId and c_nMissionParamCount
        /// zero params, so every slot starts inactive for IsActiveMission.
        /// </summary>
        void InitMissionList()
        {
            for (int i=0;i < 40; i++)
            {
                SMDMissionUnit temp = new SMDMissionUnit();
                temp.MissionId = c_nInvalidId;
                for (int j = 0; j < SMDMissionUnit.c_nMissionParamCount; ++j)
                {
                    temp.Param.Add(0);
                }

                m_Data.MissionUnits.Add(temp);
            }
        }


        /// <summary>
        /// Returns the number of slots, active or not, so it is 40 after construction rather than
        /// the count of running missions; IsActiveMission on each slot tells which are in use.
        /// </summary>
        public int GetCurrentMissionCount()
        {
           return  m_Data.MissionUnits.Count;
        }

        /// <summary>
        /// Returns the live list, so callers edit slots in place; such edits are only marked dirty
        /// if the caller also goes through a method that calls MarkDirty.
        /// </summary>
        public List<SMDMissionUnit> GetCurrentMissionList()
        {
            return m_Data.MissionUnits;
        }

        /// <summary>
        /// Joins the ids of the first 40 slots that are greater than zero, each followed by a
        /// comma; e.g. slots 101, -1, 205 give "101,205,".
        /// </summary>
        public string GetCurrentMissionIdList()
        {
            var sb = new StringBuilder();
            for (int i = 0; i < 40; i++)
            {
                // A slot holding id 0 counts as active for IsActiveMission but is left out here,
                // because the test is greater than zero.
                if (m_Data.MissionUnits[i].MissionId > 0)
                {
                    sb.Append(m_Data.MissionUnits[i].MissionId.ToString());
                    sb.Append(",");
                }

            }

            return sb.ToString();
         
        }
        #region MissionData
        /// <summary>
        /// Rebuilds the value big-endian from the four bytes at id * 4; e.g. bytes 00 00 01 2C give
        /// 300. The shifts run in int arithmetic, so a top byte of 0xFF yields a negative result
        /// and negative values stored by SetMissionDataById read back unchanged (FF FF FF FF gives
        /// -1).
        /// </summary>
        public int GetMissionDataById(EMissionDataId eMDId)
        {
            int retValue = c_nInvalidId;

            // Valid ids are 0..10239; anything else skips the read and leaves the result at
            // c_nInvalidId.
            if ((int)eMDId > c_nInvalidId && (int)eMDId < c_nMaxMissionDataCount)
            {
                retValue = 0;
                retValue += (m_Data.MissionData[(int)eMDId * 4] << 24);
                retValue += (m_Data.MissionData[(int)eMDId * 4 + 1] << 16);
                retValue += (m_Data.MissionData[(int)eMDId * 4 + 2] << 8);
                retValue += m_Data.MissionData[(int)eMDId * 4 + 3];
            }
            return retValue;
        }

        #region 新七星罗列问题
        /// <summary>
        /// One-time reset guarded by the eMDI_FixDataStarWish marker: while the marker reads 0 or
        /// less, the star-wish counters are zeroed and the marker set to 1, so later calls do
        /// nothing.
        /// </summary>
        public void CheckClearAllStarWishItemCount()
        {
            if (GetMissionDataById(EMissionDataId.eMDI_FixDataStarWish) <= 0)
            {
                ClearAllStarWishItemCount();
                // The marker is written only after the clear, so it records the reset as done once
                // the counters are already zero.
                SetMissionDataById(EMissionDataId.eMDI_FixDataStarWish, 1);
            }
        }

        public void ClearAllStarWishItemCount()
        {
            // Walks every numeric id from eMDI_DayStarWishFirstCount through
            // eMDI_DayStarWishEndCount inclusive, casting each int back to the enum, so ids
            // between them are cleared whether or not they have enum names.
            for (int i = (int)EMissionDataId.eMDI_DayStarWishFirstCount; i <= (int)EMissionDataId.eMDI_DayStarWishEndCount; ++i)
            {
                SetMissionDataById((EMissionDataId)i, 0);
            }
        }

        #endregion

        /// <summary>
        /// Writes nData as four big-endian bytes at id * 4, the inverse of GetMissionDataById; e.g.
        /// 300 becomes 00 00 01 2C. Out-of-range ids change nothing and do not call MarkDirty.
        /// </summary>
        public bool SetMissionDataById(EMissionDataId eMDId, int nData)
        {
            if ((int)eMDId > c_nInvalidId && (int)eMDId < c_nMaxMissionDataCount)
            {
                m_Data.MissionData[(int)eMDId * 4] = (byte)((nData >> 24) & 0xff);
                m_Data.MissionData[(int)eMDId * 4 + 1] = (byte)((nData >> 16) & 0xff);
                m_Data.MissionData[(int)eMDId * 4 + 2] = (byte)((nData >> 8) & 0xff);
                m_Data.MissionData[(int)eMDId * 4 + 3] = (byte)(nData & 0xff);
                MarkDirty();
            }
            return false;
        }
        #endregion

        #region MissionFlag
        /// <summary>
        /// Reads bit eMFId of MissionFlag through BitOperator; ids outside 0..10239 report false
        /// without touching the array.
        /// </summary>
        public bool GetMissionFlagById(EMissionFlagId eMFId)
        {
            bool bRetValue = false;
            if ((int)eMFId > c_nInvalidId && (int)eMFId < c_nMaxMissionDataCount)
            {
                bRetValue = BitOperator.GetBitFlag(m_Data.MissionFlag, (int)eMFId);
            }
                
            return bRetValue;
        }

        /// <summary>
        /// For an in-range id it returns whatever BitOperator.SetBitFlag returns; otherwise it
        /// returns false without writing or calling MarkDirty.
        /// </summary>
        public bool SetMissionFlagById(EMissionFlagId eMFId, bool bFlag)
        {
            bool bRetValue = false;

            if ((int)eMFId > c_nInvalidId && (int)eMFId < c_nMaxMissionDataCount)
            {
                bRetValue = BitOperator.SetBitFlag(m_Data.MissionFlag, (int)eMFId, bFlag);
                MarkDirty();
            }
                
            return bRetValue;
        }
        #endregion 

        #region MissionCommited
        /// <summary>
        /// Mission ids are checked against c_nMaxMissionCommitCount, so commit bits cover 0..65535
        /// rather than the smaller mission data range.
        /// </summary>
        public bool IsMissionCommit(int nMissionId)
        {
            bool bRetValue = false;
            int nMissionIdTmp = nMissionId;
            if (nMissionIdTmp > c_nInvalidId && nMissionIdTmp < c_nMaxMissionCommitCount)
            {
                bRetValue = BitOperator.GetBitFlag(m_Data.MissionCommitFlag, nMissionIdTmp);
            }
            return bRetValue;
        }

        /// <summary>
        /// Same range check as IsMissionCommit; only in-range ids reach BitOperator and MarkDirty.
        /// </summary>
        public bool SetMissionCommit(int nMissionId, bool commited)
        {
            bool bRetValue = false;
            int nMissionIdTmp = nMissionId;
            if (nMissionIdTmp > c_nInvalidId && nMissionIdTmp < c_nMaxMissionCommitCount)
            {
                bRetValue = BitOperator.SetBitFlag(m_Data.MissionCommitFlag, nMissionIdTmp, commited);
                MarkDirty();
            }
            return bRetValue;
        }
        #endregion
        #region MissionConditionFlag
        /// <summary>
        /// Each condition type owns one bit of missionUnit.Flag: KillObject 0, EnterArea 1,
        /// ItemChange 2, LevelUp 3, CollectItem 4, UseItem 5, Puzzle 6, TeamKillMonster 7,
        /// TeamCollect 8, CopyScene 9, Guide 10, Attacks 11, Attribute 12, Round 13. Clearing ANDs
        /// with the inverted mask and setting ORs the mask, so other bits are kept; e.g. Flag 5
        /// with KillObject cleared becomes 4.
        /// </summary>
        public void SetFlags_KillObject(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 0);
            else missionUnit.Flag = missionUnit.Flag | (1 << 0);
        }

        /// <summary>
        /// True when bit 0 is set, whatever the other bits hold.
        /// </summary>
        public bool IsFlags_KillObject(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 0)) != 0;
        }

        public void SetFlags_EnterArea(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 1);
            else missionUnit.Flag = missionUnit.Flag | (1 << 1);
        }

        public bool IsFlags_EnterArea(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 1)) != 0;
        }

        public void SetFlags_ItemChange(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 2);
            else missionUnit.Flag = missionUnit.Flag | (1 << 2);
        }

        public bool IsFlags_ItemChange(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 2)) != 0;
        }

        public void SetFlags_LevelUp(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 3);
            else missionUnit.Flag = missionUnit.Flag | (1 << 3);
        }

        public bool IsFlags_LevelUp(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 3)) != 0;
        }

        public void SetFlags_CollectItem(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 4);
            else missionUnit.Flag = missionUnit.Flag | (1 << 4);
        }

        public bool IsFlags_CollectItem(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 4)) != 0;
        }

        public void SetFlags_UseItem(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 5);
            else missionUnit.Flag = missionUnit.Flag | (1 << 5);
        }

        public bool IsFlags_UseItem(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 5)) != 0;
        }

        public void SetFlags_Puzzle(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 6);
            else missionUnit.Flag = missionUnit.Flag | (1 << 6);
        }

        public bool IsFlags_Puzzle(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 6)) != 0;
        }

        public void SetFlag_TeamKillMonster(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 7);
            else missionUnit.Flag = missionUnit.Flag | (1 << 7);
        }

        public bool IsFlags_TeamKillMonster(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 7)) != 0;
        }

        public void SetFlags_TeamCollect(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 8);
            else missionUnit.Flag = missionUnit.Flag | (1 << 8);
        }

        public bool IsFlags_TeamCollect(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 8)) != 0;
        }

        public void SetFlags_CopyScene(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 9);
            else missionUnit.Flag = missionUnit.Flag | (1 << 9);
        }

        public bool IsFlags_CopyScene(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 9)) != 0;
        }

        public void SetFlags_Guide(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 10);
            else missionUnit.Flag = missionUnit.Flag | (1 << 10);
        }

        public bool IsFlags_Guide(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 10)) != 0;
        }

        public void SetFlags_Attacks(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 11);
            else missionUnit.Flag = missionUnit.Flag | (1 << 11);
        }

        public bool IsFlags_Attacks(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 11)) != 0;
        }

        public void SetFlags_Attribute(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 12);
            else missionUnit.Flag = missionUnit.Flag | (1 << 12);
        }

        public bool IsFlags_Attribute(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 12)) != 0;
        }

        /// <summary>
        /// Bit 13 is the highest condition bit these helpers use.
        /// </summary>
        public void SetFlags_Round(SMDMissionUnit missionUnit, bool bSet)
        {
            if (!bSet) missionUnit.Flag = missionUnit.Flag & ~(1 << 13);
            else missionUnit.Flag = missionUnit.Flag | (1 << 13);
        }

        public bool IsFlags_Round(SMDMissionUnit missionUnit)
        {
            return (missionUnit.Flag & (1 << 13)) != 0;
        }

        #endregion

        #region MIssionUnitOperate
        /// <summary>
        /// Returns a slot to the empty state that IsActiveMission tests for: id c_nInvalidId, Flag
        /// and State 0, and each param zeroed in place so the Param count stays the same.
        /// </summary>
        public void CleanUpMissionUnit(SMDMissionUnit missionUnit)
        {
            missionUnit.MissionId = c_nInvalidId;
            missionUnit.Flag = 0;
            missionUnit.State = 0;
            for(int i =0;i<missionUnit.Param.Count;i++)
            {
                missionUnit.Param[i] = 0;
            }
            MarkDirty();
        }

        public bool IsActiveMission(SMDMissionUnit missionUnit)
        {
            return missionUnit.MissionId != c_nInvalidId;
        }

        #endregion

        /// <summary>
        /// Compares State with MISSION_STATE_COMPLETE; a slot reset by CleanUpMissionUnit has State
        /// 0.
        /// </summary>
        public bool IsMissionCompleted(SMDMissionUnit missionUnit)
        {
            return missionUnit.State == (int)EMission_State.MISSION_STATE_COMPLETE;
        }

        /// <summary>
        /// Only State equal to MISSION_STATE_ABANDON counts as failed here.
        /// </summary>
        public bool IsMissionFailed(SMDMissionUnit missionUnit)
        {
            return missionUnit.State == (int)EMission_State.MISSION_STATE_ABANDON;
        }
    }
}
