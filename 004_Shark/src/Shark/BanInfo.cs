/*
 * Holds one ban record as a plain mutable object; each member is a public auto-property with no
 * validation.
 */
using System;

namespace Shark
{
	public class BanInfo
	{
		public string Account { get; set; }
		public long Guid { get; set; }
		public int BanType { get; set; }
		public string BanReason { get; set; }
		/// <summary>
		/// These three times are plain longs; nothing here fixes their unit or checks their order.
		/// </summary>
		public long BanEndTime { get; set; }
		public long BanOptTime { get; set; }
		public long BanStartTime { get; set; }
        public string operatorname { get; set; }
        public string operatorId { get; set; }
		public BanInfo ()
		{
		}
	}
}
