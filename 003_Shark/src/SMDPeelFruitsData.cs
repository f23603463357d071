/*
 * Defines a protobuf-net message of four repeated lists, two of int and two of long, plus one
 * optional integer. The lists are readonly and filled in place by deserialization, and nothing in
 * the class ties their lengths together. JoinRew uses a nullable field with a Specified flag, so
 * it reads as 0 and is only written once set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDPeelFruitsData")]
	public class SMDPeelFruitsData : global::ProtoBuf.IExtensible
	{
		public SMDPeelFruitsData() {}
		
		private readonly System.Collections.Generic.List<int> _CompleteFlag = new System.Collections.Generic.List<int>();
		/// <summary>
		/// Under TwosComplement, long values are plain varints. A negative entry takes ten bytes,
		/// while a non-negative one takes only as many as its size needs.
		/// </summary>
		private readonly System.Collections.Generic.List<long> _OpenTime = new System.Collections.Generic.List<long>();
		
		private readonly System.Collections.Generic.List<long> _EndTime = new System.Collections.Generic.List<long>();
		private readonly System.Collections.Generic.List<int> _KnifeCount = new System.Collections.Generic.List<int>();
		
		private int? _JoinRew;
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// Not packed: each entry carries its own tag 1, so three flags cost three tag bytes plus
		/// their values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"CompleteFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> CompleteFlag
		{
			get { return _CompleteFlag; }
		}
		
		[global::ProtoBuf.ProtoMember(2, Name = @"OpenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<long> OpenTime
		{
			get { return _OpenTime; }
		}
		
		[global::ProtoBuf.ProtoMember(3, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<long> EndTime
		{
			get { return _EndTime; }
		}
		
		[global::ProtoBuf.ProtoMember(4, Name = @"KnifeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> KnifeCount
		{
			get { return _KnifeCount; }
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"JoinRew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JoinRew
		{
			get { return _JoinRew.GetValueOrDefault(0); }
			set { _JoinRew = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool JoinRewSpecified
		{
			get { return _JoinRew != null; }
		    // Setting true on an unset JoinRew stores 0. Setting false clears it, so
		    // ShouldSerializeJoinRew returns false and tag 5 is omitted.
		    set { if (value == (_JoinRew == null)) _JoinRew = value ? JoinRew : (int?)null; }
		}
		
		private void ResetJoinRew() { JoinRewSpecified = false; }
		private bool ShouldSerializeJoinRew() { return JoinRewSpecified; }
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
