/*
 * Two protobuf-net message contracts. CG_JiBan_LevelUp_Ask carries a single required jiBanId.
 * GC_JiBan_LevelUp_Ret carries that id together with a required jiBansLevel. Neither class has
 * optional fields, so every member is always written.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"CG_JiBan_LevelUp_Ask")]
    public partial class CG_JiBan_LevelUp_Ask : IExtensible
    {
        
        private int _jiBanId;
        [ProtoMember(1, IsRequired = true, Name=@"jiBanId", DataFormat = DataFormat.TwosComplement)]
        public int jiBanId
        {
            get { return _jiBanId; }
            set { _jiBanId = value; }
        }
        /// <summary>
        /// Holds fields that this contract does not declare, so they survive a
        /// deserialize-then-serialize round trip. The object is created only when createIfMissing
        /// is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, ProtoContract(Name=@"GC_JiBan_LevelUp_Ret")]
    public partial class GC_JiBan_LevelUp_Ret : IExtensible
    {
        
        /// <summary>
        /// This uses the same tag 1 and name as the ask's jiBanId, but the two classes are
        /// independent contracts.
        /// </summary>
        private int _jiBanId;
        [ProtoMember(1, IsRequired = true, Name=@"jiBanId", DataFormat = DataFormat.TwosComplement)]
        public int jiBanId
        {
            get { return _jiBanId; }
            set { _jiBanId = value; }
        }
        /// <summary>
        /// Tag 2. It is an int written as a varint, and a negative value costs ten bytes on the
        /// wire.
        /// </summary>
        private int _jiBansLevel;
        [ProtoMember(2, IsRequired = true, Name=@"jiBansLevel", DataFormat = DataFormat.TwosComplement)]
        public int jiBansLevel
        {
            get { return _jiBansLevel; }
            set { _jiBansLevel = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
