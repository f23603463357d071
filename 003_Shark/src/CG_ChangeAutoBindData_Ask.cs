using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ChangeAutoBindData_Ask")]
    public class CG_ChangeAutoBindData_Ask : IExtensible
    {
        public CG_ChangeAutoBindData_Ask() {}

        private List<int> _ItemIds = new List<int>();
        [ProtoMember(1, Name=@"ItemIds", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemIds
        {
            get { return _ItemIds; }
            set { _ItemIds = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
