using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ArenaMatch_Ask")]
    public class CG_ArenaMatch_Ask : IExtensible
    {
        public CG_ArenaMatch_Ask() {}

        /// <summary>
        /// OptType is always written.
        /// </summary>
        private int _OptType;
        [ProtoMember(1, IsRequired = true, Name=@"OptType", DataFormat = DataFormat.TwosComplement)]
        public int OptType
        {
            get { return _OptType; }
            set { _OptType = value; }
        }

        /// <summary>
        /// Param is optional: it is written only while ParamSpecified is true, which the setter
        /// turns on even for 0.
        /// </summary>
        private long _Param = default(long);
        [ProtoMember(2, IsRequired = false, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long Param
        {
            get { return _Param; }
            set { _Param = value; _ParamSpecified = true; }
        }
        /// <summary>
        /// Clear this flag to drop Param from the message without changing its value.
        /// </summary>
        private bool _ParamSpecified;
        public bool ParamSpecified
        {
            get { return _ParamSpecified; }
            set { _ParamSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
