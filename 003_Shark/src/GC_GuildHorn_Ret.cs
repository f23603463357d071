using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GuildHorn_Ret")]
    public class GC_GuildHorn_Ret : IExtensible
    {
        public GC_GuildHorn_Ret() {}

        private int _Ret_Type;
        /// <summary>
        /// Only tag 1 matters on the wire. Renaming the property changes nothing there, but
        /// changing the number breaks the other side.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Ret_Type", DataFormat = DataFormat.TwosComplement)]
        public int Ret_Type
        {
            get { return _Ret_Type; }
            set { _Ret_Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
