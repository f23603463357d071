/*
 * Message of two required integers, Index as field 1 and Quality as field 2, serialized by
 * protobuf-net as CG_LevelUpGodEnginery_Ask; it stores them and does nothing else.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_LevelUpGodEnginery_Ask")]
    public class CG_LevelUpGodEnginery_Ask : IExtensible
    {
        private int _Index;
        private int _Quality;
        private IExtension extensionObject;

        public CG_LevelUpGodEnginery_Ask()
        {
        }

        /// <summary>
        /// Required, so field 1 is written even when Index is 0; TwosComplement means a plain
        /// varint, which takes ten bytes for a negative value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Quality
        {
            get { return _Quality; }
            set { _Quality = value; }
        }
        /// <summary>
        /// Unknown fields from the wire are buffered here.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
