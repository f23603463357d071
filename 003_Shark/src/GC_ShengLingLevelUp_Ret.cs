using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ShengLingLevelUp_Ret")]
    public class GC_ShengLingLevelUp_Ret : IExtensible
    {
        public GC_ShengLingLevelUp_Ret() {}

        /// <summary>
        /// _Unit starts null and stays null when a read message lacks field 1.
        /// </summary>
        private SMDShengLingUnit _Unit;
        /// <summary>
        /// The unit is sent as a nested, length-prefixed message whose tags follow
        /// SMDShengLingUnit's own contract.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Unit", DataFormat = DataFormat.Default)]
        public SMDShengLingUnit Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        private int _Type;
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
