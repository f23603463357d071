/*
 * Holds one card record as a protobuf-net message: a repeated list of integer card values, an
 * integer score and six opaque byte blobs whose layout is not interpreted here. Every scalar and
 * blob is tagged IsRequired, so the score is written even when it is 0, while the list is written
 * entry by entry. Fields met while reading that have no member here are kept in the extension
 * object, so they survive a read-then-write round trip.
 */
namespace Shark
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	
	[Serializable(), ProtoContract(Name=@"SMDCard")]
	public class SMDCard : ProtoBuf.IExtensible
	{
		public SMDCard() {}
		/// <summary>
		/// Readonly and exposed without a setter, so the deserializer and callers fill it by adding
		/// to this same instance; unpacked under tag 1, each card becomes its own varint entry, and
		/// a negative value costs ten bytes under TwosComplement.
		/// </summary>
		private readonly System.Collections.Generic.List<int> _m_Cards = new System.Collections.Generic.List<int>();
		[ProtoMember(1, Name=@"m_Cards", DataFormat = DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> m_Cards
		{
			get { return _m_Cards; }
		}
  
		private int _m_cardScore;
		[ProtoMember(2, IsRequired = true, Name=@"m_cardScore", DataFormat = DataFormat.TwosComplement)]
		public int m_cardScore
		{
			get { return _m_cardScore; }
			set { _m_cardScore = value; }
		}
		/// <summary>
		/// DataFormat.Default on a byte[] writes a length-prefixed field; the bytes go out
		/// unchanged, so their meaning is fixed by the code that builds them.
		/// </summary>
		private byte[] _m_spState;
		[ProtoMember(3, IsRequired = true, Name=@"m_spState", DataFormat = DataFormat.Default)]
		public byte[] m_spState
		{
			get { return _m_spState; }
			set { _m_spState = value; }
		}
		private byte[] _m_spExtraPropGearId1;
		[ProtoMember(4, IsRequired = true, Name=@"m_spExtraPropGearId1", DataFormat = DataFormat.Default)]
		public byte[] m_spExtraPropGearId1
		{
			get { return _m_spExtraPropGearId1; }
			set { _m_spExtraPropGearId1 = value; }
		}
		private byte[] _m_spExtraPropGearId2;
		[ProtoMember(5, IsRequired = true, Name=@"m_spExtraPropGearId2", DataFormat = DataFormat.Default)]
		public byte[] m_spExtraPropGearId2
		{
			get { return _m_spExtraPropGearId2; }
			set { _m_spExtraPropGearId2 = value; }
		}
		private byte[] _m_spStarPower;
		[ProtoMember(6, IsRequired = true, Name=@"m_spStarPower", DataFormat = DataFormat.Default)]
		public byte[] m_spStarPower
		{
			get { return _m_spStarPower; }
			set { _m_spStarPower = value; }
		}
		private byte[] _m_spChallengeCount;
		[ProtoMember(7, IsRequired = true, Name=@"m_spChallengeCount", DataFormat = DataFormat.Default)]
		public byte[] m_spChallengeCount
		{
			get { return _m_spChallengeCount; }
			set { _m_spChallengeCount = value; }
		}
		private byte[] _m_CardLevels;
		[ProtoMember(8, IsRequired = true, Name=@"m_CardLevels", DataFormat = DataFormat.Default)]
		public byte[] m_CardLevels
		{
			get { return _m_CardLevels; }
			set { _m_CardLevels = value; }
		}
		/// <summary>
		/// Created on demand by GetExtensionObject when createIfMissing is true; it holds fields
		/// the contract has no member for.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
