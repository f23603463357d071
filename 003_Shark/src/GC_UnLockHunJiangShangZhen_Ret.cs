using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Same two-field shape as the other unlock replies. Tags 1 and 2 must match the sender's
    /// layout; the property names do not have to.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_UnLockHunJiangShangZhen_Ret")]
    public class GC_UnLockHunJiangShangZhen_Ret : IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this constructor when reading.
        /// </summary>
        public GC_UnLockHunJiangShangZhen_Ret() {}

        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private bool _IsActive;
        [ProtoMember(2, IsRequired = true, Name=@"IsActive", DataFormat = DataFormat.Default)]
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
