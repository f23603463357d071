using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ShenZhuangRingChaiJie_Ask")]
    public class CG_ShenZhuangRingChaiJie_Ask : IExtensible
    {
        public CG_ShenZhuangRingChaiJie_Ask() {}

        private long _Guid;
        /// <summary>
        /// Inside this class, the property named Guid hides the System.Guid type. It is required
        /// and written even when 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
