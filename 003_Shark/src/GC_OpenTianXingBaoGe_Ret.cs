using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_OpenTianXingBaoGe_Ret")]
    public class GC_OpenTianXingBaoGe_Ret : IExtensible
    {
        public GC_OpenTianXingBaoGe_Ret() {}

        private List<SMDTianXingBaoGeRecord> _Record = new List<SMDTianXingBaoGeRecord>();
        [ProtoMember(1, Name=@"Record", DataFormat = DataFormat.Default)]
        public List<SMDTianXingBaoGeRecord> Record
        {
            get { return _Record; }
            set { _Record = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
