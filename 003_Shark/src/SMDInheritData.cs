/*
 * Defines a protobuf-net message with two optional integers, a repeated integer list and a boolean
 * that is always written. The optional integers use nullable fields with Specified flags, so unset
 * values read as 0 yet stay off the wire. The list is created once and only ever filled in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDInheritData")]
	public class SMDInheritData : global::ProtoBuf.IExtensible
	{
		public SMDInheritData() {}
		
		/// <summary>
		/// Readonly and created here, so deserialization appends into this same list rather than
		/// replacing it. Reading into an instance that already holds items adds to them.
		/// </summary>
		private readonly System.Collections.Generic.List<int> _RewList = new System.Collections.Generic.List<int>();
		
		private int? _SectionId;
		private int? _MovStatu;
		private bool _FirstMov;
		private global::ProtoBuf.IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SectionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SectionId
		{
			get { return _SectionId.GetValueOrDefault(0); }
			set { _SectionId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SectionIdSpecified
		{
			get { return _SectionId != null; }
		    set { if (value == (_SectionId == null)) _SectionId = value ? SectionId : (int?)null; }
		}
		
		private void ResetSectionId() { SectionIdSpecified = false; }
		private bool ShouldSerializeSectionId() { return SectionIdSpecified; }
		
		/// <summary>
		/// Not packed, so each item is written with its own tag 2. An empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"RewList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> RewList
		{
			get { return _RewList; }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MovStatu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MovStatu
		{
			get { return _MovStatu.GetValueOrDefault(0); }
			set { _MovStatu = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MovStatuSpecified
		{
			get { return _MovStatu != null; }
		    set { if (value == (_MovStatu == null)) _MovStatu = value ? MovStatu : (int?)null; }
		}
		
		private void ResetMovStatu() { MovStatuSpecified = false; }
		private bool ShouldSerializeMovStatu() { return MovStatuSpecified; }
		
		/// <summary>
		/// IsRequired makes this field go out even when false, unlike the nullable members above,
		/// which are skipped while unset.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"FirstMov", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool FirstMov
		{
			get { return _FirstMov; }
			set { _FirstMov = value; }
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
