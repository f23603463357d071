/*
 * A protobuf-net message contract that carries two repeated int fields, cardsId and cardsAmount,
 * plus an optional isCardCompound flag. The flag is held in a nullable field so the serializer can
 * tell "never set" apart from false. The Specified property, ShouldSerialize and Reset all read or
 * clear that same nullable field. An unset flag is therefore left off the wire instead of being
 * sent as false.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
namespace Shark
{
  
    [global::System.Serializable, ProtoContract(Name=@"CG_Card_Break_Ask")]
    public partial class CG_Card_Break_Ask : IExtensible
    {
        
        /// <summary>
        /// Repeated field 1. Tags 1 and 2 are separate lists, and nothing in this class keeps their
        /// lengths equal.
        /// </summary>
        private readonly List<int> _cardsId = new List<int>();
        [ProtoMember(1, Name=@"cardsId", DataFormat = DataFormat.TwosComplement)]
        public List<int> cardsId
        {
            get { return _cardsId; }
        }
  
        private readonly List<int> _cardsAmount = new List<int>();
        [ProtoMember(2, Name=@"cardsAmount", DataFormat = DataFormat.TwosComplement)]
        public List<int> cardsAmount
        {
            get { return _cardsAmount; }
        }
  
        /// <summary>
        /// Null means absent. The public getter reports false for both null and an explicit false.
        /// </summary>
        private bool? _isCardCompound;
        [ProtoMember(3, IsRequired = false, Name=@"isCardCompound", DataFormat = DataFormat.Default)]
        public bool isCardCompound
        {
            get { return _isCardCompound ?? default(bool); }
            set { _isCardCompound = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool isCardCompoundSpecified
        {
            get { return _isCardCompound != null; }
            // This setter acts only when the requested presence differs from the current one. For
            // example, if the field is null and true is assigned, it becomes false, now present.
            // If it holds true and false is assigned, it becomes null.
            set { if(value == (_isCardCompound==null)) _isCardCompound = value ? this.isCardCompound : (bool?)null; }
        }
        /// <summary>
        /// protobuf-net and component-model tooling find these members by name, so renaming them
        /// silently turns off presence tracking.
        /// </summary>
        private bool ShouldSerializeisCardCompound() { return isCardCompoundSpecified; }
        private void ResetisCardCompound() { isCardCompoundSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
