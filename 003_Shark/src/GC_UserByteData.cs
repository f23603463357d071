/*
 * A protobuf-net message contract whose only content is a required nested SMDCard message in
 * m_Card.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"GC_UserByteData")]
    public partial class GC_UserByteData : IExtensible
    {
        
        /// <summary>
        /// This is a reference to another contract type, serialized as a nested length-delimited
        /// message under tag 1.
        /// </summary>
        private SMDCard _m_Card;
        [ProtoMember(1, IsRequired = true, Name=@"m_Card", DataFormat = DataFormat.Default)]
        public SMDCard m_Card
        {
            get { return _m_Card; }
            set { _m_Card = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
