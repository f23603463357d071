using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_OpenHunJiangXunBao_Ret")]
    public class GC_OpenHunJiangXunBao_Ret : IExtensible
    {
        public GC_OpenHunJiangXunBao_Ret() {}

        private List<int> _ItemIdList = new List<int>();
        [ProtoMember(1, Name=@"ItemIdList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemIdList
        {
            get { return _ItemIdList; }
            set { _ItemIdList = value; }
        }

        private List<int> _ItemNumList = new List<int>();
        [ProtoMember(2, Name=@"ItemNumList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemNumList
        {
            get { return _ItemNumList; }
            set { _ItemNumList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
