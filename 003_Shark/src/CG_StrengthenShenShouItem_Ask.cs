using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_StrengthenShenShouItem_Ask")]
    public class CG_StrengthenShenShouItem_Ask : IExtensible
    {
        public CG_StrengthenShenShouItem_Ask() {}

        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private List<long> _List = new List<long>();
        /// <summary>
        /// Repeated, not packed: each long in List is its own field-2 entry. An empty list writes
        /// nothing, and reads append.
        /// </summary>
        [ProtoMember(2, Name=@"List", DataFormat = DataFormat.TwosComplement)]
        public List<long> List
        {
            get { return _List; }
            set { _List = value; }
        }

        private bool _IsDouble = default(bool);
        [ProtoMember(3, IsRequired = false, Name=@"IsDouble", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool IsDouble
        {
            get { return _IsDouble; }
            // IsDouble is optional. Any assignment, false included, marks it specified so it is
            // sent. If unassigned, it is omitted and reads as false.
            set { _IsDouble = value; _IsDoubleSpecified = true; }
        }
        private bool _IsDoubleSpecified;
        public bool IsDoubleSpecified
        {
            get { return _IsDoubleSpecified; }
            set { _IsDoubleSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
