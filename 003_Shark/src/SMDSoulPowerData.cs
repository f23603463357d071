/*
 * Defines a protobuf-net message holding a list of units, and the unit message itself, whose id,
 * level and step are all required ints. Each unit in the list is encoded as a nested message under
 * tag 3 of the outer message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;			
			

namespace Shark
{
    [Serializable, ProtoContract(Name = @"SMDSoulPowerData")]
    public class SMDSoulPowerData : IExtensible
    {
        private readonly List<SoulPowerDataUnit> _PowerDataUnit = new List<SoulPowerDataUnit>();
        /// <summary>
        /// The list is bound to tag 3, so every peer must use 3 for it; changing the number breaks
        /// reading of stored or sent data.
        /// </summary>
        [ProtoMember(3, Name = @"PowerDataUnit", DataFormat = DataFormat.Default)]
        public List<SoulPowerDataUnit> PowerDataUnit
        {
            get { return _PowerDataUnit; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SoulPowerDataUnit")]
    public class SoulPowerDataUnit : IExtensible
    {
        private int _Id;

        private int _Level;

        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        /// <summary>
        /// Step's tag 3 fixes its position on the wire, whatever its place in the source.
        /// </summary>
        private int _Step;

        [ProtoMember(3, IsRequired = true, Name = @"Step", DataFormat = DataFormat.TwosComplement)]
        public int Step
        {
            get { return _Step; }
            set { _Step = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
