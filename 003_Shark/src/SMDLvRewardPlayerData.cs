using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDLvRewardPlayerData")]
    public class SMDLvRewardPlayerData : IExtensible
    {
        public SMDLvRewardPlayerData() {}

        private long _UserGuid;
        /// <summary>
        /// A 64-bit varint; narrowing it to int would truncate values above int.MaxValue on read.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = DataFormat.TwosComplement)]
        public long UserGuid
        {
            get { return _UserGuid; }
            set { _UserGuid = value; }
        }

        /// <summary>
        /// The type admits negative values, which encode as ten bytes on the wire.
        /// </summary>
        private int _UserLevelGap;
        [ProtoMember(2, IsRequired = true, Name=@"UserLevelGap", DataFormat = DataFormat.TwosComplement)]
        public int UserLevelGap
        {
            get { return _UserLevelGap; }
            set { _UserLevelGap = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
