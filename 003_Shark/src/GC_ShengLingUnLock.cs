using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ShengLingUnLock")]
    public class GC_ShengLingUnLock : IExtensible
    {
        public GC_ShengLingUnLock() {}

        /// <summary>
        /// Unit stays null until it is assigned or field 1 is read from the wire.
        /// </summary>
        private SMDShengLingUnit _Unit;
        [ProtoMember(1, IsRequired = true, Name=@"Unit", DataFormat = DataFormat.Default)]
        public SMDShengLingUnit Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
