/*
 * Holds a protobuf message named CG_UpdateWanGuPropExp with two optional fields: IsQuick, a bool
 * at field 1, and UseMoneyType, an int at field 2. Each nullable backing field makes absence
 * visible through its Specified flag. The ShouldSerialize methods let protobuf-net omit whatever
 * was never set, so a receiver can tell false or 0 from missing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    // cg_updatewangupropexp
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_UpdateWanGuPropExp")]
    public partial class CG_UpdateWanGuPropExp : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null means absent; the IsQuick getter then yields false, the same as an explicit false,
        /// so check IsQuickSpecified to tell them apart.
        /// </summary>
        private bool? _IsQuick;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"IsQuick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsQuick
        {
            get { return _IsQuick ?? default(bool); }
            set { _IsQuick = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsQuickSpecified
        {
            get { return _IsQuick != null; }
            // Setting IsQuickSpecified true on an absent value stores false; setting it false
            // drops the value, so it is no longer written.
            set { if (value == (_IsQuick == null)) _IsQuick = value ? this.IsQuick : (bool?)null; }
        }
        private bool ShouldSerializeIsQuick() { return IsQuickSpecified; }
        private void ResetIsQuick() { IsQuickSpecified = false; }

        private int? _UseMoneyType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"UseMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int UseMoneyType
        {
            get { return _UseMoneyType ?? default(int); }
            set { _UseMoneyType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool UseMoneyTypeSpecified
        {
            get { return _UseMoneyType != null; }
            set { if (value == (_UseMoneyType == null)) _UseMoneyType = value ? this.UseMoneyType : (int?)null; }
        }
        private bool ShouldSerializeUseMoneyType() { return UseMoneyTypeSpecified; }
        private void ResetUseMoneyType() { UseMoneyTypeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
