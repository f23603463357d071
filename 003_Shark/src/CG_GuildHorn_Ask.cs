using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_GuildHorn_Ask")]
    public class CG_GuildHorn_Ask : IExtensible
    {
        public CG_GuildHorn_Ask() {}

        private string _Str;
        [ProtoMember(1, IsRequired = true, Name=@"Str", DataFormat = DataFormat.Default)]
        public string Str
        {
            get { return _Str; }
            set { _Str = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
