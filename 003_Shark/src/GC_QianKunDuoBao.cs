/*
 * Defines two protobuf-net messages that share no state. GC_QianKunDuoBao carries an optional
 * Type, three optional longs named as activity start, end and duration, an optional nested
 * SMDQianKunDuoBaoData and a repeated list of SMDHistoryDuoBaoData. GC_AddDuoBaoIntegral carries
 * an optional Integral and a repeated integer list. Optional scalars pair nullable backing fields
 * with Specified, ShouldSerialize and Reset members, so unset values stay off the wire, while
 * lists are readonly and filled in place.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_QianKunDuoBao")]
	public class GC_QianKunDuoBao : global::ProtoBuf.IExtensible
	{
		public GC_QianKunDuoBao() {}
		
		/// <summary>
		/// Null marks Type absent. The getter still returns 0, so TypeSpecified is the only way to
		/// tell absence from 0.
		/// </summary>
		private int? _Type = default(int?);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			set { if (value == (_Type == null)) _Type = value ? this.Type : (int?)null; }
		}
		private bool ShouldSerializeType() { return TypeSpecified; }
		private void ResetType() { TypeSpecified = false; }

		/// <summary>
		/// Encoded as a twos-complement varint, so a negative value costs ten bytes on the wire
		/// while small positive values stay short.
		/// </summary>
		private long? _ActStartTime = default(long?);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ActStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long ActStartTime
		{
			get { return _ActStartTime ?? default(long); }
			set { _ActStartTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ActStartTimeSpecified
		{
			get { return _ActStartTime != null; }
			// Example: after ActStartTime = 100, setting the flag false nulls the field and the
			// getter returns 0; setting it true again stores 0, not 100.
			set { if (value == (_ActStartTime == null)) _ActStartTime = value ? this.ActStartTime : (long?)null; }
		}
		private bool ShouldSerializeActStartTime() { return ActStartTimeSpecified; }
		private void ResetActStartTime() { ActStartTimeSpecified = false; }

		private long? _ActEndTime = default(long?);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ActEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long ActEndTime
		{
			get { return _ActEndTime ?? default(long); }
			set { _ActEndTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ActEndTimeSpecified
		{
			get { return _ActEndTime != null; }
			set { if (value == (_ActEndTime == null)) _ActEndTime = value ? this.ActEndTime : (long?)null; }
		}
		private bool ShouldSerializeActEndTime() { return ActEndTimeSpecified; }
		private void ResetActEndTime() { ActEndTimeSpecified = false; }

		/// <summary>
		/// Optional nested message. Left null it is not written, and a reader that receives no
		/// field 5 sees null.
		/// </summary>
		private SMDQianKunDuoBaoData _DuoBaoData = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DuoBaoData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SMDQianKunDuoBaoData DuoBaoData
		{
			get { return _DuoBaoData; }
			set { _DuoBaoData = value; }
		}
		/// <summary>
		/// Readonly and created empty; deserialization adds each incoming history entry to this
		/// list instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SMDHistoryDuoBaoData> _HistoryDuoBaoData = new global::System.Collections.Generic.List<SMDHistoryDuoBaoData>();
		[global::ProtoBuf.ProtoMember(6, Name=@"HistoryDuoBaoData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SMDHistoryDuoBaoData> HistoryDuoBaoData
		{
			get { return _HistoryDuoBaoData; }
		}

		private long? _ActContinueTime = default(long?);
		/// <summary>
		/// Declared after fields 5 and 6 but numbered 4. The wire identifies members by number, so
		/// declaration order does not matter, but changing the number would break reading messages
		/// that were built with 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ActContinueTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long ActContinueTime
		{
			get { return _ActContinueTime ?? default(long); }
			set { _ActContinueTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ActContinueTimeSpecified
		{
			get { return _ActContinueTime != null; }
			set { if (value == (_ActContinueTime == null)) _ActContinueTime = value ? this.ActContinueTime : (long?)null; }
		}
		private bool ShouldSerializeActContinueTime() { return ActContinueTimeSpecified; }
		private void ResetActContinueTime() { ActContinueTimeSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A separate message in the same file, with an optional Integral and a repeated integer list;
	/// the code gives it no link to GC_QianKunDuoBao.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_AddDuoBaoIntegral")]
	public class GC_AddDuoBaoIntegral : global::ProtoBuf.IExtensible
	{
		public GC_AddDuoBaoIntegral() {}
		
		private int? _Integral = default(int?);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Integral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Integral
		{
			get { return _Integral ?? default(int); }
			set { _Integral = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IntegralSpecified
		{
			get { return _Integral != null; }
			// Setting true on an absent Integral stores 0 and makes it serialize; setting false on
			// a present one discards its value.
			set { if (value == (_Integral == null)) _Integral = value ? this.Integral : (int?)null; }
		}
		private bool ShouldSerializeIntegral() { return IntegralSpecified; }
		private void ResetIntegral() { IntegralSpecified = false; }

		/// <summary>
		/// Empty by default, in which case field 2 is left out entirely; values keep their list
		/// order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _FunIntegralCount = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"FunIntegralCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> FunIntegralCount
		{
			get { return _FunIntegralCount; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
