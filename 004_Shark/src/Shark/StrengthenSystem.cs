/*
 * Creates, on first access, a single shared object that groups strengthen IDs by logic type,
 * reached through the mission lists of the sub-class table. Init walks each sub-class, looks up
 * each listed ID in the base table and files it under the enum value of its UseLogic. An ID listed
 * by several sub-classes is added once per listing.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class StrengthenSystem
	{
		private static StrengthenSystem s_Instance;

		private Dictionary<EAnalyzeLogiceId, List<int>> m_AllStrengthen;

		StrengthenSystem()
		{
			m_AllStrengthen = new Dictionary<EAnalyzeLogiceId, List<int>>();
			foreach (EAnalyzeLogiceId value in Enum.GetValues(typeof(EAnalyzeLogiceId)))
			{
				m_AllStrengthen[value] = new List<int>();
			}
		}
	
		public static StrengthenSystem Instance
		{
			get
			{
				if (s_Instance == null)
				{
					s_Instance = new StrengthenSystem();
				}
				return s_Instance;
			}
		}

		public void Init()
		{
			foreach (Tab_StrengthenSubClass sub in DataInstance<Tab_StrengthenSubClass>.Instance.GetData().Values)
			{
				for (int i = 0; i < sub.MissionIDList.Count; i ++)
				{
					// Entries of -1 are skipped without a lookup.
					if (sub.MissionIDList[i] == -1)
						continue;

					Tab_StrengthenBase v = DataInstance<Tab_StrengthenBase>.Instance.GetDataById(sub.MissionIDList[i]);
					// IDs missing from the base table are skipped without logging, unlike unknown
					// logic types, which are logged.
					if (v == null)
						continue;

					EAnalyzeLogiceId atype = (EAnalyzeLogiceId)(v.UseLogic);
					if (m_AllStrengthen.ContainsKey(atype))
					{
						m_AllStrengthen[atype].Add(v.ID);
					}
					else
					{
						LogSystem.Default.Error("Strengthen type {0} not defined yet, Id is {1} ", v.UseLogic, v.ID);
					}
				}
			}
		}

		/// <summary>
		/// Callers get the shared list, so editing it changes the grouping for everyone.
		/// </summary>
		public List<int> GetSpecificType(EAnalyzeLogiceId atype)
		{
			if (m_AllStrengthen.ContainsKey(atype))
			{
				return m_AllStrengthen[atype];
			}
			else
			{
				return null;
			}
		}
	}
}
