/*
 * A protobuf-net message carrying a repeated list of SMDMailData at tag 1 and an optional int Type
 * at tag 2, whose presence lives in a nullable backing field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_Sync_MailData")]
    public class GC_Sync_MailData : IExtensible
    {
        public GC_Sync_MailData() {}
        
        /// <summary>
        /// Readonly and created at construction, so Mails is never null; incoming entries are
        /// appended to it, and an empty list writes nothing for tag 1.
        /// </summary>
        private readonly List<global::Shark.SMDMailData> _Mails = new List<global::Shark.SMDMailData>();
        [ProtoMember(1, Name=@"Mails", DataFormat = DataFormat.Default)]
        public List<global::Shark.SMDMailData> Mails
        {
            get { return _Mails; }
        }

        private int? _Type;
        [ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            // An absent Type reads as 0, the same as a Type explicitly set to 0; TypeSpecified
            // separates the two.
            get { return _Type ?? default(int); }
            set { _Type = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool TypeSpecified
        {
            get { return _Type != null; }
            // Setting true on a null field stores 0, so tag 2 is sent with value 0; setting false
            // clears it, and repeating the current state changes nothing.
            set { if (value == (_Type == null)) _Type = value ? Type : (int?)null; }
        }
        private bool ShouldSerializeType() { return TypeSpecified; }
        private void ResetType() { TypeSpecified = false; }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
