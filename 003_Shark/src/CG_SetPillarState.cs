using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SetPillarState")]
    public class CG_SetPillarState : IExtensible
    {
        public CG_SetPillarState() {}

        private int _state = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int state
        {
            get { return _state; }
            // Any assignment, including 0, marks the field as specified and therefore serialized.
            // An unassigned state is omitted and reads back as 0.
            set { _state = value; _stateSpecified = true; }
        }
        private bool _stateSpecified;
        public bool stateSpecified
        {
            get { return _stateSpecified; }
            set { _stateSpecified = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Holds fields this contract does not declare, so they survive a read-write round trip. It
        /// is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
