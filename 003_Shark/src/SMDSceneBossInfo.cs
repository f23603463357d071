using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Boss count for one scene. Both fields are required and always written, zero included.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDSceneBossInfo")]
    public class SMDSceneBossInfo : IExtensible
    {
        public SMDSceneBossInfo() {}

        private int _SceneId;
        [ProtoMember(1, IsRequired = true, Name=@"SceneId", DataFormat = DataFormat.TwosComplement)]
        public int SceneId
        {
            get { return _SceneId; }
            set { _SceneId = value; }
        }

        private int _BossNum;
        /// <summary>
        /// Two's-complement varint: 5 costs one byte, -1 costs ten.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"BossNum", DataFormat = DataFormat.TwosComplement)]
        public int BossNum
        {
            get { return _BossNum; }
            set { _BossNum = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
