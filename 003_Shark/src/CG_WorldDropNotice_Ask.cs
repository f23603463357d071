/*
 * protobuf-net message with a required AskType (tag 1) plus two optional fields, EquipGuid (tag 2,
 * long) and WorldServerType (tag 3, int). Each optional field is a nullable backing field exposed
 * as a non-nullable property that reads back 0 when unset. A paired Specified flag and
 * ShouldSerialize/Reset methods let the serializer emit or skip the tag. Assigning either
 * property, even 0, marks it present.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_WorldDropNotice_Ask")]
	public class CG_WorldDropNotice_Ask : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Declared apart from its property; null means tag 2 was neither received nor assigned.
		/// </summary>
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
			set { if (value == (_EquipGuid == null)) _EquipGuid = value ? EquipGuid : (long?)null; }
		}
		private bool ShouldSerializeEquipGuid() { return EquipGuidSpecified; }
		private void ResetEquipGuid() { EquipGuidSpecified = false; }
		
		private int? _WorldServerType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"WorldServerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WorldServerType
		{
			get { return _WorldServerType ?? default(int); }
			set { _WorldServerType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool WorldServerTypeSpecified
		{
			get { return _WorldServerType != null; }
			// Changes state only when the flag differs: true on null stores 0, and false on a held
			// value clears it to null.
			set { if (value == (_WorldServerType == null)) _WorldServerType = value ? WorldServerType : (int?)null; }
		}
		private bool ShouldSerializeWorldServerType() { return WorldServerTypeSpecified; }
		private void ResetWorldServerType() { WorldServerTypeSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
