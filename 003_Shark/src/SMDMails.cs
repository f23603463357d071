using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// MailSerial is required and written even at 0, and MailList is empty rather than null after
    /// decoding a message with no mails.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDMails")]
    public class SMDMails : IExtensible
    {
        public SMDMails() {}

        private int _MailSerial;
        [ProtoMember(1, IsRequired = true, Name=@"MailSerial", DataFormat = DataFormat.TwosComplement)]
        public int MailSerial
        {
            get { return _MailSerial; }
            set { _MailSerial = value; }
        }

        private List<SMDMailData> _MailList = new List<SMDMailData>();
        [ProtoMember(2, Name=@"MailList", DataFormat = DataFormat.Default)]
        public List<SMDMailData> MailList
        {
            get { return _MailList; }
            set { _MailList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
