using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Despite the singular name, TabId is a repeated field. Each entry goes out with its own tag,
    /// and nothing is written if the list is empty.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_PlayEffect")]
    public class CG_PlayEffect : IExtensible
    {
        public CG_PlayEffect() {}

        private List<int> _TabId = new List<int>();
        [ProtoMember(1, Name=@"TabId", DataFormat = DataFormat.TwosComplement)]
        public List<int> TabId
        {
            get { return _TabId; }
            set { _TabId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
