/*
 * Defines a protobuf-net message that carries one required 32-bit integer at tag 1, and keeps any
 * fields the contract does not declare.
 */
using System;
using ProtoBuf;
namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_GetGuildBossData")]
    public class CG_GetGuildBossData : IExtensible
    {
        private int _Param1;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative value takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Param1", DataFormat = DataFormat.TwosComplement)]
        public int Param1
        {
            get { return _Param1; }
            set { _Param1 = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net requests it with createIfMissing true; it then holds
        /// unknown fields so they survive re-serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
