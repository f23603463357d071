using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_FlySpeedUp")]
    public class CG_FlySpeedUp : IExtensible
    {
        public CG_FlySpeedUp() {}

        /// <summary>
        /// IsSpeedUp is a required bool, so false is written as an explicit 0 rather than omitted
        /// as a default.
        /// </summary>
        private bool _IsSpeedUp;
        [ProtoMember(1, IsRequired = true, Name=@"IsSpeedUp", DataFormat = DataFormat.Default)]
        public bool IsSpeedUp
        {
            get { return _IsSpeedUp; }
            set { _IsSpeedUp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
