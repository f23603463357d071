/*
 * Two-field protobuf-net message carrying a realm practice id and its level, both optional.
 */
using System;
using ProtoBuf;
using Shark;
namespace Shark {
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RealmPractice")]
	public partial class GC_RealmPractice : global::ProtoBuf.IExtensible {
		/// <summary>
		/// The setter does not set RealmPracticeIdSpecified, and the field is written only when
		/// that flag is true, so a sender must set both. A receiver can use the flag to tell a sent
		/// zero from an absent field.
		/// </summary>
		private int _RealmPracticeId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RealmPracticeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RealmPracticeId {
			get { return _RealmPracticeId; }
			set { _RealmPracticeId = value; }
		}
		public bool RealmPracticeIdSpecified { get; set; }

		private int _RealmPracticeLevel;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RealmPracticeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RealmPracticeLevel {
			get { return _RealmPracticeLevel; }
			set { _RealmPracticeLevel = value; }
		}
		public bool RealmPracticeLevelSpecified { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} 
}
