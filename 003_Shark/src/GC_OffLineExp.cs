/*
 * Reports a required int, OffLineExp, and two optional protobuf-net fields, LevelLimit and Minute.
 * Each optional value lives in a nullable field, where null means it was not sent. The getters
 * fall back to false or 0. The Specified, ShouldSerialize and Reset members let the serializer
 * skip absent fields and let callers tell an explicit false or 0 from a missing value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"GC_OffLineExp")]
    public class GC_OffLineExp : IExtensible
    {
        private int _OffLineExp;
        [ProtoMember(1, IsRequired = true, Name = @"OffLineExp", DataFormat = DataFormat.TwosComplement)]
        public int OffLineExp
        {
            get { return _OffLineExp; }
            set { _OffLineExp = value; }
        }
        private bool? _LevelLimit;
        [ProtoMember(2, IsRequired = false, Name = @"LevelLimit", DataFormat = DataFormat.Default)]
        public bool LevelLimit
        {
            get { return _LevelLimit.GetValueOrDefault(false); }
            set { _LevelLimit = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool LevelLimitSpecified
        {
            get { return _LevelLimit != null; }
            // Turning this on when LevelLimit is absent stores default(bool), which is false.
            // LevelLimit still reads false but is now written; turning it off clears the value to
            // null.
            set { if (value == (_LevelLimit == null)) _LevelLimit = value ? default(bool) : (bool?)null; }
        }
        private bool ShouldSerializeLevelLimit() { return LevelLimitSpecified; }
        private void ResetLevelLimit() { LevelLimitSpecified = false; }

        private int? _Minute;
        [ProtoMember(3, IsRequired = false, Name = @"Minute", DataFormat = DataFormat.TwosComplement)]
        public int Minute
        {
            get { return _Minute.GetValueOrDefault(0); }
            set { _Minute = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool MinuteSpecified
        {
            get { return _Minute != null; }
            // Setting this to true keeps an existing Minute, such as 45, and stores 0 only when no
            // value was set.
            set { if (value == (_Minute == null)) _Minute = value ? 0 : (int?)null; }
        }
        private bool ShouldSerializeMinute() { return MinuteSpecified; }
        private void ResetMinute() { MinuteSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
