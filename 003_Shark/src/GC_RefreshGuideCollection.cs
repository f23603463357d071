/*
 * Defines a protobuf-net message with one required long, NextTime, as field 1.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RefreshGuideCollection")]
	public class GC_RefreshGuideCollection : global::ProtoBuf.IExtensible
	{
		public GC_RefreshGuideCollection() {}
		
		private long _NextTime;
		/// <summary>
		/// Required, so it is always written, even as 0; the class does not say what unit or epoch
		/// the value uses.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"NextTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long NextTime
		{
			get { return _NextTime; }
			set { _NextTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
