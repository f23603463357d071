/*
 * A protobuf-net message pairing a required int Result at tag 1 with a repeated list of
 * SMDGuildProposer entries at tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GetGuildProposers_Ret")]
    public class GC_GetGuildProposers_Ret : IExtensible
    {
        public GC_GetGuildProposers_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// The readonly list exists from construction, so Proposers is never null; deserializing
        /// adds items to it instead of replacing it, and each entry is written as its own
        /// length-prefixed tag 2 record.
        /// </summary>
        private readonly List<global::Shark.SMDGuildProposer> _Proposers = new List<global::Shark.SMDGuildProposer>();
        [ProtoMember(2, Name=@"Proposers", DataFormat = DataFormat.Default)]
        public List<global::Shark.SMDGuildProposer> Proposers
        {
            get { return _Proposers; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
