using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_BaiWanJiJieAward_Ask")]
    public class CG_BaiWanJiJieAward_Ask : IExtensible
    {
        public CG_BaiWanJiJieAward_Ask() {}

        /// <summary>
        /// AwardId is required, so it is written even when 0; as a plain varint, a negative value
        /// takes 10 bytes.
        /// </summary>
        private int _AwardId;
        [ProtoMember(1, IsRequired = true, Name=@"AwardId", DataFormat = DataFormat.TwosComplement)]
        public int AwardId
        {
            get { return _AwardId; }
            set { _AwardId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
