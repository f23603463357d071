/*
 * Carries a goods entry of two integers, GoodId and GoodCount, as protobuf fields 1 and 2 and as
 * XML elements 0 and 1. Both default to 0, and the serializer writes them even when they are zero.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Shark
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [CompilerGenerated]
    public class SMDGoodInfo : IExtensible
    {
        private int _GoodId = 0;

        private int _GoodCount = 0;

        private IExtension extensionObject;

        [XmlElement(ElementName = "GoodId", Order = 0)]
        [ProtoMember(1, DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int GoodId
        {
            get
            {
                return _GoodId;
            }
            set
            {
                _GoodId = value;
            }
        }

        [XmlElement(ElementName = "GoodCount", Order = 1)]
        [DefaultValue(0)]
        [ProtoMember(2, DataFormat = DataFormat.TwosComplement)]
        public int GoodCount
        {
            get
            {
                return _GoodCount;
            }
            set
            {
                _GoodCount = value;
            }
        }

        /// <summary>
        /// Returns the extensionObject field for IExtensible; the createIfMissing argument is not
        /// used.
        /// </summary>
        [IncludeInOptimize]
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return extensionObject;
        }
    }
}
