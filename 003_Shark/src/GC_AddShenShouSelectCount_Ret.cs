using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AddShenShouSelectCount_Ret")]
    public class GC_AddShenShouSelectCount_Ret : IExtensible
    {
        public GC_AddShenShouSelectCount_Ret() {}

        /// <summary>
        /// Count is required, so a zero count is still sent rather than omitted.
        /// </summary>
        private int _Count;
        [ProtoMember(1, IsRequired = true, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
