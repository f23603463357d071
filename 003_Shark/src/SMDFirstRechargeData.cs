/*
 * Defines a protobuf-net message of two optional integers, each held in a nullable field so the
 * class can tell an unset value from an explicit 0. The getters hide that difference by returning
 * 0. The Specified flags and ShouldSerialize methods expose it to the serializer, which writes a
 * field only once it has been set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDFirstRechargeData")]
	public class SMDFirstRechargeData : global::ProtoBuf.IExtensible
	{
		public SMDFirstRechargeData() {}
		
		/// <summary>
		/// Null means never set or cleared, and protobuf-net then leaves tag 1 or tag 2 out of the
		/// output.
		/// </summary>
		private int? _RMBID;
		private int? _RechargeCount;
		private global::ProtoBuf.IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"RMBID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RMBID
		{
			get { return _RMBID.GetValueOrDefault(0); }
			set { _RMBID = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RMBIDSpecified
		{
			get { return _RMBID != null; }
		    // Acts only when the flag would change. Setting true on an unset field stores the
		    // getter's current value, 0, and setting false drops the stored number. Setting true
		    // on an already set field keeps its value.
		    set { if (value == (_RMBID == null)) _RMBID = value ? RMBID : (int?)null; }
		}
		
		private void ResetRMBID() { RMBIDSpecified = false; }
		private bool ShouldSerializeRMBID() { return RMBIDSpecified; }
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RechargeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RechargeCount
		{
			get { return _RechargeCount.GetValueOrDefault(0); }
			set { _RechargeCount = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RechargeCountSpecified
		{
			get { return _RechargeCount != null; }
		    set { if (value == (_RechargeCount == null)) _RechargeCount = value ? RechargeCount : (int?)null; }
		}
		
		private void ResetRechargeCount() { RechargeCountSpecified = false; }
		private bool ShouldSerializeRechargeCount() { return RechargeCountSpecified; }
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
