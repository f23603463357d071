/*
 * Carries three optional integers for one entry as a protobuf-net message at tags 1 to 3, each
 * written as a plain varint. Every field keeps a nullable backing store so that "never set" is
 * different from zero. The public getter folds absence into 0, while the Specified flag and the
 * private ShouldSerialize and Reset hooks expose presence to the serializers. Tags read off the
 * wire that this class does not declare are held in the extension object, so they are written back
 * out.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf.Meta;

namespace Shark
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"SMDLevelData")]
    public class SMDLevelData : ProtoBuf.IExtensible
    {
        public SMDLevelData() { }

        /// <summary>
        /// Null means the field was absent on the wire or never assigned. Any assignment through
        /// EquipPosition, even of 0, makes it present, so it is then serialized.
        /// </summary>
        private int? _EquipPosition;
        /// <summary>
        /// TwosComplement means a plain varint without zigzag, so a negative value costs ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"EquipPosition", DataFormat = DataFormat.TwosComplement)]
        public int EquipPosition
        {
            get { return _EquipPosition ?? default(int); }
            set { _EquipPosition = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool EquipPositionSpecified
        {
            get { return _EquipPosition != null; }
            set
            {
                // Acts only on a real change. Setting true while absent stores the getter's value,
                // which is 0, so the field becomes present as 0. Setting false while present
                // clears it to null. Any other combination leaves the value alone.
                if (value == (_EquipPosition == null))
                    _EquipPosition = value ? this.EquipPosition : (int?)null;
            }
        }
        private bool ShouldSerializeEquipPosition() { return EquipPositionSpecified; }
        private void ResetEquipPosition() { EquipPositionSpecified = false; }

        private int? _MakeLevel;
        [ProtoMember(2, IsRequired = false, Name = @"MakeLevel", DataFormat = DataFormat.TwosComplement)]
        public int MakeLevel
        {
            get { return _MakeLevel ?? default(int); }
            set { _MakeLevel = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool MakeLevelSpecified
        {
            get { return _MakeLevel != null; }
            set
            {
                if (value == (_MakeLevel == null)) _MakeLevel = value ? this.MakeLevel : (int?)null;
            }
        }

        private bool ShouldSerializeMakeLevel()
        {
            return MakeLevelSpecified;
        }

        private void ResetMakeLevel()
        {
            MakeLevelSpecified = false;
        }

        private int? _MakeExp;
        [ProtoMember(3, IsRequired = false, Name = @"MakeExp", DataFormat = DataFormat.TwosComplement)]
        public int MakeExp
        {
            get { return _MakeExp ?? default(int); }
            set { _MakeExp = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool MakeExpSpecified
        {
            get { return _MakeExp != null; }
            set
            {
                if (value == (_MakeExp == null)) _MakeExp = value ? this.MakeExp : (int?)null;
            }
        }

        private bool ShouldSerializeMakeExp()
        {
            return MakeExpSpecified;
        }

        private void ResetMakeExp()
        {
            MakeExpSpecified = false;
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
