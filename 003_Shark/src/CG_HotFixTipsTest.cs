using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_HotFixTipsTest")]
    public class CG_HotFixTipsTest : IExtensible
    {
        public CG_HotFixTipsTest() {}

        private int _TipsID;
        [ProtoMember(1, IsRequired = true, Name=@"TipsID", DataFormat = DataFormat.TwosComplement)]
        public int TipsID
        {
            get { return _TipsID; }
            set { _TipsID = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
