/*
 * Defines a protobuf-net message carrying a list of 32-bit item ids in field 1, with an extension
 * store for unread fields.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Shark
{

    [Serializable, ProtoContract(Name = @"GC_WarPetCompoundRet")]
    public class GC_WarPetCompoundRet : IExtensible
    {
        private IExtension extensionObject;

        private readonly List<int> _ItemIdList = new List<int>();
        /// <summary>
        /// TwosComplement writes each value as a plain varint, so a negative id costs ten bytes.
        /// </summary>
        [ProtoMember(1, Name = @"ItemIdList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemIdList
        {
            get { return _ItemIdList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
