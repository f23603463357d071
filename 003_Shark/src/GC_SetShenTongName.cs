using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Only the tag number goes on the wire, so renaming the class or property leaves the bytes
    /// unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_SetShenTongName")]
    public class GC_SetShenTongName : IExtensible
    {
        public GC_SetShenTongName() {}

        private string _name;
        [ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
