/*
 * protobuf-net reply repeating the Type (tag 1) and Index (tag 2) layout of CG_ShenQiRenZhu_Ask
 * with the same tags, plus a required RetType (tag 3). All three are always written as varints,
 * zeros included.
 */
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ShenQiRenZhu_Ret")]
	public class GC_ShenQiRenZhu_Ret : global::ProtoBuf.IExtensible
	{
		
		private int _Type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		
		private int _Index;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Index
		{
			get { return _Index; }
			set { _Index = value; }
		}
		
		/// <summary>
		/// Stored as sent; the class gives no meaning to particular values, so any mapping of codes
		/// lies with the code that reads it.
		/// </summary>
		private int _RetType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RetType
		{
			get { return _RetType; }
			set { _RetType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
