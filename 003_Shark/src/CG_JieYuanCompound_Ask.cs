using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_JieYuanCompound_Ask")]
    public class CG_JieYuanCompound_Ask : IExtensible
    {
        public CG_JieYuanCompound_Ask() {}

        private int _TargetId;
        [ProtoMember(1, IsRequired = true, Name=@"TargetId", DataFormat = DataFormat.TwosComplement)]
        public int TargetId
        {
            get { return _TargetId; }
            set { _TargetId = value; }
        }

        private List<long> _GuidList = new List<long>();
        [ProtoMember(2, Name=@"GuidList", DataFormat = DataFormat.TwosComplement)]
        public List<long> GuidList
        {
            get { return _GuidList; }
            set { _GuidList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
