/*
 * A protobuf-net message contract that carries a repeated cardsId list and one required cardId.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"CG_Card_LevelUp_Ask")]
    public partial class CG_Card_LevelUp_Ask : IExtensible
    {
        
        private readonly List<int> _cardsId = new List<int>();
        [ProtoMember(1, Name=@"cardsId", DataFormat = DataFormat.TwosComplement)]
        public List<int> cardsId
        {
            get { return _cardsId; }
        }
  
        /// <summary>
        /// Because this field is required, it is always written, even when it is 0. The cardsId
        /// list is written only for the elements it holds.
        /// </summary>
        private int _cardId;
        [ProtoMember(2, IsRequired = true, Name=@"cardId", DataFormat = DataFormat.TwosComplement)]
        public int cardId
        {
            get { return _cardId; }
            set { _cardId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
