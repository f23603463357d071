/*
 * Message pairing a list of integer reward states with a required MarryLovePoints count.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Shark;
namespace Shark {
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ReceiveMarryReward")]
	public partial class GC_ReceiveMarryReward : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Repeated int32 under tag 1 with no packing option set, so each entry is written with its
		/// own tag. Read values are appended to this same list instance.
		/// </summary>
		private readonly List<int> _MarryRewardState = new List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"MarryRewardState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> MarryRewardState {
			get { return _MarryRewardState; }
		}

		/// <summary>
		/// Required: written on every message, even as 0.
		/// </summary>
		private int _MarryLovePoints;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MarryLovePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MarryLovePoints {
			get { return _MarryLovePoints; }
			set { _MarryLovePoints = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} 
}
