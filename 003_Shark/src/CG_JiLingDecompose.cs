using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_JiLingDecompose")]
    public class CG_JiLingDecompose : IExtensible
    {
        public CG_JiLingDecompose() {}

        private int _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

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
