using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_YingYanLevelEnd_Ask")]
    public class CG_YingYanLevelEnd_Ask : IExtensible
    {
        public CG_YingYanLevelEnd_Ask() {}

        private bool _Ret;
        [ProtoMember(1, IsRequired = true, Name=@"Ret", DataFormat = DataFormat.Default)]
        public bool Ret
        {
            get { return _Ret; }
            set { _Ret = value; }
        }

        private int _FindCount;
        [ProtoMember(2, IsRequired = true, Name=@"FindCount", DataFormat = DataFormat.TwosComplement)]
        public int FindCount
        {
            get { return _FindCount; }
            set { _FindCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
