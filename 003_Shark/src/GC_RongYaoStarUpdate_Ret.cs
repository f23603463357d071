using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_RongYaoStarUpdate_Ret")]
    public class GC_RongYaoStarUpdate_Ret : IExtensible
    {
        public GC_RongYaoStarUpdate_Ret() {}

        /// <summary>
        /// Nested SMDWuShuangSuit that is null on a fresh instance, even though it is marked
        /// required. Any change to that class alters this reply's layout.
        /// </summary>
        private SMDWuShuangSuit _Data;
        [ProtoMember(1, IsRequired = true, Name=@"Data", DataFormat = DataFormat.Default)]
        public SMDWuShuangSuit Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
