using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_OpenNiuDanJi_Ret")]
    public class GC_OpenNiuDanJi_Ret : IExtensible
    {
        public GC_OpenNiuDanJi_Ret() {}

        private List<SMDRewardDrop> _NiuDanJiBigRecord = new List<SMDRewardDrop>();
        [ProtoMember(1, Name=@"NiuDanJiBigRecord", DataFormat = DataFormat.Default)]
        public List<SMDRewardDrop> NiuDanJiBigRecord
        {
            get { return _NiuDanJiBigRecord; }
            set { _NiuDanJiBigRecord = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
