/*
 * Pairs a byte array, MissionCommitFlag, with a MissionId and two bools, commited and
 * showDialogue, under required protobuf-net tags 1 to 4.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"GC_Sync_MissionCommitFlag")]
    public class GC_Sync_MissionCommitFlag : IExtensible
    {
        /// <summary>
        /// With DataFormat.Default the array is written as a length-prefixed bytes field. The
        /// setter keeps the caller's array reference rather than a copy, so later edits to that
        /// array change what is serialized.
        /// </summary>
        private byte[] _MissionCommitFlag;
        [ProtoMember(1, IsRequired = true, Name = @"MissionCommitFlag", DataFormat = DataFormat.Default)]
        public byte[] MissionCommitFlag
        {
            get { return _MissionCommitFlag; }
            set { _MissionCommitFlag = value; }
        }
        private int _MissionId;
        [ProtoMember(2, IsRequired = true, Name = @"MissionId", DataFormat = DataFormat.TwosComplement)]
        public int MissionId
        {
            get { return _MissionId; }
            set { _MissionId = value; }
        }
        /// <summary>
        /// Each bool is a one-byte varint of 0 or 1 and, because it is required, is written even
        /// when false.
        /// </summary>
        private bool _commited;
        [ProtoMember(3, IsRequired = true, Name = @"commited", DataFormat = DataFormat.Default)]
        public bool commited
        {
            get { return _commited; }
            set { _commited = value; }
        }
        private bool _showDialogue;
        [ProtoMember(4, IsRequired = true, Name = @"showDialogue", DataFormat = DataFormat.Default)]
        public bool showDialogue
        {
            get { return _showDialogue; }
            set { _showDialogue = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
