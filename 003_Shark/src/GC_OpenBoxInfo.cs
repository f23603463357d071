/*
 * protobuf-net message with a required BoxId (tag 2), optional MoneyNum (tag 3, long) and Type
 * (tag 5, int), and three repeated fields: AwardItemId (tag 1), AwardItemCount (tag 4) and
 * AwardItemGuid (tag 6). The optional values are written only when their Specified flag is set.
 * The lists are readonly, created with the object and filled in place. The wire uses the tag
 * numbers, not declaration order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GC_OpenBoxInfo")]
	public class GC_OpenBoxInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing fields for tags 2, 3 and 5, declared ahead of their properties; the nullable
		/// ones stay null until a value is assigned or received.
		/// </summary>
		private int _BoxId;
		private long? _MoneyNum;
		private int? _Type;
		/// <summary>
		/// Repeated, unpacked ints: each entry goes out as its own tag 1 field, and with no setter
		/// the list is never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _AwardItemId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"AwardItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> AwardItemId
		{
			get { return _AwardItemId; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BoxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BoxId
		{
			get { return _BoxId; }
			set { _BoxId = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MoneyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long MoneyNum
		{
			get { return _MoneyNum ?? default(long); }
			set { _MoneyNum = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MoneyNumSpecified
		{
			get { return _MoneyNum != null; }
			// Acts only when the flag changes: true on null stores 0, and false drops a held
			// amount; a held 500 stays 500 when set true again.
			set { if (value == (_MoneyNum == null)) _MoneyNum = value ? MoneyNum : (long?)null; }
		}
		private bool ShouldSerializeMoneyNum() { return MoneyNumSpecified; }
		private void ResetMoneyNum() { MoneyNumSpecified = false; }

		/// <summary>
		/// The class keeps no length relation between this list and AwardItemId; any pairing by
		/// index is up to the code that fills them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _AwardItemCount = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"AwardItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> AwardItemCount
		{
			get { return _AwardItemCount; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type ?? default(int); }
			set { _Type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TypeSpecified
		{
			get { return _Type != null; }
			// Same rule as MoneyNumSpecified, applied to the optional Type at tag 5.
			set { if (value == (_Type == null)) _Type = value ? Type : (int?)null; }
		}
		private bool ShouldSerializeType() { return TypeSpecified; }
		private void ResetType() { TypeSpecified = false; }

		/// <summary>
		/// Each guid is a signed varint under tag 6; like the other lists it starts empty and is
		/// appended to on deserializing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<long> _AwardItemGuid = new global::System.Collections.Generic.List<long>();
		[global::ProtoBuf.ProtoMember(6, Name=@"AwardItemGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<long> AwardItemGuid
		{
			get { return _AwardItemGuid; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
