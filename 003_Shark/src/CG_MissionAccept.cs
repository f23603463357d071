/*
 * Serializes three ints with protobuf-net: missionId, roundId and selectNum under tags 1 to 3. All
 * three are required, so each one is written even when it is zero.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"CG_MissionAccept")]
    public class CG_MissionAccept : IExtensible
    {
        private int _missionId;
        [ProtoMember(1, IsRequired = true, Name = @"missionId", DataFormat = DataFormat.TwosComplement)]
        public int missionId
        {
            get { return _missionId; }
            set { _missionId = value; }
        }
        private int _roundId;
        [ProtoMember(2, IsRequired = true, Name = @"roundId", DataFormat = DataFormat.TwosComplement)]
        public int roundId
        {
            get { return _roundId; }
            set { _roundId = value; }
        }
        /// <summary>
        /// TwosComplement stores the value as a plain varint, so a selectNum of 3 takes one byte,
        /// but -1 is sign-extended to ten bytes.
        /// </summary>
        private int _selectNum;
        [ProtoMember(3, IsRequired = true, Name = @"selectNum", DataFormat = DataFormat.TwosComplement)]
        public int selectNum
        {
            get { return _selectNum; }
            set { _selectNum = value; }
        }
        /// <summary>
        /// GetExtensionObject creates this only on demand. It keeps fields with unknown tags so
        /// they are written back out.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
