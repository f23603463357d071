using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message; its one field is the beast to activate,
    /// as its reply GC_SelectShenShou_Ret names it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_SelectShenShou_Ask")]
    public class CG_SelectShenShou_Ask : IExtensible
    {
        public CG_SelectShenShou_Ask() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
