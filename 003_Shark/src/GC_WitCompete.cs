using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_WitCompete")]
    public class GC_WitCompete : IExtensible
    {
        public GC_WitCompete() {}

        private SMDWitCompeteData _WitComData;
        [ProtoMember(1, IsRequired = true, Name=@"WitComData", DataFormat = DataFormat.Default)]
        public SMDWitCompeteData WitComData
        {
            get { return _WitComData; }
            set { _WitComData = value; }
        }

        /// <summary>
        /// Repeated, not packed: each topic id is written with its own tag 2 key. An empty list
        /// writes nothing and reads back as empty.
        /// </summary>
        private List<int> _topicList = new List<int>();
        [ProtoMember(2, Name=@"topicList", DataFormat = DataFormat.TwosComplement)]
        public List<int> topicList
        {
            get { return _topicList; }
            set { _topicList = value; }
        }

        /// <summary>
        /// Optional: assigning type sets typeSpecified, even for 0. A read without tag 3 leaves
        /// type at 0 and typeSpecified false.
        /// </summary>
        private int _type = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; _typeSpecified = true; }
        }
        private bool _typeSpecified;
        public bool typeSpecified
        {
            get { return _typeSpecified; }
            set { _typeSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
