using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_BenYuanItemLevelUp")]
    public class CG_BenYuanItemLevelUp : IExtensible
    {
        public CG_BenYuanItemLevelUp() {}

        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        /// <summary>
        /// The list starts empty and is never null unless the setter is given null; the field is
        /// not packed, so each element is written with its own tag.
        /// </summary>
        private List<long> _List = new List<long>();
        [ProtoMember(2, Name=@"List", DataFormat = DataFormat.TwosComplement)]
        public List<long> List
        {
            get { return _List; }
            set { _List = value; }
        }

        /// <summary>
        /// IsDouble is field 3, after the repeated list; it is required, so false is still written.
        /// </summary>
        private bool _IsDouble;
        [ProtoMember(3, IsRequired = true, Name=@"IsDouble", DataFormat = DataFormat.Default)]
        public bool IsDouble
        {
            get { return _IsDouble; }
            set { _IsDouble = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
