using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_SaveKneadFaceMeshData")]
    public class CG_SaveKneadFaceMeshData : IExtensible
    {
        public CG_SaveKneadFaceMeshData() {}

        private bool _IsChange;
        [ProtoMember(1, IsRequired = true, Name=@"IsChange", DataFormat = DataFormat.Default)]
        public bool IsChange
        {
            get { return _IsChange; }
            set { _IsChange = value; }
        }

        private SMDKneadFaceFinalData _KneadFaceFinalData;
        [ProtoMember(2, IsRequired = true, Name=@"KneadFaceFinalData", DataFormat = DataFormat.Default)]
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
