/*
 * Defines protobuf-net message contracts: plain data classes whose properties are bound to wire
 * tag numbers by attributes, so the library can read and write them with no hand-written encoding
 * code. Required scalar fields are written on every serialization, even when they hold a default
 * such as 0 or false. List fields have no setter, so the serializer appends into the list each
 * instance already owns. The two optional floats keep a nullable backing field so "absent" and
 * "zero" stay distinct. Each class also implements IExtensible, which keeps any fields with tags
 * it does not declare.
 */
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DispatchEventList")]
    public partial class GC_DispatchEventList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Members start at their defaults (0, false, an empty list), so a new instance is valid to
        /// fill and send at once.
        /// </summary>
        public GC_DispatchEventList() {}

        private int _npcId;
        /// <summary>
        /// TwosComplement writes a plain varint: 5 takes one byte, but any negative id such as -1
        /// takes ten bytes, because a sign-extended 64-bit value is encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int npcId
        {
            get { return _npcId; }
            set { _npcId = value; }
        }
        /// <summary>
        /// Created once and never replaced, so this reference stays stable for the object's life;
        /// callers and the deserializer must Add to it rather than assign a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Struct_ScriptEventItem> _itemList = new global::System.Collections.Generic.List<Struct_ScriptEventItem>();
        /// <summary>
        /// A repeated field: each element is written as its own nested message under tag 2, and an
        /// empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Struct_ScriptEventItem> itemList
        {
            get { return _itemList; }
        }

        private bool _isMain;
        /// <summary>
        /// A bool goes on the wire as a varint 0 or 1; IsRequired forces it to be written even when
        /// false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isMain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isMain
        {
            get { return _isMain; }
            set { _isMain = value; }
        }
        /// <summary>
        /// Holds any fields read from the wire whose tags this class does not declare, so they
        /// survive a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference; the
        /// helper creates the store lazily, and only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Buff_Add")]
    public partial class GC_Buff_Add : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Five required scalars plus one repeated list; every scalar is written on each
        /// serialization, while Attrs is written only when it has elements.
        /// </summary>
        public GC_Buff_Add() {}

        private int _ImpactId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ImpactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ImpactId
        {
            get { return _ImpactId; }
            set { _ImpactId = value; }
        }

        private int _LogicId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LogicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LogicId
        {
            get { return _LogicId; }
            set { _LogicId = value; }
        }

        /// <summary>
        /// Uses a long field with the same varint rule as the int fields, so negative values also
        /// cost ten bytes here.
        /// </summary>
        private long _StartTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private long _Duration;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }

        private int _OverLayCount;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"OverLayCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OverLayCount
        {
            get { return _OverLayCount; }
            set { _OverLayCount = value; }
        }
        /// <summary>
        /// Like itemList, this list has no setter and is filled in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _Attrs = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// No IsPacked is set, so each integer is written with its own tag-6 key instead of as one
        /// length-prefixed block: three values produce three separate fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"Attrs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> Attrs
        {
            get { return _Attrs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Buff_End")]
    public partial class GC_Buff_End : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsRequired on the single field means impactId is written even when it is 0, so the
        /// message body is never empty.
        /// </summary>
        public GC_Buff_End() {}

        private int _impactId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"impactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int impactId
        {
            get { return _impactId; }
            set { _impactId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ShowBuff_Effect")]
    public partial class GC_ShowBuff_Effect : global::ProtoBuf.IExtensible
    {
        public GC_ShowBuff_Effect() {}

        private int _effectId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"effectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectId
        {
            get { return _effectId; }
            set { _effectId = value; }
        }

        private int _targetId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }

        /// <summary>
        /// Null means "not present"; FixedSize stores a set value as exactly 4 bytes.
        /// </summary>
        private float? _posX;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posX
        {
            // Reads 0 when the field is absent, so posX alone cannot tell an absent value from a
            // real 0; check posXSpecified for that.
            get { return _posX ?? default(float); }
            set { _posX = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool posXSpecified
        {
            get { return _posX != null; }
            // Acts only when the requested state differs from the current one. When _posX is null,
            // setting true stores this.posX, which is 0f. Setting false clears it to null. When
            // _posX is already 2.5, setting true changes nothing.
            set { if (value == (_posX == null)) _posX = value ? this.posX : (float?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize* and Reset* methods by name, so posX is written only
        /// when it has been set. Reset returns it to absent.
        /// </summary>
        private bool ShouldSerializeposX() { return posXSpecified; }
        private void ResetposX() { posXSpecified = false; }

        /// <summary>
        /// Same optional pattern as posX: a nullable backing field, a getter that returns 0 when
        /// unset, and a Specified flag that decides whether tag 4 is written.
        /// </summary>
        private float? _posZ;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posZ
        {
            get { return _posZ ?? default(float); }
            set { _posZ = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool posZSpecified
        {
            get { return _posZ != null; }
            // Same state-change rule as posXSpecified: setting true on an unset value stores 0f,
            // and setting false clears it.
            set { if (value == (_posZ == null)) _posZ = value ? this.posZ : (float?)null; }
        }
        private bool ShouldSerializeposZ() { return posZSpecified; }
        private void ResetposZ() { posZSpecified = false; }
        /// <summary>
        /// Each contract class has its own extension store; it is never shared between instances.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_EndBuff_Effect")]
    public partial class GC_EndBuff_Effect : global::ProtoBuf.IExtensible
    {
        public GC_EndBuff_Effect() {}

        private int _effectId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"effectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectId
        {
            get { return _effectId; }
            set { _effectId = value; }
        }

        private int _targetId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }

        private bool _IsStopAll;
        /// <summary>
        /// Required, so a false value is still sent explicitly as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsStopAll", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsStopAll
        {
            get { return _IsStopAll; }
            set { _IsStopAll = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TrapTriggerEffect")]
    public partial class GC_TrapTriggerEffect : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All four fields are required, so every serialized instance carries three varint ids and
        /// one bool.
        /// </summary>
        public GC_TrapTriggerEffect() {}

        private int _TrapObjId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TrapObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TrapObjId
        {
            get { return _TrapObjId; }
            set { _TrapObjId = value; }
        }

        private int _StartEffectId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"StartEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StartEffectId
        {
            get { return _StartEffectId; }
            set { _StartEffectId = value; }
        }

        private int _EndEffectId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"EndEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EndEffectId
        {
            get { return _EndEffectId; }
            set { _EndEffectId = value; }
        }

        private bool _IsHideModel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"IsHideModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsHideModel
        {
            get { return _IsHideModel; }
            set { _IsHideModel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_MoveSpeedChange")]
    public partial class GC_MoveSpeedChange : global::ProtoBuf.IExtensible
    {
        public GC_MoveSpeedChange() {}

        private int _ObjId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }

        private float _MoveSpeed;
        /// <summary>
        /// Unlike posX and posZ this float is required and not nullable, so a 4-byte value is
        /// always written, including 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float MoveSpeed
        {
            get { return _MoveSpeed; }
            set { _MoveSpeed = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
