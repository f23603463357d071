/*
 * Carries two optional integers as a protobuf-net message. Each is kept in a nullable backing
 * field, so an unset field differs from one set to 0. Any assignment to a property marks it
 * present. Before writing, the serializer calls ShouldSerialize, which reads the Specified flag,
 * and Reset clears the value.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_CancelMondayLuckDrawNewIcon_Ask")]
	public class CG_CancelMondayLuckDrawNewIcon_Ask : global::ProtoBuf.IExtensible
	{
		public CG_CancelMondayLuckDrawNewIcon_Ask() {}
		
		private int? _RewardType = default(int?);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RewardType
		{
			// An absent value reads as 0, so check RewardTypeSpecified when 0 could be a real
			// value.
			get { return _RewardType ?? default(int); }
			set { _RewardType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RewardTypeSpecified
		{
			get { return _RewardType != null; }
			// Changes state only when the flag flips: true on an absent field stores 0, and false
			// discards the value.
			set { if (value == (_RewardType == null)) _RewardType = value ? this.RewardType : (int?)null; }
		}
		private bool ShouldSerializeRewardType() { return RewardTypeSpecified; }
		private void ResetRewardType() { RewardTypeSpecified = false; }

		private int? _ItemID = default(int?);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemID
		{
			get { return _ItemID ?? default(int); }
			set { _ItemID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ItemIDSpecified
		{
			get { return _ItemID != null; }
			set { if (value == (_ItemID == null)) _ItemID = value ? this.ItemID : (int?)null; }
		}
		private bool ShouldSerializeItemID() { return ItemIDSpecified; }
		private void ResetItemID() { ItemIDSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
