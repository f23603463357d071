/*
 * A protobuf-net message with three required ints, Result at tag 1, GuildLevel at tag 2 and
 * GuildCapital at tag 3, each written as a varint even when 0.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_UpgradeGuild_Ret")]
    public class GC_UpgradeGuild_Ret : IExtensible
    {
        public GC_UpgradeGuild_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _GuildLevel;
        [ProtoMember(2, IsRequired = true, Name=@"GuildLevel", DataFormat = DataFormat.TwosComplement)]
        public int GuildLevel
        {
            get { return _GuildLevel; }
            set { _GuildLevel = value; }
        }

        private int _GuildCapital;
        /// <summary>
        /// GuildCapital is a 32-bit int, so it cannot carry a value above 2,147,483,647, and a
        /// negative amount would take ten bytes on the wire.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"GuildCapital", DataFormat = DataFormat.TwosComplement)]
        public int GuildCapital
        {
            get { return _GuildCapital; }
            set { _GuildCapital = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
