using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_CheckKneadFaceMeshData")]
    public class GC_CheckKneadFaceMeshData : IExtensible
    {
        public GC_CheckKneadFaceMeshData() {}

        private SMDKneadFaceFinalData _KneadFaceFinalData;
        [ProtoMember(1, IsRequired = true, Name=@"KneadFaceFinalData", DataFormat = DataFormat.Default)]
        public SMDKneadFaceFinalData KneadFaceFinalData
        {
            get { return _KneadFaceFinalData; }
            set { _KneadFaceFinalData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
