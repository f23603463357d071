/*
 * Defines protobuf-net message contracts for auction data: SMDAuction holds a list of item guids
 * and a list of SMDAuctionDealRecord entries, and SMDAuctionItemRecord pairs an item id with a
 * list of SMDTimeIntervalRecord entries. The classes carry no logic. protobuf-net reads and writes
 * them through the ProtoMember tags, so the tag numbers and DataFormat choices are the wire
 * contract. Each class implements IExtensible and keeps an extension object, so fields it does not
 * declare are kept between a read and a later write.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"SMDAuction")]
    [global::System.Serializable]
    public class SMDAuction : global::ProtoBuf.IExtensible
    {
	    public SMDAuction() {}

	    /// <summary>
	    /// Holds fields read from the wire that match no ProtoMember of this class, and stays null
	    /// until protobuf-net asks for it with createIfMissing true.
	    /// </summary>
	    private global::ProtoBuf.IExtension extensionObject;
	    /// <summary>
	    /// The list is created once and has no setter, so deserialization adds elements to this
	    /// instance instead of replacing it. Reading into an object that already has items appends
	    /// to them.
	    /// </summary>
	    private readonly List<long> _CaredItemGuids = new List<long>();
	    /// <summary>
	    /// ZigZag keeps negative guids short on the wire: -1 maps to 1 and takes one byte, where
	    /// two's-complement encoding would take ten. Each element is written as its own field-1
	    /// entry.
	    /// </summary>
	    [global::ProtoBuf.ProtoMember(1, Name=@"CaredItemGuids", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
	    public List<long> CaredItemGuids
	    {
		    get { return _CaredItemGuids; }
	    }
		
	    private readonly List<SMDAuctionDealRecord> _DealRecord = new List<SMDAuctionDealRecord>();
	    [global::ProtoBuf.ProtoMember(2, Name=@"DealRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
	    public List<SMDAuctionDealRecord> DealRecord
	    {
		    get { return _DealRecord; }
	    }
	    
	    /// <summary>
	    /// protobuf-net calls this. It passes the field by ref so the shared helper can create and
	    /// store the extension in place when createIfMissing is true.
	    /// </summary>
	    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    {
		    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

    }
    
	[global::ProtoBuf.ProtoContract(Name=@"SMDAuctionDealRecord")]
	[global::System.Serializable]
	public class SMDAuctionDealRecord : global::ProtoBuf.IExtensible
	{
		public SMDAuctionDealRecord() {}
			
		private long _ItemGuid;
		/// <summary>
		/// IsRequired makes protobuf-net write the field even when it holds 0, so each deal record
		/// carries all nine fields on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ItemGuid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long ItemGuid
		{
			get { return _ItemGuid; }
			set { _ItemGuid = value; }
		}
		
		private int _ItemId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; }
		}
		
		private long _BeginTime;
		/// <summary>
		/// BeginTime uses TwosComplement while ItemGuid uses ZigZag, and the two encodings read
		/// each other's bytes differently. A 1 written as ZigZag arrives as 2 if read as
		/// TwosComplement, so a tag's format must not change once data exists.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"BeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long BeginTime
		{
			get { return _BeginTime; }
			set { _BeginTime = value; }
		}
		
		private int _Price;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		
		private int _State;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int State
		{
			get { return _State; }
			set { _State = value; }
		}
		
		private int _Count;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Count
		{
			get { return _Count; }
			set { _Count = value; }
		}
		
		private int _DealSysMsgType;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"DealSysMsgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DealSysMsgType
		{
			get { return _DealSysMsgType; }
			set { _DealSysMsgType = value; }
		}
		
		private long _BuyerGuid;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"BuyerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long BuyerGuid
		{
			get { return _BuyerGuid; }
			set { _BuyerGuid = value; }
		}
		
		private int _StartCount;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"StartCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StartCount
		{
			get { return _StartCount; }
			set { _StartCount = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
  
	
	[global::ProtoBuf.ProtoContract(Name=@"SMDAuctionItemRecord")]
	[global::System.Serializable]
	public class SMDAuctionItemRecord : global::ProtoBuf.IExtensible
	{
		public SMDAuctionItemRecord() {}
			
		private int _ItemId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private readonly List<SMDTimeIntervalRecord> _TimeIntervalRecord = new List<SMDTimeIntervalRecord>();

		/// <summary>
		/// Tag 4 identifies this list on the wire. The tag numbers, not the declaration order, must
		/// match what the other side reads.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"TimeIntervalRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDTimeIntervalRecord> TimeIntervalRecord
		{
			get { return _TimeIntervalRecord; }
		}
		
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	
	[global::ProtoBuf.ProtoContract(Name=@"SMDTimeIntervalRecord")]
	[global::System.Serializable]
	public class SMDTimeIntervalRecord : global::ProtoBuf.IExtensible
	{
		public SMDTimeIntervalRecord() {}
			
		private long _Price;
		/// <summary>
		/// Under TwosComplement a negative price takes ten bytes, while a value from 0 to 127 takes
		/// one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		
		private int _Count;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int Count
		{
			get { return _Count; }
			set { _Count = value; }
		}
		
		private int _Time;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Time
		{
			get { return _Time; }
			set { _Time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
