/*
 * Message with one required float rate, plus the usual store for unrecognised fields.
 */
using System;
using ProtoBuf;
using Shark;
namespace Shark {
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RebateRate")]
	public partial class GC_RebateRate : global::ProtoBuf.IExtensible {
		/// <summary>
		/// FixedSize sends the float as four bytes whatever its value; being required, 0 is still
		/// written.
		/// </summary>
		private float _RebateRate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RebateRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float RebateRate {
			get { return _RebateRate; }
			set { _RebateRate = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} 
}
