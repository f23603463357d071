/*
 * Holds a protobuf message named GC_UpdateWanGuPropExp with two required integers, CurExp and
 * Level, a repeated integer list, CriticalCount, and two optional fields, MoneyCost and IsQuick.
 * The required pair always goes on the wire, even as 0. Each optional field is written only when
 * its nullable backing field holds a value, which its Specified flag and ShouldSerialize method
 * report to protobuf-net.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    // gc_updatewangupropexp
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_UpdateWanGuPropExp")]
    public partial class GC_UpdateWanGuPropExp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Plain int with IsRequired = true: there is no absent state, so an unassigned CurExp is
        /// sent as 0.
        /// </summary>
        private int _CurExp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CurExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurExp
        {
            get { return _CurExp; }
            set { _CurExp = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// Readonly and created up front, so the list is never null and has no setter; protobuf-net
        /// adds decoded values into it, and callers fill it with Add.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _CriticalCount = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Not packed, so each integer gets its own field-3 tag: three values write three tagged
        /// varints, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"CriticalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> CriticalCount
        {
            get { return _CriticalCount; }
        }

        private int? _MoneyCost;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"MoneyCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MoneyCost
        {
            get { return _MoneyCost ?? default(int); }
            set { _MoneyCost = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MoneyCostSpecified
        {
            get { return _MoneyCost != null; }
            // Setting true on an absent MoneyCost stores 0; setting false clears it.
            set { if (value == (_MoneyCost == null)) _MoneyCost = value ? this.MoneyCost : (int?)null; }
        }
        private bool ShouldSerializeMoneyCost() { return MoneyCostSpecified; }
        private void ResetMoneyCost() { MoneyCostSpecified = false; }

        private bool? _IsQuick;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"IsQuick", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_IsQuick == null)) _IsQuick = value ? this.IsQuick : (bool?)null; }
        }
        private bool ShouldSerializeIsQuick() { return IsQuickSpecified; }
        private void ResetIsQuick() { IsQuickSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
