using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SkipChangeJob_Ask")]
    public class CG_SkipChangeJob_Ask : IExtensible
    {
        public CG_SkipChangeJob_Ask() {}

        private int _ChangeJobLevel;
        /// <summary>
        /// Required: an unset ChangeJobLevel is still written as 0, so the receiver sees 0 rather
        /// than an absent field.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ChangeJobLevel", DataFormat = DataFormat.TwosComplement)]
        public int ChangeJobLevel
        {
            get { return _ChangeJobLevel; }
            set { _ChangeJobLevel = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
