/*
 * protobuf-net message with two optional fields, lSenderGuid (tag 1, long) and nExtraTitleId (tag
 * 2, int), so a message may carry neither. Each is held in a nullable field, and the getters fall
 * back to 0. The Specified properties and ShouldSerialize methods tell the serializer which tags
 * to emit.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ExtraTitleBroadCast")]
	public class GC_ExtraTitleBroadCast : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null until assigned or read from the wire; reading lSenderGuid while null yields 0
		/// without setting it.
		/// </summary>
		private long? _lSenderGuid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lSenderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lSenderGuid
		{
			get { return _lSenderGuid ?? default(long); }
			set { _lSenderGuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lSenderGuidSpecified
		{
			get { return _lSenderGuid != null; }
			// Setting true on an unset field stores 0, and setting false on a set one clears it;
			// any other assignment does nothing.
			set { if (value == (_lSenderGuid == null)) _lSenderGuid = value ? lSenderGuid : (long?)null; }
		}
		private bool ShouldSerializelSenderGuid() { return lSenderGuidSpecified; }
		private void ResetlSenderGuid() { lSenderGuidSpecified = false; }
		
		/// <summary>
		/// Same pattern for tag 2; a sent 0 and an absent field read back alike through
		/// nExtraTitleId, so check nExtraTitleIdSpecified to tell them apart.
		/// </summary>
		private int? _nExtraTitleId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nExtraTitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nExtraTitleId
		{
			get { return _nExtraTitleId ?? default(int); }
			set { _nExtraTitleId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nExtraTitleIdSpecified
		{
			get { return _nExtraTitleId != null; }
			set { if (value == (_nExtraTitleId == null)) _nExtraTitleId = value ? nExtraTitleId : (int?)null; }
		}
		private bool ShouldSerializenExtraTitleId() { return nExtraTitleIdSpecified; }
		private void ResetnExtraTitleId() { nExtraTitleIdSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
