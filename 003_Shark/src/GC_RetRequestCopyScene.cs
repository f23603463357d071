/*
 * Reply to a request to enter or switch scenes, built from eight repeated lists of 64-bit values,
 * two required ints (IdScript and IdObj) and three optional flags. The lists are created with the
 * object and exposed without setters, so they are never null and deserialization appends to them.
 * Each optional bool keeps a nullable backing field, so a receiver can use its Specified property
 * to tell a flag sent as false from one that was never sent. The field numbers interleave: the two
 * ints sit at 7 and 8, between the sixth and seventh lists.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Shark
{
	#region Messages
    /// <summary>
    /// 返回请求进入或切换副本场景(副本传送接口调用等)
    /// </summary>
	[Serializable, ProtoContract(Name=@"GC_RetRequestCopyScene")]
	public partial class GC_RetRequestCopyScene : IExtensible
	{
		public GC_RetRequestCopyScene(){}
			/// <summary>
			/// Not packed: each element goes out as its own tagged varint. A list of three values
			/// writes field 1 three times, and an empty list writes nothing.
			/// </summary>
			private readonly List<long> _UserViolatePos = new List<long>();
		[ProtoMember(1, Name=@"UserViolatePos", DataFormat = DataFormat.TwosComplement)]
		public List<long> UserViolatePos
		{
			get { return _UserViolatePos; }
		}
		
			private readonly List<long> _UserViolateLvl = new List<long>();
		[ProtoMember(2, Name=@"UserViolateLvl", DataFormat = DataFormat.TwosComplement)]
		public List<long> UserViolateLvl
		{
			get { return _UserViolateLvl; }
		}
		
			private readonly List<long> _UserViolateTimes = new List<long>();
		[ProtoMember(3, Name=@"UserViolateTimes", DataFormat = DataFormat.TwosComplement)]
		public List<long> UserViolateTimes
		{
			get { return _UserViolateTimes; }
		}
		
			private readonly List<long> _UserViolateJQ = new List<long>();
		[ProtoMember(4, Name=@"UserViolateJQ", DataFormat = DataFormat.TwosComplement)]
		public List<long> UserViolateJQ
		{
			get { return _UserViolateJQ; }
		}
		
			private readonly List<long> _UserViolateJingJie = new List<long>();
		[ProtoMember(5, Name=@"UserViolateJingJie", DataFormat = DataFormat.TwosComplement)]
		public List<long> UserViolateJingJie
		{
			get { return _UserViolateJingJie; }
		}
		
			private readonly List<long> _UserDead = new List<long>();
		[ProtoMember(6, Name=@"UserDead", DataFormat = DataFormat.TwosComplement)]
		public List<long> UserDead
		{
			get { return _UserDead; }
		}
		
		/// <summary>
		/// Required, so IdScript and IdObj are written even when 0, unlike the lists and flags
		/// around them.
		/// </summary>
		private int _IdScript;
		[ProtoMember(7, IsRequired = true, Name=@"IdScript", DataFormat = DataFormat.TwosComplement)]
		public int IdScript
		{
			get { return _IdScript; }
			set { _IdScript = value; }
		}
		private int _IdObj;
		[ProtoMember(8, IsRequired = true, Name=@"IdObj", DataFormat = DataFormat.TwosComplement)]
		public int IdObj
		{
			get { return _IdObj; }
			set { _IdObj = value; }
		}
			/// <summary>
			/// Field numbers, not declaration order, decide the wire tags, so any member inserted
			/// here must not reuse the numbers 1 to 13.
			/// </summary>
			private readonly List<long> _UserViolateStory = new List<long>();
		[ProtoMember(9, Name=@"UserViolateStory", DataFormat = DataFormat.TwosComplement)]
		public List<long> UserViolateStory
		{
			get { return _UserViolateStory; }
		}
		
			private readonly List<long> _UserViolateFly = new List<long>();
		[ProtoMember(10, Name=@"UserViolateFly", DataFormat = DataFormat.TwosComplement)]
		public List<long> UserViolateFly
		{
			get { return _UserViolateFly; }
		}
		
		/// <summary>
		/// Null until assigned. While it is null the getter reports false and
		/// ShouldSerializeUserHaveMission keeps field 11 off the wire.
		/// </summary>
		private bool? _UserHaveMission = null;
		[ProtoMember(11, IsRequired = false, Name=@"UserHaveMission", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool UserHaveMission
		{
			get { return _UserHaveMission ?? default(bool); }
			set { _UserHaveMission = value; }
		}
		[XmlIgnore, Browsable(false)]
		public bool UserHaveMissionSpecified
		{
			get { return _UserHaveMission != null; }
			// Setting true on an unset flag stores false and marks it as sent. Setting false
			// clears it back to unsent, and requesting the current state changes nothing.
			set { if (value == (_UserHaveMission == null)) _UserHaveMission = value ? this.UserHaveMission : (bool?)null; }
		}
		private bool ShouldSerializeUserHaveMission() { return UserHaveMissionSpecified; }
		private void ResetUserHaveMission() { UserHaveMissionSpecified = false; }
		
		/// <summary>
		/// A bool that follows the same optional pattern as UserHaveMission, at field 12.
		/// </summary>
		private bool? _TeamLeaderLevel = null;
		[ProtoMember(12, IsRequired = false, Name=@"TeamLeaderLevel", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool TeamLeaderLevel
		{
			get { return _TeamLeaderLevel ?? default(bool); }
			set { _TeamLeaderLevel = value; }
		}
		[XmlIgnore, Browsable(false)]
		public bool TeamLeaderLevelSpecified
		{
			get { return _TeamLeaderLevel != null; }
			set { if (value == (_TeamLeaderLevel == null)) _TeamLeaderLevel = value ? this.TeamLeaderLevel : (bool?)null; }
		}
		private bool ShouldSerializeTeamLeaderLevel() { return TeamLeaderLevelSpecified; }
		private void ResetTeamLeaderLevel() { TeamLeaderLevelSpecified = false; }
		
		/// <summary>
		/// The third optional flag, at field 13. Assigning false still marks it as sent, because
		/// the setter always stores a non-null value.
		/// </summary>
		private bool? _NotTeamLeader = null;
		[ProtoMember(13, IsRequired = false, Name=@"NotTeamLeader", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool NotTeamLeader
		{
			get { return _NotTeamLeader ?? default(bool); }
			set { _NotTeamLeader = value; }
		}
		[XmlIgnore, Browsable(false)]
		public bool NotTeamLeaderSpecified
		{
			get { return _NotTeamLeader != null; }
			set { if (value == (_NotTeamLeader == null)) _NotTeamLeader = value ? this.NotTeamLeader : (bool?)null; }
		}
		private bool ShouldSerializeNotTeamLeader() { return NotTeamLeaderSpecified; }
		private void ResetNotTeamLeader() { NotTeamLeaderSpecified = false; }
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion 
}
