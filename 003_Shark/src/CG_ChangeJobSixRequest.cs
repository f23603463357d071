/*
 * A request/reply pair serialized by protobuf-net. CG_ChangeJobSixRequest_Ask sends a required
 * Type and an optional Index. GC_ChangeJobSixUnlockItem_Ret returns an optional
 * SMDChangeJobSixItemData with a required Type. Index is kept in a nullable int so that an unsent
 * Index differs from a sent 0, and protobuf-net checks IndexSpecified and ShouldSerializeIndex
 * before writing it.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"CG_ChangeJobSixRequest_Ask")]
    public class CG_ChangeJobSixRequest_Ask : IExtensible
    {
        private int _Type;
        /// <summary>
        /// Null means absent. The Index getter maps null to 0, so only IndexSpecified tells an
        /// unsent Index from a sent 0.
        /// </summary>
        private int? _Index;

        [ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        { get { return _Index ?? default(int); } set { _Index = value; } }

        /// <summary>
        /// The setter acts only when the requested state differs from the current one. Setting true
        /// on an absent value stores 0, and setting false clears it. For example, after Index=5,
        /// setting IndexSpecified=true still leaves 5.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool IndexSpecified
        { get { return _Index != null; } set { if (value == (_Index == null)) _Index = value ? this.Index : (int?)null; } }

        private bool ShouldSerializeIndex() { return IndexSpecified; }

        private void ResetIndex() { IndexSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GC_ChangeJobSixUnlockItem_Ret")]
    public class GC_ChangeJobSixUnlockItem_Ret : IExtensible
    {
        private SMDChangeJobSixItemData _ChangeJobSixItem = null;

        /// <summary>
        /// Optional with DefaultValue(null), so a reply with no item simply omits tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"ChangeJobSixItem", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SMDChangeJobSixItemData ChangeJobSixItem
        {
            get { return _ChangeJobSixItem; }
            set { _ChangeJobSixItem = value; }
        }

        private int _Type;

        /// <summary>
        /// Required, so Type is written even when it is 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
