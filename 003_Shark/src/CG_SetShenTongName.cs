using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SetShenTongName")]
    public class CG_SetShenTongName : IExtensible
    {
        public CG_SetShenTongName() {}

        private string _name;
        /// <summary>
        /// Required, unlike the optional fields elsewhere, so there is no nameSpecified flag. _name
        /// starts null until assigned.
        /// </summary>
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
