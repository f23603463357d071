/*
 * Declares protobuf-net message contracts that carry integers, booleans, integer lists and nested
 * messages, with no behavior beyond storing values. Each class maps its properties to numbered
 * protobuf fields through ProtoMember, and protobuf-net reads and writes instances by those
 * numbers, not by property names. Scalar fields are marked required so they are written even at
 * zero, and lists are get-only and filled in place during decoding. Every class keeps unrecognized
 * fields in an extension object that is created only when needed, so they can be written back out.
 * Classes share no state, and a new instance is usable as is: ints are zero, bools false, lists
 * empty and nested messages null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark {
        /// <summary>
        /// The ProtoContract Name is the message name protobuf-net uses when it describes the type
        /// as a schema; the bytes on the wire carry only field numbers and values. This class
        /// numbers its sixteen fields 1 to 16 in declaration order, so a peer must use the same
        /// numbers for each field to read them.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"GC_ShenYuDataRet")]
        public class GC_ShenYuDataRet : global::ProtoBuf.IExtensible{
            /// <summary>
            /// Backing field for field 1; it stays 0 until a setter or the deserializer assigns it.
            /// </summary>
            private int _Camp;
            /// <summary>
            /// TwosComplement writes the int as a plain protobuf varint: a value of 2 becomes the
            /// key byte 0x08 (field 1, varint) then 0x02. Small non-negative values take one or two
            /// bytes, but any negative value is sign-extended to 64 bits and takes ten bytes.
            /// IsRequired makes protobuf-net write the field even when it is 0.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name=@"Camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Camp {
                get { return _Camp; }
                set { _Camp = value; }
            }
            private int _RedPoint;
            [ProtoMember(2, IsRequired = true, Name=@"RedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int RedPoint {
                get { return _RedPoint; }
                set { _RedPoint = value; }
            }
            private int _BluePoint;
            [ProtoMember(3, IsRequired = true, Name=@"BluePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int BluePoint {
                get { return _BluePoint; }
                set { _BluePoint = value; }
            }
            private int _YellowPoint;
            [ProtoMember(4, IsRequired = true, Name=@"YellowPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int YellowPoint {
                get { return _YellowPoint; }
                set { _YellowPoint = value; }
            }
            private int _RedFlagCount;
            [ProtoMember(5, IsRequired = true, Name=@"RedFlagCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int RedFlagCount {
                get { return _RedFlagCount; }
                set { _RedFlagCount = value; }
            }
            private int _BlueFlagCount;
            [ProtoMember(6, IsRequired = true, Name=@"BlueFlagCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int BlueFlagCount {
                get { return _BlueFlagCount; }
                set { _BlueFlagCount = value; }
            }
            private int _YellowFlagCount;
            [ProtoMember(7, IsRequired = true, Name=@"YellowFlagCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int YellowFlagCount {
                get { return _YellowFlagCount; }
                set { _YellowFlagCount = value; }
            }
            private int _NeutralFlagCount;
            [ProtoMember(8, IsRequired = true, Name=@"NeutralFlagCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int NeutralFlagCount {
                get { return _NeutralFlagCount; }
                set { _NeutralFlagCount = value; }
            }
            private int _ShenYuPoint;
            [ProtoMember(9, IsRequired = true, Name=@"ShenYuPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ShenYuPoint {
                get { return _ShenYuPoint; }
                set { _ShenYuPoint = value; }
            }
            private int _DailyGetPoint;
            [ProtoMember(10, IsRequired = true, Name=@"DailyGetPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int DailyGetPoint {
                get { return _DailyGetPoint; }
                set { _DailyGetPoint = value; }
            }
            private int _CaptureFlagCount;
            [ProtoMember(11, IsRequired = true, Name=@"CaptureFlagCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int CaptureFlagCount {
                get { return _CaptureFlagCount; }
                set { _CaptureFlagCount = value; }
            }
            private int _KillCount;
            [ProtoMember(12, IsRequired = true, Name=@"KillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int KillCount {
                get { return _KillCount; }
                set { _KillCount = value; }
            }
            private int _LastWeekPoint;
            [ProtoMember(13, IsRequired = true, Name=@"LastWeekPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int LastWeekPoint {
                get { return _LastWeekPoint; }
                set { _LastWeekPoint = value; }
            }
            private int _LastWeekResult;
            [ProtoMember(14, IsRequired = true, Name=@"LastWeekResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int LastWeekResult {
                get { return _LastWeekResult; }
                set { _LastWeekResult = value; }
            }
            /// <summary>
            /// The list is created with the object and has no setter, so the property is never
            /// null. Deserialization adds decoded values to this same list through the getter
            /// instead of replacing it.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _ShenYuFengHaoReward = new global::System.Collections.Generic.List<int>();
            /// <summary>
            /// Without IsRequired or IsPacked, each element goes out under its own key, and an
            /// empty list writes nothing. For elements 3 and 7 the bytes are 0x78 0x03 0x78 0x07,
            /// because field 15 shifted left by three is 120 (0x78).
            /// </summary>
            [ProtoMember(15, Name=@"ShenYuFengHaoReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> ShenYuFengHaoReward {
                get { return _ShenYuFengHaoReward; }
            }
            private int _MaxDayCount;
            /// <summary>
            /// Field numbers of 16 and above need a two-byte key: 16 shifted left by three is 128,
            /// encoded as the varint 0x80 0x01. A value of 5 therefore takes three bytes in total.
            /// </summary>
            [ProtoMember(16, IsRequired = true, Name=@"MaxDayCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int MaxDayCount {
                get { return _MaxDayCount; }
                set { _MaxDayCount = value; }
            }
            /// <summary>
            /// Holds fields whose numbers this class does not declare. It stays null until
            /// protobuf-net asks for it with createIfMissing set.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Explicit implementation of IExtensible. Extensible.GetExtensionObject receives the
            /// field by ref, so it can create the extension holder and store it here when
            /// createIfMissing is true. Each class below repeats this member with its own field.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }


        /// <summary>
        /// Carries one required int at field 1. An Id of 5 encodes as 0x08 0x05, and an Id of 0 is
        /// still sent as 0x08 0x00 because of IsRequired.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"CG_RequestShenYuFengHaoReward")]
        public class CG_RequestShenYuFengHaoReward : global::ProtoBuf.IExtensible{
            private int _Id;
            [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Id {
                get { return _Id; }
                set { _Id = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Holds three values that also appear in GC_ShenYuDataRet, but under different numbers:
        /// ShenYuPoint is field 1 here and field 9 there. The two types therefore cannot decode
        /// each other's bytes field for field.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"GC_ShenYuDataOnLogin")]
        public class GC_ShenYuDataOnLogin : global::ProtoBuf.IExtensible{
            private int _ShenYuPoint;
            [ProtoMember(1, IsRequired = true, Name=@"ShenYuPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ShenYuPoint {
                get { return _ShenYuPoint; }
                set { _ShenYuPoint = value; }
            }
            /// <summary>
            /// Same get-only list pattern as in GC_ShenYuDataRet, but at field 2 in this class.
            /// Callers fill it with Add or AddRange.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _ShenYuFengHaoReward = new global::System.Collections.Generic.List<int>();
            [ProtoMember(2, Name=@"ShenYuFengHaoReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> ShenYuFengHaoReward {
                get { return _ShenYuFengHaoReward; }
            }
            private int _LastWeekPoint;
            [ProtoMember(3, IsRequired = true, Name=@"LastWeekPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int LastWeekPoint {
                get { return _LastWeekPoint; }
                set { _LastWeekPoint = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// A single required int at field 1. Its bytes look the same as those of any other one-int
        /// message at field 1; only the type chosen at decode time tells them apart.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"GC_SyncShenYuPoint")]
        public class GC_SyncShenYuPoint : global::ProtoBuf.IExtensible{
            private int _ShenYuPoint;
            [ProtoMember(1, IsRequired = true, Name=@"ShenYuPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ShenYuPoint {
                get { return _ShenYuPoint; }
                set { _ShenYuPoint = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Has the same layout as CG_RequestShenYuFengHaoReward, one required int named Id at field
        /// 1. Bytes written by either type decode into the other with the same Id.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"GC_ReceiveShenYuFengHaoReward")]
        public class GC_ReceiveShenYuFengHaoReward : global::ProtoBuf.IExtensible{
            private int _Id;
            [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Id {
                get { return _Id; }
                set { _Id = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Two required ints at fields 1 and 2. Both are always written, so the smallest message is
        /// four bytes: 0x08 0x00 0x10 0x00.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"SS_RefreshWorldServerLevel")]
        public class SS_RefreshWorldServerLevel : global::ProtoBuf.IExtensible{
            private int _Level;
            [ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Level {
                get { return _Level; }
                set { _Level = value; }
            }
            private int _WorldServerType;
            [ProtoMember(2, IsRequired = true, Name=@"WorldServerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int WorldServerType {
                get { return _WorldServerType; }
                set { _WorldServerType = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Level shares field 1 with SS_RefreshWorldServerLevel. If bytes of that message were
        /// decoded as this type, Level would be filled and field 2 would go to the extension
        /// object.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"GC_UpdateOtherWorldLevel")]
        public class GC_UpdateOtherWorldLevel : global::ProtoBuf.IExtensible{
            private int _Level;
            [ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Level {
                get { return _Level; }
                set { _Level = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Mixes two required ints at fields 1 and 3 with a repeated int list at field 2. The list
        /// may be empty, and then only the two required fields are written.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"SS_RefreshWanMoMiJingBoss")]
        public class SS_RefreshWanMoMiJingBoss : global::ProtoBuf.IExtensible{
            private int _SceneId;
            [ProtoMember(1, IsRequired = true, Name=@"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int SceneId {
                get { return _SceneId; }
                set { _SceneId = value; }
            }
            /// <summary>
            /// Read-only reference, always created with the object. Decoding appends into it, and
            /// senders populate it with Add because there is no setter.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _BossId = new global::System.Collections.Generic.List<int>();
            [ProtoMember(2, Name=@"BossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> BossId {
                get { return _BossId; }
            }
            private int _WorldServerType;
            [ProtoMember(3, IsRequired = true, Name=@"WorldServerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int WorldServerType {
                get { return _WorldServerType; }
                set { _WorldServerType = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Its fields 1 and 2 match fields 1 and 2 of SS_RefreshWanMoMiJingBoss. Copying between
        /// the two means assigning SceneId and adding each BossId entry, since BossId has no
        /// setter.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"GC_WanMoMiJingRefresh")]
        public class GC_WanMoMiJingRefresh : global::ProtoBuf.IExtensible{
            private int _SceneId;
            [ProtoMember(1, IsRequired = true, Name=@"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int SceneId {
                get { return _SceneId; }
                set { _SceneId = value; }
            }
            /// <summary>
            /// Each boss id is written as its own key and varint, so three ids with small values
            /// cost six bytes. Negative ids cost ten bytes each.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _BossId = new global::System.Collections.Generic.List<int>();
            [ProtoMember(2, Name=@"BossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> BossId {
                get { return _BossId; }
            }

            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Three required ints at fields 1 to 3, all written even when zero.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"CG_Dreamland_Ask")]
        public class CG_Dreamland_Ask : global::ProtoBuf.IExtensible{
            private int _Type;
            [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Type {
                get { return _Type; }
                set { _Type = value; }
            }
            private int _TableId;
            [ProtoMember(2, IsRequired = true, Name=@"TableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int TableId {
                get { return _TableId; }
                set { _TableId = value; }
            }
            private int _TableId2;
            [ProtoMember(3, IsRequired = true, Name=@"TableId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int TableId2 {
                get { return _TableId2; }
                set { _TableId2 = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Pairs required ints at fields 1, 3 and 4 with a nested message at field 2.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"GC_DreamlandBase_Ret")]
        public class GC_DreamlandBase_Ret : global::ProtoBuf.IExtensible{
            private int _Type;
            [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Type {
                get { return _Type; }
                set { _Type = value; }
            }
            /// <summary>
            /// A reference-type field with no initializer, so Data is null until it is assigned or
            /// decoded.
            /// </summary>
            private SMDDreamlandBase _Data;
            /// <summary>
            /// DataFormat.Default on a class type writes Data as a length-delimited embedded
            /// message: key 0x12 (field 2, wire type 2), then the byte length, then the nested
            /// message's own fields. Its contents depend on SMDDreamlandBase.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public SMDDreamlandBase Data {
                get { return _Data; }
                set { _Data = value; }
            }
            private int _Opt1;
            [ProtoMember(3, IsRequired = true, Name=@"Opt1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Opt1 {
                get { return _Opt1; }
                set { _Opt1 = value; }
            }
            private int _Opt2;
            [ProtoMember(4, IsRequired = true, Name=@"Opt2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Opt2 {
                get { return _Opt2; }
                set { _Opt2 = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Same shape as fields 1 and 2 of GC_DreamlandBase_Ret, but its nested message type is
        /// SMDDreamlandFetter.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"GC_DreamlandFetter_Ret")]
        public class GC_DreamlandFetter_Ret : global::ProtoBuf.IExtensible{
            private int _Type;
            [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Type {
                get { return _Type; }
                set { _Type = value; }
            }
            /// <summary>
            /// Null until set or decoded, like Data in GC_DreamlandBase_Ret; the encoding rule
            /// described there applies here as well.
            /// </summary>
            private SMDDreamlandFetter _Data;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public SMDDreamlandFetter Data {
                get { return _Data; }
                set { _Data = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Its only field is a repeated int list, so an instance with an empty rewardStatus
        /// serializes to zero bytes.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"GC_ChengZhanLibao_Ret")]
        public class GC_ChengZhanLibao_Ret : global::ProtoBuf.IExtensible{
            private readonly global::System.Collections.Generic.List<int> _rewardStatus = new global::System.Collections.Generic.List<int>();
            [ProtoMember(1, Name=@"rewardStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> rewardStatus {
                get { return _rewardStatus; }
            }

            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        /// <summary>
        /// One required int named IdData at field 1, encoded like the single-field messages above.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"CG_ChengZhangLibao_Ask")]
        public class CG_ChengZhangLibao_Ask : global::ProtoBuf.IExtensible{
            private int _IdData;
            [ProtoMember(1, IsRequired = true, Name=@"IdData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int IdData {
                get { return _IdData; }
                set { _IdData = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Carries one required bool at field 1.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"GC_ChengZhangLibaoAdd_Ret")]
        public class GC_ChengZhangLibaoAdd_Ret : global::ProtoBuf.IExtensible{
            private bool _isTake;
            /// <summary>
            /// DataFormat.Default on a bool writes a varint 0 or 1: true encodes as 0x08 0x01, and
            /// false as 0x08 0x00 because IsRequired forces it out.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name=@"isTake", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isTake {
                get { return _isTake; }
                set { _isTake = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Combines a required bool at field 1, a repeated int list at field 2 and a required int
        /// at field 3. Its smallest encoding is 0x08 0x00 0x18 0x00 when the list is empty.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"GC_WuShuangLibao_Ret")]
        public class GC_WuShuangLibao_Ret : global::ProtoBuf.IExtensible{
            private bool _isTakeAdd;
            [ProtoMember(1, IsRequired = true, Name=@"isTakeAdd", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isTakeAdd {
                get { return _isTakeAdd; }
                set { _isTakeAdd = value; }
            }
            /// <summary>
            /// Get-only and never null, like the other lists here. Each element is written under
            /// key 0x10.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _rewardStatus = new global::System.Collections.Generic.List<int>();
            [ProtoMember(2, Name=@"rewardStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> rewardStatus {
                get { return _rewardStatus; }
            }
  
            /// <summary>
            /// Field 3 as a varint uses key 0x18; a value of 1 encodes as 0x18 0x01.
            /// </summary>
            private int _indexData;
            [ProtoMember(3, IsRequired = true, Name=@"indexData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int indexData {
                get { return _indexData; }
                set { _indexData = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Uses the same field names, numbers and formats as GC_WuShuangLibao_Ret, so their bytes
        /// are interchangeable and only the receiving type differs.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"GC_ShenWangLibao_Ret")]
        public class GC_ShenWangLibao_Ret : global::ProtoBuf.IExtensible{
            private bool _isTakeAdd;
            [ProtoMember(1, IsRequired = true, Name=@"isTakeAdd", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isTakeAdd {
                get { return _isTakeAdd; }
                set { _isTakeAdd = value; }
            }
            private readonly global::System.Collections.Generic.List<int> _rewardStatus = new global::System.Collections.Generic.List<int>();
            [ProtoMember(2, Name=@"rewardStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> rewardStatus {
                get { return _rewardStatus; }
            }
  
            private int _indexData;
            [ProtoMember(3, IsRequired = true, Name=@"indexData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int indexData {
                get { return _indexData; }
                set { _indexData = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// A request carrying a required int at field 1 and a required bool at field 2.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"CG_ZhanLingLibao_Ask")]
        public class CG_ZhanLingLibao_Ask : global::ProtoBuf.IExtensible{
            private int _IdData;
            [ProtoMember(1, IsRequired = true, Name=@"IdData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int IdData {
                get { return _IdData; }
                set { _IdData = value; }
            }
            /// <summary>
            /// Key 0x10 followed by 0 or 1; with IdData 4 and isTakeAdd true the message is 0x08
            /// 0x04 0x10 0x01.
            /// </summary>
            private bool _isTakeAdd;
            [ProtoMember(2, IsRequired = true, Name=@"isTakeAdd", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isTakeAdd {
                get { return _isTakeAdd; }
                set { _isTakeAdd = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
