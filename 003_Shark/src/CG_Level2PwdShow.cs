using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_Level2PwdShow")]
    public class CG_Level2PwdShow : IExtensible
    {
        public CG_Level2PwdShow() {}

        private int _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _param;
        [ProtoMember(2, IsRequired = true, Name=@"param", DataFormat = DataFormat.TwosComplement)]
        public int param
        {
            get { return _param; }
            set { _param = value; }
        }

        private List<long> _itemList = new List<long>();
        [ProtoMember(3, Name=@"itemList", DataFormat = DataFormat.TwosComplement)]
        public List<long> itemList
        {
            get { return _itemList; }
            set { _itemList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
