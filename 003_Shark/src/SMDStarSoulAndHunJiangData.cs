/*
 * Defines protobuf-net messages for star soul and HunJiang state. The outer record holds four
 * repeated nested-message lists plus five int scalars and one long scalar; SMDStarSoulDataUnit is
 * the entry type for its first list. Lists are created once, exposed without setters, and filled
 * in place when data is read. Scalars are plain ZigZag fields marked not required, so any that
 * hold 0 are left off the wire and read back as 0.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDStarSoulAndHunJiangData")]
    public class SMDStarSoulAndHunJiangData : global::ProtoBuf.IExtensible
    {
        public SMDStarSoulAndHunJiangData()
        {
        }

        /// <summary>
        /// The four lists use tags 1 to 4 in declaration order. Each item is written as its own
        /// nested message, so an empty list adds no bytes.
        /// </summary>
        private readonly System.Collections.Generic.List<SMDStarSoulDataUnit> _StarSoulData = new System.Collections.Generic.List<SMDStarSoulDataUnit>();
        private readonly System.Collections.Generic.List<SMDHunJiangShangZhenUnit> _HunJiangShangZhenList = new System.Collections.Generic.List<SMDHunJiangShangZhenUnit>();
        private readonly System.Collections.Generic.List<SMDHunJiangItemUnit> _HunJiangBagList = new System.Collections.Generic.List<SMDHunJiangItemUnit>();
        private readonly System.Collections.Generic.List<SMDHunJiangJiBanUnit> _HunJiangJiBanList = new System.Collections.Generic.List<SMDHunJiangJiBanUnit>();
        /// <summary>
        /// These are plain fields with no nullable backing, so there is no Specified flag and a
        /// value set to 0 looks the same as an unset field.
        /// </summary>
        private int _HunJiangXunBaoValue;

        private int _HunJiangXunBaoAdvanceValue;

        private int _HunJiangXunBaoFreeCount;

        /// <summary>
        /// This is the only 64-bit scalar here. ZigZag keeps a small negative value short, while a
        /// positive value costs about one extra bit over two's complement.
        /// </summary>
        private long _HunJiangXunBaoLastFreeTime;

        private int _HunJiangJuHunFreeCount;

        private int _HunJiangJuHunLeftCount;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, Name = @"StarSoulData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SMDStarSoulDataUnit> StarSoulData
        {
            get { return _StarSoulData; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"HunJiangShangZhenList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SMDHunJiangShangZhenUnit> HunJiangShangZhenList
        {
            get { return _HunJiangShangZhenList; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"HunJiangBagList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SMDHunJiangItemUnit> HunJiangBagList
        {
            get { return _HunJiangBagList; }
        }

        [global::ProtoBuf.ProtoMember(4, Name = @"HunJiangJiBanList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SMDHunJiangJiBanUnit> HunJiangJiBanList
        {
            get { return _HunJiangJiBanList; }
        }

        /// <summary>
        /// IsRequired false on a plain int: a value of 0 is skipped on write, and after reading the
        /// field holds 0 either way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"HunJiangXunBaoValue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int HunJiangXunBaoValue
        {
            get { return _HunJiangXunBaoValue; }
            set { _HunJiangXunBaoValue = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"HunJiangXunBaoAdvanceValue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int HunJiangXunBaoAdvanceValue
        {
            get { return _HunJiangXunBaoAdvanceValue; }
            set { _HunJiangXunBaoAdvanceValue = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"HunJiangXunBaoFreeCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int HunJiangXunBaoFreeCount
        {
            get { return _HunJiangXunBaoFreeCount; }
            set { _HunJiangXunBaoFreeCount = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"HunJiangXunBaoLastFreeTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long HunJiangXunBaoLastFreeTime
        {
            get { return _HunJiangXunBaoLastFreeTime; }
            set { _HunJiangXunBaoLastFreeTime = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"HunJiangJuHunFreeCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int HunJiangJuHunFreeCount
        {
            get { return _HunJiangJuHunFreeCount; }
            set { _HunJiangJuHunFreeCount = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"HunJiangJuHunLeftCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int HunJiangJuHunLeftCount
        {
            get { return _HunJiangJuHunLeftCount; }
            set { _HunJiangJuHunLeftCount = value; }
        }

        /// <summary>
        /// Returns the stored extension object, creating one only when createIfMissing is true.
        /// This gives protobuf-net a place to keep fields this class does not declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One star soul entry: an id and a level that are always written, plus a list of skill ints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDStarSoulDataUnit")]
    public class SMDStarSoulDataUnit : global::ProtoBuf.IExtensible
    {
        public SMDStarSoulDataUnit()
        {
        }

        /// <summary>
        /// Readonly, so it is never null. Reading a message adds its skill values to whatever the
        /// instance already holds.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _SkillList = new System.Collections.Generic.List<int>();
        private int _Id;
        private int _Level;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// IsRequired writes Id even when 0, so tag 1 is always present in the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        /// <summary>
        /// ZigZag on a repeated int encodes each element that way, one tag per element, since the
        /// list is not packed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"SkillList", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public System.Collections.Generic.List<int> SkillList
        {
            get { return _SkillList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
