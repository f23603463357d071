using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Nested entry of SMDBloodData.BloodMixList. Both fields are required, so a zero Id or Level
    /// still goes on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDBloodMixUnit")]
    public class SMDBloodMixUnit : IExtensible
    {
        public SMDBloodMixUnit() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _Level;
        [ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
