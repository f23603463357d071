/*
 * Two protobuf-net message contracts. The ask sends a required starPictureId. The ret returns an
 * int result code, the id, a repeated cardsId list and a cardsAmount byte array. The nested
 * OprResult enum lists the known result codes. Its value 3 is CHALLENGE_FAILED, which is not the
 * meaning 3 has in the challenge ret.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"CG_StarPicture_Lighten_Ask")]
    public partial class CG_StarPicture_Lighten_Ask : IExtensible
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
  
    [global::System.Serializable, ProtoContract(Name=@"GC_StarPicture_Lighten_Ret")]
    public partial class GC_StarPicture_Lighten_Ret : IExtensible
    {
        
        /// <summary>
        /// A separate nested type from the challenge ret's OprResult. The two agree on values 0, 1,
        /// 2 and 4 but differ at 3.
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
                    
            [ProtoEnum(Name=@"CHALLENGE_FAILED", Value=3)]
            CHALLENGE_FAILED = 3,
                    
            [ProtoEnum(Name=@"ALREADY_LIGHTENED", Value=4)]
            ALREADY_LIGHTENED = 4
        }
        
  
        /// <summary>
        /// A plain int, so received values are not checked against OprResult. Cast it before
        /// comparing.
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
        /// Tag 3 here, whereas the challenge ret uses tag 4 for its cardsId list, so the two
        /// layouts are not interchangeable.
        /// </summary>
        private readonly List<int> _cardsId = new List<int>();
        [ProtoMember(3, Name=@"cardsId", DataFormat = DataFormat.TwosComplement)]
        public List<int> cardsId
        {
            get { return _cardsId; }
        }
  
        /// <summary>
        /// Raw bytes in a single field. Whether it lines up with cardsId is not enforced in this
        /// class.
        /// </summary>
        private byte[] _cardsAmount;
        [ProtoMember(4, IsRequired = true, Name=@"cardsAmount", DataFormat = DataFormat.Default)]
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
