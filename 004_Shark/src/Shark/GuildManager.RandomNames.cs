/*
 * Builds random character names from table rows. A name is a surname, a given name chosen by
 * gender, and one symbol from Tab_RobotRoleName placed before, between or after them. Row 0 of
 * that table gives how many prefix, middle and suffix entries exist, and each symbol helper draws
 * a row index from that count and reads the matching column. RandomName passes the result through
 * the chat shield filter, and RandomCharName regenerates until the name-availability check
 * succeeds or its retry limit runs out.
 */
using System;
using ProtoBuf;

namespace Shark
{
	public sealed partial class GuildManager
	{
		/// <summary>
		/// Reads the prefix count from row 0, then returns the PreSymbol of a randomly drawn row.
		/// For example, a count of 5 gives an index from RandomHelper.Range(0, 5), and that row
		/// supplies the symbol. Returns an empty string if row 0 or the drawn row is missing.
		/// </summary>
		private static string RandomPreSymbol()
		{
			String name = "";
			Tab_RobotRoleName robotrolename = DataInstance<Tab_RobotRoleName>.Instance.GetDataById(0);
			if (robotrolename == null)
			{
				return name;
			}
			int nPreSymbolNum = robotrolename.PreSymbolNum;
			int nPreSymbolIndex = RandomHelper.Instance.Range(0, nPreSymbolNum);


			robotrolename = DataInstance<Tab_RobotRoleName>.Instance.GetDataById(nPreSymbolIndex);
			if (robotrolename != null)
			{
				name = robotrolename.PreSymbol;
			}
			return name;
		}
		/// <summary>
		/// Same two-step lookup as RandomPreSymbol, driven by MidSymbolNum and returning the
		/// MidSymbol column.
		/// </summary>
		private static string RandomMidSymbol()
		{
			String name = "";
			Tab_RobotRoleName robotrolename = DataInstance<Tab_RobotRoleName>.Instance.GetDataById(0);
			if (robotrolename == null)
			{
				return name;
			}
			int nMidSymbolNum = robotrolename.MidSymbolNum;
			int nMidSymbolIndex = RandomHelper.Instance.Range(0, nMidSymbolNum);
			

			robotrolename = DataInstance<Tab_RobotRoleName>.Instance.GetDataById(nMidSymbolIndex);
			if (robotrolename != null)
			{
				name = robotrolename.MidSymbol;
			}
			return name;
		}
		/// <summary>
		/// Same two-step lookup, driven by PostSymbolNum and returning the PostSymbol column.
		/// </summary>
		private static string RandomPostSymbol()
		{
			String name = "";
			Tab_RobotRoleName robotrolename = DataInstance<Tab_RobotRoleName>.Instance.GetDataById(0);
			if (robotrolename == null)
			{
				return name;
			}
			int nPostSymbolNum = robotrolename.PostSymbolNum;
			int nPostSymbolIndex = RandomHelper.Instance.Range(0, nPostSymbolNum);
			
			robotrolename = DataInstance<Tab_RobotRoleName>.Instance.GetDataById(nPostSymbolIndex);
			if (robotrolename != null)
			{
				name = robotrolename.PostSymbol;
			}
			return name;
		}

		public static String RandomName(int gender)
		{
			String SurName;
			String LastName;
			String res;
			SurName = RandomSurnname();

			// Only gender 1 uses the male list; every other value uses the female list.
			if (gender == 1)
			{		
				LastName = RandomMaleName();
			}
			else
			{		
				LastName = RandomFamaleName();
			}

			// Picks where the symbol goes, for example a draw of 1 gives surname, middle symbol,
			// given name. The default branch gives surname plus given name with no symbol if the
			// draw falls outside 0 to 2.
			int resIndex = RandomHelper.Instance.Range(0, 3);
			switch (resIndex)
			{
				case 0:
					{
						String preSymbol = RandomPreSymbol();
						res = preSymbol + SurName + LastName;
					}
					break;
				case 1:
					{
						String midSymbol = RandomMidSymbol();
						res = SurName + midSymbol + LastName;
					}
					break;
				case 2:
					{
						String postSymbol = RandomPostSymbol();
						res = SurName + LastName + postSymbol;
					}
					break;
				default:
					res = SurName + LastName;
					break;
			}
			
			// Returns whatever the shield check produces, which need not equal the concatenation
			// built above.
			return ChatOperator.CheckShieldString(res, null, EChannalType.ECT_Session, false);
		}
		public static String RandomCharName(int gender)
		{
			String name = RandomName(gender);
			// Tries at most 100 regenerations after the first candidate. If none passes
			// CanUseName, the last candidate is returned anyway, so the caller is not guaranteed a
			// usable name.
			for (int loop = 0; loop < 100; loop++)
			{
				if (name.CanUseName() == EChangeNameResule.eCN_Success)
					break;

				name = RandomName(gender);
			}
			return name;
		}

		/// <summary>
		/// 公会生产任务数据
		/// </summary>
		public class GuildFormationDelay
		{
			public Int64 StartTime;
			public Int64 CostTime;
			public int GIndex;
		}
		/// <summary>
		/// 公会宴会时间管理
		/// </summary>
		public class GuildDinnerQuestion
		{
			/// <summary>
			/// 问题ID
			/// </summary>
			public int QuestionId;
			/// <summary>
			/// 宴会发起者名称
			/// </summary>
			public string QuestionPlayerName;
			/// <summary>
			/// 宴会发起时间
			/// </summary>
			public Int64 QuestionTime;
			/// <summary>
			/// 宴会发起者数量
			/// </summary>
			public int QuestionPlayerNum;
		}
		/// <summary>
		/// 公会晚宴问题数据
		/// </summary>
		public class GuildDinnerNewQuestion
		{
			/// <summary>
			/// 公会ID
			/// </summary>
			public Int64 GuildId;
			/// <summary>
			/// 新问题时间
			/// </summary>
			public DateTime NewQuestionTime; 
			/// <summary>
			/// 问题ID
			/// </summary>
			public int QuestionId;
			/// <summary>
			/// 是否回答正确
			/// </summary>
			public bool IsRight = false;
		}
		public class GuildUserData
		{
		}
		/// <summary>
		/// 玩家公会采集结构体
		/// </summary>
		public class GuildUserCollection
		{
			/// <summary>
			/// 高级武评次数
			/// </summary>
			public int HighGroupPointNum;
			/// <summary>
			/// 中级武评次数
			/// </summary>
			public int MiddGroupPointNum;
			/// <summary>
			/// 低级武评次数
			/// </summary>
			public int LowGroupPointNum;
			/// <summary>
			/// 采集总点数
			/// </summary>
			public int Point;
			/// <summary>
			/// 高级武评全次数
			/// </summary>
			public bool HighOneStatus;
		}
	}
}
