/*
 * A protobuf-net message with two required 64-bit fields, GuildId at tag 1 and Stage at tag 2,
 * both written even when they hold 0.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_GetAllGuildMembersData")]
    public class CG_GetAllGuildMembersData : IExtensible
    {
        public CG_GetAllGuildMembersData() {}

        private long _GuildId;
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        private long _Stage;
        /// <summary>
        /// Stage is a long here, but GC_GetAllGuildMembersData_Ret carries its Stage as an int, so
        /// a value above 2,147,483,647 cannot pass through both unchanged.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Stage", DataFormat = DataFormat.TwosComplement)]
        public long Stage
        {
            get { return _Stage; }
            set { _Stage = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
