using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_DeleteGreetingCard")]
    public class CG_DeleteGreetingCard : IExtensible
    {
        public CG_DeleteGreetingCard() {}

        private int _Guid;
        /// <summary>
        /// Guid is a 32-bit int here, not a long, so values beyond int range cannot be carried. It
        /// is required and always written.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public int Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
