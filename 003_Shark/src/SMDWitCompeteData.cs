/*
 * Defines a protobuf-net message of nine optional scalars and one repeated int list. Each scalar
 * keeps a nullable backing field, so the class knows whether it was set. Its property reads 0 when
 * unset, its Specified flag reports and changes that state, and its private ShouldSerialize method
 * lets protobuf-net skip unset members. The list sits under tag 6, between Days and witTime by tag
 * number, and is created once and filled in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDWitCompeteData")]
	public class SMDWitCompeteData : global::ProtoBuf.IExtensible
	{
		public SMDWitCompeteData() {}
		
		private readonly System.Collections.Generic.List<int> _replyList = new System.Collections.Generic.List<int>();
		
		/// <summary>
		/// Null in any of these means unset. An explicit 0 is stored as 0 and, unlike a plain int
		/// field, is still written.
		/// </summary>
		private int? _ReplyTrueCount;
		private int? _ReplyFalseCount;
		private long? _OpenTime;
		private int? _ContinuousCount;
		private int? _Days;
		private long? _witTime;
		private int? _Value;
		private long? _EndTime;
		private long? _SumExp;
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative count would take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ReplyTrueCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ReplyTrueCount
		{
			get { return _ReplyTrueCount.GetValueOrDefault(0); }
			set { _ReplyTrueCount = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ReplyTrueCountSpecified
		{
			get { return _ReplyTrueCount != null; }
		    // The test value == (_ReplyTrueCount == null) is true only when the flag would flip.
		    // Setting true on a set field, or false on an unset one, does nothing.
		    set { if (value == (_ReplyTrueCount == null)) _ReplyTrueCount = value ? ReplyTrueCount : (int?)null; }
		}
		
		private void ResetReplyTrueCount() { ReplyTrueCountSpecified = false; }
		private bool ShouldSerializeReplyTrueCount() { return ReplyTrueCountSpecified; }
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ReplyFalseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ReplyFalseCount
		{
			get { return _ReplyFalseCount.GetValueOrDefault(0); }
			set { _ReplyFalseCount = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ReplyFalseCountSpecified
		{
			get { return _ReplyFalseCount != null; }
		    set { if (value == (_ReplyFalseCount == null)) _ReplyFalseCount = value ? ReplyFalseCount : (int?)null; }
		}
		
		private void ResetReplyFalseCount() { ReplyFalseCountSpecified = false; }
		private bool ShouldSerializeReplyFalseCount() { return ReplyFalseCountSpecified; }
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"OpenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long OpenTime
		{
			// GetValueOrDefault(0L) returns 0 for an unset time, so callers cannot tell an unset
			// OpenTime from 0 without checking OpenTimeSpecified.
			get { return _OpenTime.GetValueOrDefault(0L); }
			set { _OpenTime = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool OpenTimeSpecified
		{
			get { return _OpenTime != null; }
		    // Going from unset to set stores OpenTime's current value, which is 0L, so setting the
		    // flag alone sends a zero time.
		    set { if (value == (_OpenTime == null)) _OpenTime = value ? OpenTime : (long?)null; }
		}
		
		private void ResetOpenTime() { OpenTimeSpecified = false; }
		private bool ShouldSerializeOpenTime() { return OpenTimeSpecified; }
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ContinuousCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ContinuousCount
		{
			get { return _ContinuousCount.GetValueOrDefault(0); }
			set { _ContinuousCount = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ContinuousCountSpecified
		{
			get { return _ContinuousCount != null; }
		    // Clearing the flag sets the field back to null. After that,
		    // ShouldSerializeContinuousCount returns false and tag 4 is dropped from the output.
		    set { if (value == (_ContinuousCount == null)) _ContinuousCount = value ? ContinuousCount : (int?)null; }
		}
		
		private void ResetContinuousCount() { ContinuousCountSpecified = false; }
		private bool ShouldSerializeContinuousCount() { return ContinuousCountSpecified; }
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Days
		{
			get { return _Days.GetValueOrDefault(0); }
			set { _Days = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DaysSpecified
		{
			get { return _Days != null; }
		    set { if (value == (_Days == null)) _Days = value ? Days : (int?)null; }
		}
		
		private void ResetDays() { DaysSpecified = false; }
		private bool ShouldSerializeDays() { return DaysSpecified; }
		
		/// <summary>
		/// Readonly list with no setter. Each int goes out under its own tag 6, and reading into a
		/// used instance adds to the existing entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name = @"replyList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> replyList
		{
			get { return _replyList; }
		}
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"witTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long witTime
		{
			get { return _witTime.GetValueOrDefault(0L); }
			set { _witTime = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool witTimeSpecified
		{
			get { return _witTime != null; }
		    // Same flip-only rule: witTimeSpecified = true on a null field stores 0L, and a later
		    // witTimeSpecified = true leaves the value untouched.
		    set { if (value == (_witTime == null)) _witTime = value ? witTime : (long?)null; }
		}
		
		private void ResetwitTime() { witTimeSpecified = false; }
		private bool ShouldSerializewitTime() { return witTimeSpecified; }
		
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Value
		{
			// Setting Value to 0 still marks it specified, because the setter stores a non-null
			// int? whatever the number is.
			get { return _Value.GetValueOrDefault(0); }
			set { _Value = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ValueSpecified
		{
			get { return _Value != null; }
		    set { if (value == (_Value == null)) _Value = value ? Value : (int?)null; }
		}
		
		private void ResetValue() { ValueSpecified = false; }
		private bool ShouldSerializeValue() { return ValueSpecified; }
		
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long EndTime
		{
			get { return _EndTime.GetValueOrDefault(0L); }
			set { _EndTime = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool EndTimeSpecified
		{
			get { return _EndTime != null; }
		    // Setting false on a set EndTime discards the stored time. Setting true afterward
		    // restores 0L, not the old value.
		    set { if (value == (_EndTime == null)) _EndTime = value ? EndTime : (long?)null; }
		}
		
		private void ResetEndTime() { EndTimeSpecified = false; }
		private bool ShouldSerializeEndTime() { return EndTimeSpecified; }
		
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"SumExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long SumExp
		{
			get { return _SumExp.GetValueOrDefault(0L); }
			// SumExp is a 64-bit optional. Like the others, it is written only when set, even if
			// the set value is 0.
			set { _SumExp = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SumExpSpecified
		{
			get { return _SumExp != null; }
		    set { if (value == (_SumExp == null)) _SumExp = value ? SumExp : (long?)null; }
		}
		
		private void ResetSumExp() { SumExpSpecified = false; }
		/// <summary>
		/// Private and found by protobuf-net through its name. Returning SumExpSpecified keeps a
		/// set zero on the wire and an unset field off it.
		/// </summary>
		private bool ShouldSerializeSumExp() { return SumExpSpecified; }
		
		/// <summary>
		/// Gives protobuf-net storage for fields with tags this class does not declare, created on
		/// first need when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
