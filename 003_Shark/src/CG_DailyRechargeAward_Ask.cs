using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_DailyRechargeAward_Ask")]
    public class CG_DailyRechargeAward_Ask : IExtensible
    {
        public CG_DailyRechargeAward_Ask() {}

        private int _AwardIndex;
        /// <summary>
        /// Written even when 0, so an index of 0 reaches the receiver as an explicit value rather
        /// than an absent field.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"AwardIndex", DataFormat = DataFormat.TwosComplement)]
        public int AwardIndex
        {
            get { return _AwardIndex; }
            set { _AwardIndex = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
