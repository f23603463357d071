/*
 * Request message listing ids to decompose. Its repeated long field is backed by a readonly list
 * that is never null and is filled by appending on decode. An empty list writes nothing, and
 * unknown fields are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"CG_DecomposeSoulPower")]
    public class CG_DecomposeSoulPower : IExtensible
    {
        private readonly List<long> _DecomposeIdList = new List<long>();

        [ProtoMember(1, Name = @"DecomposeIdList", DataFormat = DataFormat.TwosComplement)]
        public List<long> DecomposeIdList
        { get { return this._DecomposeIdList; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
