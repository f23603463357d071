/*
 * Declares two protobuf-net message contracts: one with two optional counters tracked through
 * nullable fields and Specified flags, and one whose int and long members are required and
 * therefore written even when zero. Both have an explicit parameterless constructor.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GC_SendHunJiangXunBaoValue")]
    	public partial class GC_SendHunJiangXunBaoValue : global::ProtoBuf.IExtensible
	{
				
		/// <summary>
		/// An empty parameterless constructor; protobuf-net by default creates the object through
		/// it before filling members from the stream, so adding a constructor with parameters must
		/// not remove this one.
		/// </summary>
		public GC_SendHunJiangXunBaoValue() {}
		
	    private int? _HunJiangXunBaoValue = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HunJiangXunBaoValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HunJiangXunBaoValue
		{
			get { return _HunJiangXunBaoValue ?? default(int); }
			set { _HunJiangXunBaoValue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool HunJiangXunBaoValueSpecified
		{
			get { return _HunJiangXunBaoValue != null; }
			// Setting the flag to true on an unset value stores 0; setting it to false discards
			// any stored value, so 7 becomes null and the getter then reads 0.
			set { if (value == (_HunJiangXunBaoValue == null)) _HunJiangXunBaoValue = value ? this.HunJiangXunBaoValue : (int?)null; }
		}
		private bool ShouldSerializeHunJiangXunBaoValue() { return HunJiangXunBaoValueSpecified; }
		private void ResetHunJiangXunBaoValue() { HunJiangXunBaoValueSpecified = false; }
			
	    /// <summary>
	    /// The second counter repeats that pattern independently under tag 2, so either counter can
	    /// be sent without the other.
	    /// </summary>
	    private int? _HunJiangXunBaoAdvanceValue = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HunJiangXunBaoAdvanceValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HunJiangXunBaoAdvanceValue
		{
			get { return _HunJiangXunBaoAdvanceValue ?? default(int); }
			set { _HunJiangXunBaoAdvanceValue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool HunJiangXunBaoAdvanceValueSpecified
		{
			get { return _HunJiangXunBaoAdvanceValue != null; }
			set { if (value == (_HunJiangXunBaoAdvanceValue == null)) _HunJiangXunBaoAdvanceValue = value ? this.HunJiangXunBaoAdvanceValue : (int?)null; }
		}
		private bool ShouldSerializeHunJiangXunBaoAdvanceValue() { return HunJiangXunBaoAdvanceValueSpecified; }
		private void ResetHunJiangXunBaoAdvanceValue() { HunJiangXunBaoAdvanceValueSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SendHunJiangXunBaoFreeCount")]
    public partial class GC_SendHunJiangXunBaoFreeCount : global::ProtoBuf.IExtensible
    {
        public GC_SendHunJiangXunBaoFreeCount()
        {
        }

        /// <summary>
        /// Unlike the optional counters above, this FreeCount is required and backed by a plain
        /// int, so 0 and "not set" cannot be told apart.
        /// </summary>
        private int _FreeCount;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"FreeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FreeCount
        {
            get { return _FreeCount; }
            set { _FreeCount = value; }
        }
        /// <summary>
        /// A 64-bit varint; negative values take ten bytes on the wire.
        /// </summary>
        private long _LastFreeTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"LastFreeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LastFreeTime
        {
            get { return _LastFreeTime; }
            set { _LastFreeTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
