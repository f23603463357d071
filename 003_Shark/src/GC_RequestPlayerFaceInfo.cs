using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_RequestPlayerFaceInfo")]
    public class GC_RequestPlayerFaceInfo : IExtensible
    {
        public GC_RequestPlayerFaceInfo() {}

        /// <summary>
        /// Named Guid but typed long, so it travels as a varint, not as a 16-byte value.
        /// </summary>
        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        /// <summary>
        /// Nested message that is null on a fresh instance, even though field 2 is marked required.
        /// </summary>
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
