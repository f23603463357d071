/*
 * Holds a badge record of two integers, Id and Level, mapped to protobuf fields 1 and 2 and XML
 * orders 0 and 1. The ProtobufSerializer writes both unconditionally and reads them back by field
 * number.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Shark
{
    [Serializable]
    [CompilerGenerated]
    [XmlType(AnonymousType = true)]
    public class SMDGoldenBadgeData : IExtensible
    {
        private int _Id = 0;

        private int _Level = 0;

        private IExtension extensionObject;

        [ProtoMember(1, DataFormat = DataFormat.TwosComplement)]
        [XmlElement(ElementName = "Id", Order = 0)]
        [DefaultValue(0)]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        [ProtoMember(2, DataFormat = DataFormat.TwosComplement)]
        [XmlElement(ElementName = "Level", Order = 1)]
        [DefaultValue(0)]
        public int Level
        {
            get
            {
                return _Level;
            }
            set
            {
                _Level = value;
            }
        }

        /// <summary>
        /// Returns the extensionObject field through IExtensible; createIfMissing has no effect
        /// here.
        /// </summary>
        [IncludeInOptimize]
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return extensionObject;
        }
    }
}
