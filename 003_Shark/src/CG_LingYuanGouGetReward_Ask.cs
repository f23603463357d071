using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Same shape as the buy request. The required id is written even when 0, and its field number
    /// must match the peer.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_LingYuanGouGetReward_Ask")]
    public class CG_LingYuanGouGetReward_Ask : IExtensible
    {
        public CG_LingYuanGouGetReward_Ask() {}

        private int _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
