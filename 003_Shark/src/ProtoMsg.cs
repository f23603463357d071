/*
 * Defines two protobuf-net message contracts: one with no fields and one carrying a repeated
 * 64-bit integer field. Both keep unrecognised fields in an extension object that
 * Extensible.GetExtensionObject creates only when asked.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Shark { 
	[Serializable, ProtoContract(Name=@"CG_ZhanJiaMov")]
	public class CG_ZhanJiaMov : IExtensible
	{
		private IExtension extensionObject;

		public CG_ZhanJiaMov()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name=@"CG_DecomposeWarPetItem")]
	public class CG_DecomposeWarPetItem : IExtensible
	{
		private IExtension extensionObject;
		/// <summary>
		/// The list is readonly and has no setter, so deserialization appends items to this
		/// instance instead of replacing it.
		/// </summary>
		private readonly List<long> _DecomposeList = new List<long>();

		public CG_DecomposeWarPetItem()
		{
		}

		/// <summary>
		/// TwosComplement writes each value as a plain varint, so any negative value takes ten
		/// bytes.
		/// </summary>
		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, Name=@"DecomposeList")]
		public List<long> DecomposeList
		{
			get { return _DecomposeList; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
