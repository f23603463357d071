/*
 * Message with one required integer ArtifactId, serialized by protobuf-net as
 * GC_StartArtifactCopyScene.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_StartArtifactCopyScene")]
    public class GC_StartArtifactCopyScene : IExtensible
    {
        private int _ArtifactId;
        private IExtension extensionObject;

        public GC_StartArtifactCopyScene()
        {
        }

        /// <summary>
        /// Uses field number 2, not 1, so a peer must read ArtifactId from tag 2; this class never
        /// writes field 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ArtifactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ArtifactId
        {
            get { return _ArtifactId; }
            set { _ArtifactId = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
