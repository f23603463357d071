/*
 * Holds per-user cached data (UserData) and a cache that indexes it by the user's guid value; so
 * far the cache exposes only a presence check.
 */
using System.Collections.Generic;

namespace Shark
{
	public class UserData
	{
		public DBFullUserData m_DBFullUserData = new DBFullUserData();
		//不受状态影响的初始属性，由 等级、装备、神魔回路、天授、 经脉、谱技、任务、活动、PVP、主魂、主武、守护等 决定
		//可以缓存的属性
		public ObjProperty m_BaseProperty = new ObjProperty();
		//会受状态影响的属性，不可缓存
		public ObjProperty m_ActualProperty = new ObjProperty();
		//主动技能加成
		public ObjSkillAddtion m_SkillAddtion = new ObjSkillAddtion();

		public int m_nLeftSecToKickFromCS = -1;

		/// <summary>
		/// Resets the DB data and the skill additions, and sets the kick countdown back to -1; the
		/// two ObjProperty objects are left unchanged.
		/// </summary>
		public void CleanUp()
		{
			m_DBFullUserData.CleanUp();
			m_SkillAddtion.CleanUp();
            m_nLeftSecToKickFromCS = -1;
        }
	}
	public class UserDataCacheSystem //神之缓存系统
	{
		private Dictionary<long, UserData> m_dicUserData = null;

		/// <summary>
		/// The constructor is private, so only code inside this class can create the cache.
		/// </summary>
		private UserDataCacheSystem()
		{
			m_dicUserData = new Dictionary<long, UserData>();
		}
		//是否已经有玩家的属性在缓存中
		public bool IsExist(Guid64 guidUser)
		{
			bool bRet = false;
			bRet = m_dicUserData.ContainsKey(guidUser.m_lGuid);
			return bRet;
		}
	}
}
