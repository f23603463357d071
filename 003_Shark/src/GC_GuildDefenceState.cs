/*
 * Protobuf-net message contract mixing optional scalars with repeated lists. Each optional scalar
 * sits in a nullable backing field: the public property reads the type's default when unset, the
 * matching Specified property reports and toggles whether a value is present, and ShouldSerializeX
 * lets protobuf-net skip unset fields. The three Flag lists at tags 7 to 9 are plain repeated
 * fields with no presence flag; an empty list simply writes nothing. Unknown fields are kept in
 * extensionObject.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_GuildDefenceState")]
    [Serializable]
    public class GC_GuildDefenceState : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null means the field was absent on the wire or never assigned; any assignment through
        /// NeedOpenUI, even false, makes it present.
        /// </summary>
        private bool? _NeedOpenUI;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NeedOpenUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool NeedOpenUI
        {
            // Unset reads as false, so use NeedOpenUISpecified to tell an absent field from an
            // explicit false.
            get { return _NeedOpenUI ?? default(bool); }
            set { _NeedOpenUI = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool NeedOpenUISpecified
        {
            get { return _NeedOpenUI != null; }
            // Only acts when the request differs from the current state. Example: with _NeedOpenUI
            // null, setting true stores false explicitly; with it set to true, setting false
            // clears it to null; setting true again on a present value changes nothing.
            set { if (value == (_NeedOpenUI == null)) _NeedOpenUI = value ? NeedOpenUI : (bool?)null; }
        }
        /// <summary>
        /// Protobuf-net looks for this ShouldSerialize pattern, so an unset field is left out of
        /// the output entirely.
        /// </summary>
        private bool ShouldSerializeNeedOpenUI() => NeedOpenUISpecified;
        /// <summary>
        /// Reset follows the System.ComponentModel naming convention and simply clears the value
        /// back to absent.
        /// </summary>
        private void ResetNeedOpenUI() => NeedOpenUISpecified = false;


        private int? _State;
        /// <summary>
        /// Optional ZigZag int: written only when present, so an explicit 0 costs two bytes while
        /// an unset value costs none.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "State", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int State
        {
            get { return _State ?? default(int); }
            set { _State = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool StateSpecified
        {
            get { return _State != null; }
            // Same rule as the other Specified setters: marking present keeps the current value (0
            // if unset), marking absent drops it.
            set { if (value == (_State == null)) _State = value ? State : (int?)null; }
        }
        private bool ShouldSerializeState() => StateSpecified;
        private void ResetState() => StateSpecified = false;


        private long? _NextTime;
        /// <summary>
        /// Optional signed 64-bit value; the getter gives 0 when the field was absent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "NextTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long NextTime
        {
            get { return _NextTime ?? default(long); }
            set { _NextTime = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool NextTimeSpecified
        {
            get { return _NextTime != null; }
            set { if (value == (_NextTime == null)) _NextTime = value ? NextTime : (long?)null; }
        }
        private bool ShouldSerializeNextTime() => NextTimeSpecified;
        private void ResetNextTime() => NextTimeSpecified = false;


        private long? _SpecialNextTime;
        /// <summary>
        /// Separate optional long at tag 4 with the same presence handling as NextTime.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "SpecialNextTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long SpecialNextTime
        {
            get { return _SpecialNextTime ?? default(long); }
            set { _SpecialNextTime = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool SpecialNextTimeSpecified
        {
            get { return _SpecialNextTime != null; }
            set { if (value == (_SpecialNextTime == null)) _SpecialNextTime = value ? SpecialNextTime : (long?)null; }
        }
        private bool ShouldSerializeSpecialNextTime() => SpecialNextTimeSpecified;
        private void ResetSpecialNextTime() => SpecialNextTimeSpecified = false;


        private int? _Point;
        /// <summary>
        /// Optional ZigZag int; a negative value such as -5 encodes as 9.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "Point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Point
        {
            get { return _Point ?? default(int); }
            set { _Point = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool PointSpecified
        {
            get { return _Point != null; }
            set { if (value == (_Point == null)) _Point = value ? Point : (int?)null; }
        }
        private bool ShouldSerializePoint() => PointSpecified;
        private void ResetPoint() => PointSpecified = false;


        private int? _KillCount;
        /// <summary>
        /// Optional like Point; check KillCountSpecified before treating 0 as a value that was
        /// sent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "KillCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int KillCount
        {
            get { return _KillCount ?? default(int); }
            set { _KillCount = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool KillCountSpecified
        {
            get { return _KillCount != null; }
            set { if (value == (_KillCount == null)) _KillCount = value ? KillCount : (int?)null; }
        }
        private bool ShouldSerializeKillCount() => KillCountSpecified;
        private void ResetKillCount() => KillCountSpecified = false;

        /// <summary>
        /// Readonly list with no Specified flag: deserializing appends entries, and there is no way
        /// to tell an absent field from an empty one.
        /// </summary>
        private readonly List<int> _FlagHp = new List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"FlagHp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public List<int> FlagHp => _FlagHp;

        private readonly List<float> _FlagPosX = new List<float>();
        /// <summary>
        /// FixedSize floats take four bytes each; the list is not packed, so every element also
        /// carries its own tag byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, Name=@"FlagPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> FlagPosX => _FlagPosX;

        private readonly List<float> _FlagPosZ = new List<float>();
        /// <summary>
        /// Independent of FlagPosX and FlagHp at the contract level; nothing here checks that the
        /// three lists have matching lengths.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, Name=@"FlagPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> FlagPosZ => _FlagPosZ;


        private long? _AddExp;
        /// <summary>
        /// Optional ZigZag long at tag 10, read as 0 when unset.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = "AddExp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long AddExp
        {
            get { return _AddExp ?? default(long); }
            set { _AddExp = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool AddExpSpecified
        {
            get { return _AddExp != null; }
            set { if (value == (_AddExp == null)) _AddExp = value ? AddExp : (long?)null; }
        }
        private bool ShouldSerializeAddExp() => AddExpSpecified;
        private void ResetAddExp() => AddExpSpecified = false;


        private bool? _IsCheckBegin;
        /// <summary>
        /// Optional bool at tag 11; unset reads as false, like NeedOpenUI.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = "IsCheckBegin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsCheckBegin
        {
            get { return _IsCheckBegin ?? default(bool); }
            set { _IsCheckBegin = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool IsCheckBeginSpecified
        {
            get { return _IsCheckBegin != null; }
            set { if (value == (_IsCheckBegin == null)) _IsCheckBegin = value ? IsCheckBegin : (bool?)null; }
        }
        private bool ShouldSerializeIsCheckBegin() => IsCheckBeginSpecified;
        private void ResetIsCheckBegin() => IsCheckBeginSpecified = false;


        private long? _YuanShenExp;
        /// <summary>
        /// Last optional field, tag 12, a ZigZag long with the same presence rules.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = "YuanShenExp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long YuanShenExp
        {
            get { return _YuanShenExp ?? default(long); }
            set { _YuanShenExp = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool YuanShenExpSpecified
        {
            get { return _YuanShenExp != null; }
            set { if (value == (_YuanShenExp == null)) _YuanShenExp = value ? YuanShenExp : (long?)null; }
        }
        private bool ShouldSerializeYuanShenExp() => YuanShenExpSpecified;
        private void ResetYuanShenExp() => YuanShenExpSpecified = false;
        /// <summary>
        /// Holds fields with tags this contract does not declare, so they survive a
        /// read-then-write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
