using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GetNewEmotion")]
    public class GC_GetNewEmotion : IExtensible
    {
        public GC_GetNewEmotion() {}

        /// <summary>
        /// Class is an ordinary identifier here, and the wire knows the field only as tag 1.
        /// </summary>
        private int _Class;
        [ProtoMember(1, IsRequired = true, Name=@"Class", DataFormat = DataFormat.TwosComplement)]
        public int Class
        {
            get { return _Class; }
            set { _Class = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
