using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both fields are required, so a result of 0 is still written and arrives as a real value, not
    /// as an absent field.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_LingYuanGouGetReward_Ret")]
    public class GC_LingYuanGouGetReward_Ret : IExtensible
    {
        public GC_LingYuanGouGetReward_Ret() {}

        private int _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// A negative code costs ten bytes on the wire, because a 32-bit value is sign-extended to
        /// 64 bits before varint encoding.
        /// </summary>
        private int _result;
        [ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
