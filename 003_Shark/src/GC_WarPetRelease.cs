/*
 * A protobuf-net message with an optional Guid at field 1 and an optional 64-bit CurrIntegral at
 * field 2. Each sits behind a nullable backing field with Specified, ShouldSerialize and Reset
 * members. The two fields are independent, so either can be sent without the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_WarPetRelease")]
    public class GC_WarPetRelease : global::ProtoBuf.IExtensible
    {
        public GC_WarPetRelease() {}
        private long? _Guid;
        /// <summary>
        /// ProtoMember is the same attribute as ProtoMemberAttribute on the other members, written
        /// without the suffix C# lets it drop.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid ?? default(long); }
            set { _Guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuidSpecified
        {
            get { return _Guid != null; }
            set { if (value == (_Guid == null)) _Guid = value ? this.Guid : (long?)null; }
        }
        private bool ShouldSerializeGuid() { return GuidSpecified; }
        private void ResetGuid() { GuidSpecified = false; }
      
        private long? _CurrIntegral;
        /// <summary>
        /// TwosComplement stores the long as a plain varint, so a negative CurrIntegral costs ten
        /// bytes while small positives take one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"CurrIntegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CurrIntegral
        {
            // An unset value reads as 0, so use CurrIntegralSpecified to tell missing from zero.
            get { return _CurrIntegral ?? default(long); }
            set { _CurrIntegral = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurrIntegralSpecified
        {
            get { return _CurrIntegral != null; }
            set { if (value == (_CurrIntegral == null)) _CurrIntegral = value ? this.CurrIntegral : (long?)null; }
        }
        private bool ShouldSerializeCurrIntegral() { return CurrIntegralSpecified; }
        private void ResetCurrIntegral() { CurrIntegralSpecified = false; }
    
      
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#endregion
