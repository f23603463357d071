using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_GetBrawlReward")]
    public class CG_GetBrawlReward : IExtensible
    {
        public CG_GetBrawlReward() {}

        /// <summary>
        /// Param1 is required, so it is sent even when zero, and tag 1 must stay fixed to match the
        /// peer.
        /// </summary>
        private int _Param1;
        [ProtoMember(1, IsRequired = true, Name=@"Param1", DataFormat = DataFormat.TwosComplement)]
        public int Param1
        {
            get { return _Param1; }
            set { _Param1 = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
