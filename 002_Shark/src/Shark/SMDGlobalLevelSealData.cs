/*
 * Holds a seal record of three numbers, Id, EndTime and State, mapped to protobuf fields 1 to 3 as
 * plain varints and to XML elements in the same order. The ProtobufSerializer overloads for this
 * type read and write these properties directly, so their field numbers must match the ProtoMember
 * attributes.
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
    public class SMDGlobalLevelSealData : IExtensible
    {
        private int _Id = 0;

        /// <summary>
        /// Unlike the two int fields, EndTime is 64-bit and is written and read with the Int64
        /// methods.
        /// </summary>
        private long _EndTime = 0L;

        private int _State = 0;

        private IExtension extensionObject;

        [DefaultValue(0)]
        [ProtoMember(1, DataFormat = DataFormat.TwosComplement)]
        [XmlElement(ElementName = "Id", Order = 0)]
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

        [XmlElement(ElementName = "EndTime", Order = 1)]
        [ProtoMember(2, DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                _EndTime = value;
            }
        }

        [ProtoMember(3, DataFormat = DataFormat.TwosComplement)]
        [XmlElement(ElementName = "State", Order = 2)]
        [DefaultValue(0)]
        public int State
        {
            get
            {
                return _State;
            }
            set
            {
                _State = value;
            }
        }

        /// <summary>
        /// Exposes the extensionObject field to protobuf-net's extension handling; the
        /// createIfMissing argument is not consulted here.
        /// </summary>
        [IncludeInOptimize]
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return extensionObject;
        }
    }
}
