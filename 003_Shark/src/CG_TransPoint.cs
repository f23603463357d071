using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_TransPoint")]
    public class CG_TransPoint : IExtensible
    {
        public CG_TransPoint() {}

        private int _TransPointId;
        /// <summary>
        /// TransPointId is required, so it is written even when 0. Renumbering tag 1 would break
        /// every peer decoding it.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"TransPointId", DataFormat = DataFormat.TwosComplement)]
        public int TransPointId
        {
            get { return _TransPointId; }
            set { _TransPointId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
