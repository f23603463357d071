/*
 * Reply message for a realm promotion, holding only a required result code taken from the nested
 * OprResult enum.
 */
using System;
using ProtoBuf;
using Shark;
namespace Shark {
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RealmPromote_Ret")]
	public partial class GC_RealmPromote_Ret : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Required, so the code is always written. Because success is 0, a newly constructed reply
		/// reports success unless result is assigned.
		/// </summary>
		private Shark.GC_RealmPromote_Ret.OprResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Shark.GC_RealmPromote_Ret.OprResult result {
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Members travel as varints of their integer values, so renumbering any of 0 to 4 changes
		/// what the peer decodes.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"OprResult")]
		public enum OprResult {

			[global::ProtoBuf.ProtoEnum(Name=@"success")]
			success = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"failed")]
			failed = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"noEnoughMoney")]
			noEnoughMoney = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"noEnoughConditions")]
			noEnoughConditions = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"isMaxLvl")]
			isMaxLvl = 4
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} 
}
