using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_DiamondCuiLianLevelSync")]
    public class GC_DiamondCuiLianLevelSync : IExtensible
    {
        public GC_DiamondCuiLianLevelSync() {}

        private long _DiamondGuid;
        /// <summary>
        /// Long guid under tag 1; changing it to int would truncate larger values on read.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"DiamondGuid", DataFormat = DataFormat.TwosComplement)]
        public long DiamondGuid
        {
            get { return _DiamondGuid; }
            set { _DiamondGuid = value; }
        }

        private int _CuiLianLevel;
        /// <summary>
        /// Required, so a level of 0 is still sent.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"CuiLianLevel", DataFormat = DataFormat.TwosComplement)]
        public int CuiLianLevel
        {
            get { return _CuiLianLevel; }
            set { _CuiLianLevel = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
