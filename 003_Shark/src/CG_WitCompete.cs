using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_WitCompete")]
    public class CG_WitCompete : IExtensible
    {
        public CG_WitCompete() {}

        private int _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _tabId;
        [ProtoMember(2, IsRequired = true, Name=@"tabId", DataFormat = DataFormat.TwosComplement)]
        public int tabId
        {
            get { return _tabId; }
            set { _tabId = value; }
        }

        private int _sel;
        [ProtoMember(3, IsRequired = true, Name=@"sel", DataFormat = DataFormat.TwosComplement)]
        public int sel
        {
            get { return _sel; }
            set { _sel = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
