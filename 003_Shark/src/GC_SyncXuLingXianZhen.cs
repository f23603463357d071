using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Two required int counters at fields 1 and 2. With both at zero, each is still written as two
    /// bytes (tag plus one-byte varint), four in total.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_SyncXuLingXianZhen")]
    public class GC_SyncXuLingXianZhen : IExtensible
    {
        public GC_SyncXuLingXianZhen() {}

        private int _KillLittleMonster;
        [ProtoMember(1, IsRequired = true, Name=@"KillLittleMonster", DataFormat = DataFormat.TwosComplement)]
        public int KillLittleMonster
        {
            get { return _KillLittleMonster; }
            set { _KillLittleMonster = value; }
        }

        private int _KillMiddleMonster;
        [ProtoMember(2, IsRequired = true, Name=@"KillMiddleMonster", DataFormat = DataFormat.TwosComplement)]
        public int KillMiddleMonster
        {
            get { return _KillMiddleMonster; }
            set { _KillMiddleMonster = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
