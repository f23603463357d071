/*
 * Two protobuf-net message contracts. The ask sends a single required starPictureId. The ret sends
 * back a result code, the same id, a challengeCount, and card data split into an int list and a
 * raw byte array. Possible result values are listed in the nested OprResult enum. The result
 * property itself is a plain int, so readers compare it against the enum by casting.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"CG_StarPicture_Challenge_Ask")]
    public partial class CG_StarPicture_Challenge_Ask : IExtensible
    {
        
        private int _starPictureId;
        [ProtoMember(1, IsRequired = true, Name=@"starPictureId", DataFormat = DataFormat.TwosComplement)]
        public int starPictureId
        {
            get { return _starPictureId; }
            set { _starPictureId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, ProtoContract(Name=@"GC_StarPicture_Challenge_Ret")]
    public partial class GC_StarPicture_Challenge_Ret : IExtensible
    {
        
        /// <summary>
        /// This enum is nested, so it is a different type from the OprResult nested in
        /// GC_StarPicture_Lighten_Ret even though the names match. Value 3 also has a different
        /// meaning in each.
        /// </summary>
        [ProtoContract(Name=@"OprResult")]
        public enum OprResult
        {
                    
            [ProtoEnum(Name=@"SUCCESS", Value=0)]
            SUCCESS = 0,
                    
            [ProtoEnum(Name=@"INVALID_STAR_PICTURE_ID", Value=1)]
            INVALID_STAR_PICTURE_ID = 1,
                    
            [ProtoEnum(Name=@"SOME_CARD_NOT_ENOUGH", Value=2)]
            SOME_CARD_NOT_ENOUGH = 2,
                    
            [ProtoEnum(Name=@"CHALLENGE_COUNT_USE_UP", Value=3)]
            CHALLENGE_COUNT_USE_UP = 3,
                    
            [ProtoEnum(Name=@"ALREADY_LIGHTENED", Value=4)]
            ALREADY_LIGHTENED = 4
        }
        
  
        /// <summary>
        /// Stored as int rather than OprResult, so a number outside 0–4 still deserializes without
        /// error. Callers cast it, for example (OprResult)result == OprResult.SUCCESS.
        /// </summary>
        private int _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _starPictureId;
        [ProtoMember(2, IsRequired = true, Name=@"starPictureId", DataFormat = DataFormat.TwosComplement)]
        public int starPictureId
        {
            get { return _starPictureId; }
            set { _starPictureId = value; }
        }
        /// <summary>
        /// A required int, so it is always written, including 0.
        /// </summary>
        private int _challengeCount;
        [ProtoMember(3, IsRequired = true, Name=@"challengeCount", DataFormat = DataFormat.TwosComplement)]
        public int challengeCount
        {
            get { return _challengeCount; }
            set { _challengeCount = value; }
        }
        /// <summary>
        /// Repeated int tag 4. It is written element by element, and an empty list writes nothing
        /// for this tag.
        /// </summary>
        private readonly List<int> _cardsId = new List<int>();
        [ProtoMember(4, Name=@"cardsId", DataFormat = DataFormat.TwosComplement)]
        public List<int> cardsId
        {
            get { return _cardsId; }
        }
  
        /// <summary>
        /// A single length-delimited bytes field, unlike the int list at tag 4. Nothing here ties
        /// its length to cardsId.Count.
        /// </summary>
        private byte[] _cardsAmount;
        [ProtoMember(5, IsRequired = true, Name=@"cardsAmount", DataFormat = DataFormat.Default)]
        public byte[] cardsAmount
        {
            get { return _cardsAmount; }
            set { _cardsAmount = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
