/*
 * Carries one player's details for a rank view as a protobuf-net message: identity and rank
 * numbers, appearance model IDs, equipment, colour and record lists, and an optional face data
 * object. Fields 1 to 9 are optional scalars, each paired with a Specified flag that decides
 * whether the value goes on the wire. Fields 12 to 16 are required and always written. The lists
 * are created with the object and filled in place when a message is read, and unknown fields are
 * kept so a message can be read and written again without losing them.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using Shark;
namespace Shark {
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RankViewPlayerInfo")]
	public partial class GC_RankViewPlayerInfo : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Each optional scalar follows one pattern: a backing value plus a Specified flag.
		/// protobuf-net writes the field only when the flag is true, and sets the flag when the
		/// field arrives. The setter does not touch the flag, so assigning guid without setting
		/// guidSpecified leaves it off the wire.
		/// </summary>
		private long _guid;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative guid costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long guid {
			get { return _guid; }
			set { _guid = value; }
		}
		public bool guidSpecified { get; set; }

		private int _rankId;
		/// <summary>
		/// The ProtoMember numbers are the wire tags shared with the peer that builds or reads this
		/// message; renumbering or reusing one breaks decoding on the other side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankId {
			get { return _rankId; }
			set { _rankId = value; }
		}
		public bool rankIdSpecified { get; set; }

		private int _wing;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int wing {
			get { return _wing; }
			set { _wing = value; }
		}
		public bool wingSpecified { get; set; }

		private int _occupation;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"occupation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int occupation {
			get { return _occupation; }
			set { _occupation = value; }
		}
		public bool occupationSpecified { get; set; }

		private int _horse;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"horse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int horse {
			get { return _horse; }
			set { _horse = value; }
		}
		public bool horseSpecified { get; set; }

		/// <summary>
		/// The list has no setter: protobuf-net appends decoded items to this same instance. An
		/// empty list writes nothing for tag 6, so a receiver gets an empty list, not null.
		/// </summary>
		private readonly List<ChatShowEquip> _OtherEquipList = new List<ChatShowEquip>();
		[global::ProtoBuf.ProtoMember(6, Name=@"OtherEquipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ChatShowEquip> OtherEquipList {
			get { return _OtherEquipList; }
		}

		private long _fighting;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long fighting {
			get { return _fighting; }
			set { _fighting = value; }
		}
		public bool fightingSpecified { get; set; }

		private int _starSoul;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"starSoul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int starSoul {
			get { return _starSoul; }
			set { _starSoul = value; }
		}
		public bool starSoulSpecified { get; set; }

		private int _onlineState;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"onlineState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int onlineState {
			get { return _onlineState; }
			set { _onlineState = value; }
		}
		public bool onlineStateSpecified { get; set; }

		/// <summary>
		/// Null by default. With DefaultValue(null), a null reference is skipped when writing, and
		/// an absent field leaves it null after reading, so callers must check it before use.
		/// </summary>
		private SMDKneadFaceFinalData _KneadFaceFinalData = null;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"KneadFaceFinalData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SMDKneadFaceFinalData KneadFaceFinalData {
			get { return _KneadFaceFinalData; }
			set { _KneadFaceFinalData = value; }
		}

		private readonly List<AvatarColorInfo> _AvatarColorInfo = new List<AvatarColorInfo>();
		[global::ProtoBuf.ProtoMember(11, Name=@"AvatarColorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<AvatarColorInfo> AvatarColorInfo {
			get { return _AvatarColorInfo; }
		}

		/// <summary>
		/// Fields 12 to 16 are required and have no Specified flag, so they are written on every
		/// message, zero included.
		/// </summary>
		private int _ClothModelID;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"ClothModelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ClothModelID {
			get { return _ClothModelID; }
			set { _ClothModelID = value; }
		}

		private int _WeaponModelID;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"WeaponModelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WeaponModelID {
			get { return _WeaponModelID; }
			set { _WeaponModelID = value; }
		}

		private int _HairModelID;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"HairModelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HairModelID {
			get { return _HairModelID; }
			set { _HairModelID = value; }
		}

		private int _Sex;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Sex {
			get { return _Sex; }
			set { _Sex = value; }
		}

		private int _WarPetTableId;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"WarPetTableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WarPetTableId {
			get { return _WarPetTableId; }
			set { _WarPetTableId = value; }
		}

		private readonly List<SMDMaiDianData> _MaiDianList = new List<SMDMaiDianData>();
		[global::ProtoBuf.ProtoMember(17, Name=@"MaiDianList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDMaiDianData> MaiDianList {
			get { return _MaiDianList; }
		}

		/// <summary>
		/// Holds fields whose tags are not declared here; GetExtensionObject creates it only when
		/// createIfMissing is true, and its contents are written back out when the message is
		/// serialized.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} 
}
