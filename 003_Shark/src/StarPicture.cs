/*
 * Declares protobuf-net messages for redrawing a star picture and saving the redraw result. The
 * redraw reply carries a result code, the picture id, a star power value, two byte blobs and a
 * list of card ids. The save request holds only the picture id, and the save reply holds a result
 * code and the id. Each reply stores its result as a plain int that callers compare against its
 * nested OprResult enum. The binary form depends on tag numbers rather than names, so those
 * numbers must match the peer's schema.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
	#region Request, Response

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_StarPicture_Redraw_Ret")]
	public class GC_StarPicture_Redraw_Ret : global::ProtoBuf.IExtensible
	{
		private int _result;
		private int _starPictureId;
		private int _starPower;
		private byte[] _extraPropertyGearIdArr;
		
		/// <summary>
		/// The list is readonly and exposed only by a getter, so protobuf-net fills it by calling
		/// Add on the existing list. A message read with no tag-5 entries therefore leaves it empty
		/// rather than null.
		/// </summary>
		private readonly List<int> _cardsId = new List<int>();
		
		private byte[] _cardsAmount;
		
		/// <summary>
		/// This enum lists the codes the result field may hold. SUCCESS is 0, which is also what a
		/// freshly constructed message reports before result is set.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"OprResult")]
		public enum OprResult
		{
			[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=0)]
			SUCCESS = 0,
			
			[global::ProtoBuf.ProtoEnum(Name=@"INVALID_STAR_PICTURE_ID", Value=1)]
			INVALID_STAR_PICTURE_ID = 1,
			
			[global::ProtoBuf.ProtoEnum(Name=@"SOME_CARD_NOT_ENOUGH", Value=2)]
			SOME_CARD_NOT_ENOUGH = 2,
			
			[global::ProtoBuf.ProtoEnum(Name=@"NOT_LIGHTENED", Value=3)]
			NOT_LIGHTENED = 3
		}
		
		/// <summary>
		/// The result is kept as an int rather than OprResult, so a code the enum doesn't list
		/// still deserializes. Cast or compare it against OprResult to interpret it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"starPictureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int starPictureId
		{
			get { return _starPictureId; }
			set { _starPictureId = value; }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"starPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int starPower
		{
			get { return _starPower; }
			set { _starPower = value; }
		}
		
		/// <summary>
		/// With the Default format a byte array is written as a length prefix followed by the raw
		/// bytes. This class never looks inside them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"extraPropertyGearIdArr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] extraPropertyGearIdArr
		{
			get { return _extraPropertyGearIdArr; }
			set { _extraPropertyGearIdArr = value; }
		}
		
		/// <summary>
		/// This member is neither required nor packed. Each id goes out under its own tag 5, and an
		/// empty list writes nothing at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"cardsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> cardsId
		{
			get { return _cardsId; }
		}
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"cardsAmount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] cardsAmount
		{
			get { return _cardsAmount; }
			set { _cardsAmount = value; }
		}
		/// <summary>
		/// This is the same lazily created store for undeclared fields as in the other messages,
		/// kept separately per instance.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_StarPicture_SaveRedrawResult_Ask")]
	public class CG_StarPicture_SaveRedrawResult_Ask : global::ProtoBuf.IExtensible
	{
		private int _starPictureId;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"starPictureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int starPictureId
		{
			get { return _starPictureId; }
			set { _starPictureId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_StarPicture_SaveRedrawResult_Ret")]
	public class GC_StarPicture_SaveRedrawResult_Ret : global::ProtoBuf.IExtensible
	{
		private int _result;
		private int _starPictureId;
		
		[global::ProtoBuf.ProtoContract(Name=@"OprResult")]
		public enum OprResult
		{
			[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=0)]
			SUCCESS = 0,
			
			[global::ProtoBuf.ProtoEnum(Name=@"TEMP_VALUE_EXPIRE_TIME", Value=1)]
			TEMP_VALUE_EXPIRE_TIME = 1,
			// The serializer names the same wire values as follows.
			FAIL = 1
		}
		
		/// <summary>
		/// Read this the same way as the redraw reply's result: compare the int against this
		/// class's own OprResult, whose value 0 means SUCCESS.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"starPictureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int starPictureId
		{
			get { return _starPictureId; }
			set { _starPictureId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region Notifications

	#endregion

}
