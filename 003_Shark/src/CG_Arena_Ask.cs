using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_Arena_Ask")]
    public class CG_Arena_Ask : IExtensible
    {
        public CG_Arena_Ask() {}

        /// <summary>
        /// Action is a required int, sent as a plain varint.
        /// </summary>
        private int _Action;
        [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        /// <summary>
        /// Unlike the optional Param in CG_ArenaMatch_Ask, this Param is required and always
        /// written, even as 0.
        /// </summary>
        private long _Param;
        [ProtoMember(2, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public long Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
