using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_StallOn")]
    public class CG_StallOn : IExtensible
    {
        public CG_StallOn() {}

        private long _ItemGuid;
        [ProtoMember(1, IsRequired = true, Name=@"ItemGuid", DataFormat = DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }

        private int _Count;
        /// <summary>
        /// Tags 1 to 4 are required and always written, even when 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        private int _Price;
        [ProtoMember(3, IsRequired = true, Name=@"Price", DataFormat = DataFormat.TwosComplement)]
        public int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private int _Type;
        [ProtoMember(4, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private string _Password = "";
        /// <summary>
        /// This is the only optional field here. It is written when PasswordSpecified is true,
        /// which any assignment sets, even "". If never assigned, it is omitted and reads back as
        /// "".
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"Password", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Password
        {
            get { return _Password; }
            // Clearing PasswordSpecified after an assignment suppresses the field without
            // resetting its value.
            set { _Password = value; _PasswordSpecified = true; }
        }
        private bool _PasswordSpecified;
        public bool PasswordSpecified
        {
            get { return _PasswordSpecified; }
            set { _PasswordSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
