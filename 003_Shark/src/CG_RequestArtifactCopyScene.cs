/*
 * Message with one required integer ArtifactId as field 1, serialized by protobuf-net under the
 * contract name CG_RequestArtifactCopyScene.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_RequestArtifactCopyScene")]
    public class CG_RequestArtifactCopyScene : IExtensible
    {
        private int _ArtifactId;
        private IExtension extensionObject;

        public CG_RequestArtifactCopyScene()
        {
        }

        /// <summary>
        /// Always written, so a peer receives ArtifactId 0 explicitly rather than an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ArtifactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
