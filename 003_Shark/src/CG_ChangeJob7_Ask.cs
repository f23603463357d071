using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ChangeJob7_Ask")]
    public class CG_ChangeJob7_Ask : IExtensible
    {
        public CG_ChangeJob7_Ask() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _Id = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private bool _IdSpecified;
        public bool IdSpecified
        {
            get { return _IdSpecified; }
            set { _IdSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
