using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// type is optional and carries a presence flag. DecomposeList is repeated and unpacked, so
    /// each long is its own tagged varint.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_JiLingDecompose")]
    public class GC_JiLingDecompose : IExtensible
    {
        public GC_JiLingDecompose() {}

        private int _type = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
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

        /// <summary>
        /// The list starts empty rather than null, so a missing field 2 decodes as an empty list.
        /// It is null only if null is assigned.
        /// </summary>
        private List<long> _DecomposeList = new List<long>();
        [ProtoMember(2, Name=@"DecomposeList", DataFormat = DataFormat.TwosComplement)]
        public List<long> DecomposeList
        {
            get { return _DecomposeList; }
            set { _DecomposeList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
