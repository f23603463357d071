/*
 * Defines a protobuf-net message whose only payload is a list of 64-bit ids in field 1; unknown
 * fields land in an extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Shark
{

    [Serializable, ProtoContract(Name = @"CG_DecomposeWarPetEquip")]
    public class CG_DecomposeWarPetEquip : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Read-only and pre-created, so deserialization appends to this list rather than replacing
        /// it.
        /// </summary>
        private readonly List<long> _DecomposeList = new List<long>();
        [ProtoMember(1, Name = @"DecomposeList", DataFormat = DataFormat.TwosComplement)]
        public List<long> DecomposeList
        {
            get { return _DecomposeList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
