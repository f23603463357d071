/*
 * Carries two integers, m_LevelID and m_HopeExp, as protobuf fields 1 and 2, with XML element
 * names identical to the property names. Both start at 0 and are always emitted by the matching
 * ProtobufSerializer Write.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Shark
{
    [CompilerGenerated]
    [XmlType(AnonymousType = true)]
    [Serializable]
    public class SMDGodEquipStr : IExtensible
    {
        private int _m_LevelID = 0;

        private int _m_HopeExp = 0;

        private IExtension extensionObject;

        [ProtoMember(1, DataFormat = DataFormat.TwosComplement)]
        [XmlElement(ElementName = "m_LevelID", Order = 0)]
        [DefaultValue(0)]
        public int m_LevelID
        {
            get
            {
                return _m_LevelID;
            }
            set
            {
                _m_LevelID = value;
            }
        }

        [ProtoMember(2, DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        [XmlElement(ElementName = "m_HopeExp", Order = 1)]
        public int m_HopeExp
        {
            get
            {
                return _m_HopeExp;
            }
            set
            {
                _m_HopeExp = value;
            }
        }

        /// <summary>
        /// Returns the extensionObject field that the serializer's AppendExtensionData calls reach
        /// through IExtensible; createIfMissing plays no part.
        /// </summary>
        [IncludeInOptimize]
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return extensionObject;
        }
    }
}
