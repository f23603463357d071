using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_UpdateMarryXiTangTime")]
    public class GC_UpdateMarryXiTangTime : IExtensible
    {
        public GC_UpdateMarryXiTangTime() {}

        /// <summary>
        /// Declared long: a value such as 3000000000 exceeds int range and would not fit an int
        /// member.
        /// </summary>
        private long _Value;
        [ProtoMember(1, IsRequired = true, Name=@"Value", DataFormat = DataFormat.TwosComplement)]
        public long Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
