using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_UnLockHunJiangUnit_Ret")]
    public class GC_UnLockHunJiangUnit_Ret : IExtensible
    {
        public GC_UnLockHunJiangUnit_Ret() {}

        /// <summary>
        /// Nested message, written as a length-prefixed block under tag 1. It stays null until it
        /// is assigned or read.
        /// </summary>
        private SMDStarSoulDataUnit _StarSoulDataUnit;
        [ProtoMember(1, IsRequired = true, Name=@"StarSoulDataUnit", DataFormat = DataFormat.Default)]
        public SMDStarSoulDataUnit StarSoulDataUnit
        {
            get { return _StarSoulDataUnit; }
            set { _StarSoulDataUnit = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
