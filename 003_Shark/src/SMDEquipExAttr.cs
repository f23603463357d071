/*
 * Holds ten integers for the protobuf-net contract named SMDEquipExAttr. Tags 1 to 5 carry
 * m_AttrAndValue1 to 5, and tags 6 to 10 carry m_AttrQuality1 to 5. Each value sits in a private
 * field behind a plain get/set property, with no checks. The serializer reads and writes the
 * properties through their ProtoMember attributes. Any tag it does not recognise is kept in the
 * extension object, so it survives a read-then-write round trip.
 */
using System;
using ProtoBuf;

namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDEquipExAttr")]
	public class SMDEquipExAttr : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The public parameterless constructor lets the serializer create an instance before
		/// filling its members, and every field starts at 0.
		/// </summary>
		public SMDEquipExAttr() {}
		
		private int _m_AttrAndValue1;
		/// <summary>
		/// IsRequired = true makes the serializer write this field even when it holds 0, so every
		/// message carries all ten tags. TwosComplement writes a plain varint: 5 takes one byte
		/// after the tag, but any negative value, such as -1, takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"m_AttrAndValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_AttrAndValue1
		{
			get { return _m_AttrAndValue1; }
			set { _m_AttrAndValue1 = value; }
		}
		private int _m_AttrAndValue2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"m_AttrAndValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_AttrAndValue2
		{
			get { return _m_AttrAndValue2; }
			set { _m_AttrAndValue2 = value; }
		}
		private int _m_AttrAndValue3;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"m_AttrAndValue3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_AttrAndValue3
		{
			get { return _m_AttrAndValue3; }
			set { _m_AttrAndValue3 = value; }
		}
		private int _m_AttrAndValue4;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"m_AttrAndValue4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_AttrAndValue4
		{
			get { return _m_AttrAndValue4; }
			set { _m_AttrAndValue4 = value; }
		}
		private int _m_AttrAndValue5;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"m_AttrAndValue5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_AttrAndValue5
		{
			get { return _m_AttrAndValue5; }
			set { _m_AttrAndValue5 = value; }
		}
		private int _m_AttrQuality1;
		/// <summary>
		/// Tags 6 to 10 continue the same numbering. The tag number, not the property name or its
		/// place in the class, identifies each value on the wire, so changing a number breaks
		/// reading of data written earlier.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"m_AttrQuality1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_AttrQuality1
		{
			get { return _m_AttrQuality1; }
			set { _m_AttrQuality1 = value; }
		}
		private int _m_AttrQuality2;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"m_AttrQuality2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_AttrQuality2
		{
			get { return _m_AttrQuality2; }
			set { _m_AttrQuality2 = value; }
		}
		private int _m_AttrQuality3;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"m_AttrQuality3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_AttrQuality3
		{
			get { return _m_AttrQuality3; }
			set { _m_AttrQuality3 = value; }
		}
		private int _m_AttrQuality4;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"m_AttrQuality4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_AttrQuality4
		{
			get { return _m_AttrQuality4; }
			set { _m_AttrQuality4 = value; }
		}
		private int _m_AttrQuality5;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"m_AttrQuality5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_AttrQuality5
		{
			get { return _m_AttrQuality5; }
			set { _m_AttrQuality5 = value; }
		}
		/// <summary>
		/// Starts null. Extensible.GetExtensionObject creates it only when unknown fields must be
		/// stored or createIfMissing is true. With createIfMissing false and nothing stored, the
		/// call returns null.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		
		// implements IExtensible.GetExtensionObject
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
