/*
 * Holds a protobuf message named CG_CombatPetReward with two optional integers: Type at field 1
 * and RewardParam at field 2. Each value sits in a nullable backing field. An unset field reads as
 * 0 through its property, and its Specified flag tells an absent value from an explicit 0.
 * protobuf-net calls the ShouldSerialize methods so that absent fields are skipped on write.
 * Unknown fields met on read are kept in the extension object so they survive a round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    // cg_combatpetreward
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_CombatPetReward")]
    public partial class CG_CombatPetReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means field 1 was neither set nor read; assigning Type, even 0, makes it present on
        /// the wire.
        /// </summary>
        private int? _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type ?? default(int); }
            set { _Type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified
        {
            get { return _Type != null; }
            // Acts only when the requested state differs from the current one. With _Type null,
            // setting true stores this.Type, which is 0. With _Type at 7, setting false nulls it
            // and setting true keeps 7.
            set { if (value == (_Type == null)) _Type = value ? this.Type : (int?)null; }
        }
        private bool ShouldSerializeType() { return TypeSpecified; }
        private void ResetType() { TypeSpecified = false; }

        private int? _RewardParam;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RewardParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardParam
        {
            get { return _RewardParam ?? default(int); }
            set { _RewardParam = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RewardParamSpecified
        {
            get { return _RewardParam != null; }
            set { if (value == (_RewardParam == null)) _RewardParam = value ? this.RewardParam : (int?)null; }
        }
        private bool ShouldSerializeRewardParam() { return RewardParamSpecified; }
        private void ResetRewardParam() { RewardParamSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
