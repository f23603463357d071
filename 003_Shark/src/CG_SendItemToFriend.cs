using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SendItemToFriend")]
    public class CG_SendItemToFriend : IExtensible
    {
        public CG_SendItemToFriend() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private long _RecGuid;
        [ProtoMember(2, IsRequired = true, Name=@"RecGuid", DataFormat = DataFormat.TwosComplement)]
        public long RecGuid
        {
            get { return _RecGuid; }
            set { _RecGuid = value; }
        }

        private List<int> _ItemIdList = new List<int>();
        /// <summary>
        /// A repeated field without packing: each element is written with its own tag, and an empty
        /// list writes nothing.
        /// </summary>
        [ProtoMember(3, Name=@"ItemIdList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemIdList
        {
            get { return _ItemIdList; }
            set { _ItemIdList = value; }
        }

        private List<int> _ItemCountList = new List<int>();
        /// <summary>
        /// Both lists are created empty, so a fresh instance serializes with no entries, and a read
        /// adds elements to them.
        /// </summary>
        [ProtoMember(4, Name=@"ItemCountList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemCountList
        {
            get { return _ItemCountList; }
            set { _ItemCountList = value; }
        }

        private string _Message = "";
        [ProtoMember(5, IsRequired = false, Name=@"Message", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Message
        {
            get { return _Message; }
            // Setting Message, even to "", marks it specified and sends it. Leave it untouched to
            // omit it.
            set { _Message = value; _MessageSpecified = true; }
        }
        private bool _MessageSpecified;
        public bool MessageSpecified
        {
            get { return _MessageSpecified; }
            set { _MessageSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
