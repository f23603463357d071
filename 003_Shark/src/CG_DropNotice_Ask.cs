/*
 * protobuf-net message with a required AskType (tag 1) and an optional EquipGuid (tag 2).
 * EquipGuid is kept in a nullable field, so an unsent value can be told apart from a sent 0. The
 * serializer calls ShouldSerializeEquipGuid, which reads EquipGuidSpecified, to decide whether tag
 * 2 is written.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_DropNotice_Ask")]
	public class CG_DropNotice_Ask : global::ProtoBuf.IExtensible
	{
		private long? _EquipGuid;
		
		private int _AskType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AskType
		{
			get { return _AskType; }
			set { _AskType = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"EquipGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long EquipGuid
		{
			get { return _EquipGuid ?? default(long); }
			set { _EquipGuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool EquipGuidSpecified
		{
			get { return _EquipGuid != null; }
			// Acts only when the flag changes: true on an unset field stores 0, and false clears
			// it; a held 7 stays 7 when set true again.
			set { if (value == (_EquipGuid == null)) _EquipGuid = value ? EquipGuid : (long?)null; }
		}
		private bool ShouldSerializeEquipGuid() { return EquipGuidSpecified; }
		private void ResetEquipGuid() { EquipGuidSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
