/*
 * Carries mission state as a protobuf-net message: four required byte arrays of opaque data and
 * flag blobs, plus a repeated list of SMDMissionUnit entries. The blobs are written
 * length-prefixed and are not parsed here, so their layout is owned by the code that fills and
 * reads them.
 */
namespace Shark
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	
	[Serializable(), ProtoContract(Name=@"SMDMission")]
	public class SMDMission : ProtoBuf.IExtensible
	{
		public SMDMission() {}
		private byte[] _MissionData;
		[ProtoMember(1, IsRequired = true, Name=@"MissionData", DataFormat = DataFormat.Default)]
		public byte[] MissionData
		{
			get { return _MissionData; }
			set { _MissionData = value; }
		}
		private byte[] _MissionCommitFlag;
		[ProtoMember(2, IsRequired = true, Name=@"MissionCommitFlag", DataFormat = DataFormat.Default)]
		public byte[] MissionCommitFlag
		{
			get { return _MissionCommitFlag; }
			set { _MissionCommitFlag = value; }
		}
		private byte[] _MissionFlag;
		[ProtoMember(3, IsRequired = true, Name=@"MissionFlag", DataFormat = DataFormat.Default)]
		public byte[] MissionFlag
		{
			get { return _MissionFlag; }
			set { _MissionFlag = value; }
		}
		private byte[] _AchievementFlag;
		[ProtoMember(4, IsRequired = true, Name=@"AchievementFlag", DataFormat = DataFormat.Default)]
		public byte[] AchievementFlag
		{
			get { return _AchievementFlag; }
			set { _AchievementFlag = value; }
		}
		/// <summary>
		/// Readonly and getter-only, so units are added to this list rather than replacing it, and
		/// each unit is written as its own nested message under tag 5.
		/// </summary>
		private readonly System.Collections.Generic.List<SMDMissionUnit> _MissionUnits = new System.Collections.Generic.List<SMDMissionUnit>();
		[ProtoMember(5, Name=@"MissionUnits", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<SMDMissionUnit> MissionUnits
		{
			get { return _MissionUnits; }
		}
  
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
