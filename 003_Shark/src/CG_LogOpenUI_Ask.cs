using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// SceneId and UIName are both required, so a SceneId of 0 and an empty UIName are still sent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_LogOpenUI_Ask")]
    public class CG_LogOpenUI_Ask : IExtensible
    {
        public CG_LogOpenUI_Ask() {}

        private int _SceneId;
        /// <summary>
        /// TwosComplement is a plain varint, so a negative SceneId costs ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"SceneId", DataFormat = DataFormat.TwosComplement)]
        public int SceneId
        {
            get { return _SceneId; }
            set { _SceneId = value; }
        }

        private string _UIName;
        [ProtoMember(2, IsRequired = true, Name=@"UIName", DataFormat = DataFormat.Default)]
        public string UIName
        {
            get { return _UIName; }
            set { _UIName = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
