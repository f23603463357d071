using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AgreeInviteGuild_Ret")]
    public class GC_AgreeInviteGuild_Ret : IExtensible
    {
        public GC_AgreeInviteGuild_Ret() {}

        /// <summary>
        /// Result is required, so even a zero result is written to the wire.
        /// </summary>
        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
