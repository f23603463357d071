/*
 * Message giving the receiver a new DimensionId, with an optional MissionEventId. DimensionId is
 * required and always written. MissionEventId is written only after it has been assigned, so a
 * receiver can use MissionEventIdSpecified to tell a value that was not sent apart from a 0 that
 * was.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
	#region Messages
	[Serializable, ProtoContract(Name=@"GC_DimensionIdChange")]
	public partial class GC_DimensionIdChange : IExtensible
	{
		public GC_DimensionIdChange(){}
		
		private int _DimensionId;
		[ProtoMember(1, IsRequired = true, Name=@"DimensionId", DataFormat = DataFormat.TwosComplement)]
		public int DimensionId
		{
			get { return _DimensionId; }
			set { _DimensionId = value; }
		}
		private int? _MissionEventId = null;
		[ProtoMember(2, IsRequired = false, Name=@"MissionEventId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int MissionEventId
		{
			get { return _MissionEventId ?? default(int); }
			set { _MissionEventId = value; }
		}
		[XmlIgnore, Browsable(false)]
		public bool MissionEventIdSpecified
		{
			get { return _MissionEventId != null; }
			// Setting true on an unset field stores 0 and makes it serializable. Setting false
			// drops the value, and setting the state it already has does nothing.
			set { if (value == (_MissionEventId == null)) _MissionEventId = value ? this.MissionEventId : (int?)null; }
		}
		private bool ShouldSerializeMissionEventId() { return MissionEventIdSpecified; }
		private void ResetMissionEventId() { MissionEventIdSpecified = false; }
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion 
}
