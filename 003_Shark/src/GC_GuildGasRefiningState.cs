/*
 * Protobuf-net message contract with one optional bool, NeedOpenUI at tag 1, stored in a nullable
 * field so that absent and false can be told apart; protobuf-net calls ShouldSerializeNeedOpenUI
 * and omits the field while it is unset.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_GuildGasRefiningState")]
    [Serializable]
    public class GC_GuildGasRefiningState : global::ProtoBuf.IExtensible
    {

        private bool? _NeedOpenUI;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NeedOpenUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool NeedOpenUI
        {
            get { return _NeedOpenUI ?? default(bool); }
            set { _NeedOpenUI = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool NeedOpenUISpecified
        {
            get { return _NeedOpenUI != null; }
            // Setting true on an unset field stores an explicit false; setting false discards any
            // value; requests matching the current state do nothing.
            set { if (value == (_NeedOpenUI == null)) _NeedOpenUI = value ? NeedOpenUI : (bool?)null; }
        }
        private bool ShouldSerializeNeedOpenUI() => NeedOpenUISpecified;
        private void ResetNeedOpenUI() => NeedOpenUISpecified = false;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
