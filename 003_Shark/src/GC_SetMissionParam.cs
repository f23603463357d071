/*
 * Carries three required ints, MissionId, ParamIndex and ParamValue, under protobuf-net tags 1 to
 * 3, so each goes on the wire even when zero.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"GC_SetMissionParam")]
    public class GC_SetMissionParam : IExtensible
    {
        private int _MissionId;
        [ProtoMember(1, IsRequired = true, Name = @"MissionId", DataFormat = DataFormat.TwosComplement)]
        public int MissionId
        {
            get { return _MissionId; }
            set { _MissionId = value; }
        }
        /// <summary>
        /// Nothing in this class checks the range of ParamIndex, so any int, including a negative
        /// one, is serialized as given.
        /// </summary>
        private int _ParamIndex;
        [ProtoMember(2, IsRequired = true, Name = @"ParamIndex", DataFormat = DataFormat.TwosComplement)]
        public int ParamIndex
        {
            get { return _ParamIndex; }
            set { _ParamIndex = value; }
        }
        /// <summary>
        /// Written as a plain varint: a ParamValue of 5 takes one byte, and -5 takes ten.
        /// </summary>
        private int _ParamValue;
        [ProtoMember(3, IsRequired = true, Name = @"ParamValue", DataFormat = DataFormat.TwosComplement)]
        public int ParamValue
        {
            get { return _ParamValue; }
            set { _ParamValue = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
