/*
 * Creates, on first access, a single shared object that groups achievement IDs from the
 * achievement table by type. The constructor makes an empty list for each enum value. Init must be
 * called once the table is loaded to fill those lists; calling Init again adds each ID a second
 * time.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class AchievementSystem
	{
		private static AchievementSystem s_Instance;

		private Dictionary<AchievementType, List<int>> m_AllAchievement;

		AchievementSystem()
		{
			m_AllAchievement = new Dictionary<AchievementType, List<int>>();
			foreach (AchievementType value in Enum.GetValues(typeof(AchievementType)))
			{
				m_AllAchievement[value] = new List<int>();
			}
		}
		 
		public static AchievementSystem Instance
		{
			get
			{
				if (s_Instance == null)
				{
					s_Instance = new AchievementSystem();
				}
				return s_Instance;
			}
		}

		public void Init()
		{
			foreach (Tab_AchievementBase v in DataInstance<Tab_AchievementBase>.Instance.GetData().Values)
			{
				AchievementType atype = (AchievementType)(v.Type);
				if (m_AllAchievement.ContainsKey(atype))
				{
					m_AllAchievement[atype].Add(v.ID);
				}
				else
				{
					// Table rows whose type has no matching enum value are logged and left out.
					LogSystem.Default.Error("Achievement type {0} not defined yet, Id is {1} ", v.Type, v.ID);
				}
			}
		}

		/// <summary>
		/// Returns the shared list itself, not a copy. Null is returned only for a value outside
		/// the enum.
		/// </summary>
		public List<int> GetSpecificType(AchievementType atype)
		{
			if (m_AllAchievement.ContainsKey(atype))
			{
				return m_AllAchievement[atype];
			}
			else
			{
				return null;
			}
		}
	}
}
