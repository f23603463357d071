/*
 * Sends required ints MissionId, State and SelectNum under protobuf-net tags 1 to 3. Tags the
 * class does not know are kept in the extension object, so a rewrite preserves them.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"GC_SetMissionState")]
    public class GC_SetMissionState : IExtensible
    {
        private int _MissionId;
        [ProtoMember(1, IsRequired = true, Name = @"MissionId", DataFormat = DataFormat.TwosComplement)]
        public int MissionId
        {
            get { return _MissionId; }
            set { _MissionId = value; }
        }
        /// <summary>
        /// State is a bare int with no enum or range check here, so whatever value is set is
        /// serialized and read back unchanged.
        /// </summary>
        private int _State;
        [ProtoMember(2, IsRequired = true, Name = @"State", DataFormat = DataFormat.TwosComplement)]
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }
        /// <summary>
        /// Each of these required ints is written even when it is 0.
        /// </summary>
        private int _SelectNum;
        [ProtoMember(3, IsRequired = true, Name = @"SelectNum", DataFormat = DataFormat.TwosComplement)]
        public int SelectNum
        {
            get { return _SelectNum; }
            set { _SelectNum = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
