/*
 * Defines a protobuf-net message of four required integers: three group point counts as fields 1
 * to 3 and a Point value as field 4. Because every field is required, each one is written on every
 * send, zeros included, and none has a Specified flag to mark it absent.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GuideCollection")]
	public class GC_GuideCollection : global::ProtoBuf.IExtensible
	{
		public GC_GuideCollection() {}
		
		private int _HighGroupPointNum;
		/// <summary>
		/// The class does not relate these counts to Point; any sum or comparison among them
		/// belongs to the code that fills the message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HighGroupPointNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HighGroupPointNum
		{
			get { return _HighGroupPointNum; }
			set { _HighGroupPointNum = value; }
		}
		private int _MiddGroupPointNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MiddGroupPointNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MiddGroupPointNum
		{
			get { return _MiddGroupPointNum; }
			set { _MiddGroupPointNum = value; }
		}
		private int _LowGroupPointNum;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"LowGroupPointNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int LowGroupPointNum
		{
			get { return _LowGroupPointNum; }
			set { _LowGroupPointNum = value; }
		}
		private int _Point;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Point
		{
			get { return _Point; }
			set { _Point = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
