using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// One entry of SMDLingBaoData.LingBaoList; Id and Level are always written, including zero
    /// values.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDLingBaoUnit")]
    public class SMDLingBaoUnit : IExtensible
    {
        public SMDLingBaoUnit() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _Level;
        [ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        /// <summary>
        /// Empty by default and omitted on the wire when empty, so a decoded unit with no
        /// attributes has an empty list, not null.
        /// </summary>
        private List<SMDLingBaoAttrUnit> _AttrList = new List<SMDLingBaoAttrUnit>();
        [ProtoMember(3, Name=@"AttrList", DataFormat = DataFormat.Default)]
        public List<SMDLingBaoAttrUnit> AttrList
        {
            get { return _AttrList; }
            set { _AttrList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
