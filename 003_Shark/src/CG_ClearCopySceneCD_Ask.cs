using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ClearCopySceneCD_Ask")]
    public class CG_ClearCopySceneCD_Ask : IExtensible
    {
        public CG_ClearCopySceneCD_Ask() {}

        private int _CopySceneId;
        /// <summary>
        /// Always written because it is required. The receiver matches fields by number, so
        /// changing field number 1 breaks decoding there.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"CopySceneId", DataFormat = DataFormat.TwosComplement)]
        public int CopySceneId
        {
            get { return _CopySceneId; }
            set { _CopySceneId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
