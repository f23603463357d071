/*
 * A protobuf-net message contract that carries a required starPictureId and a required isSuccess
 * flag. Both fields are always written.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"CG_StarPicture_GetChallengeResult_Ask")]
    public partial class CG_StarPicture_GetChallengeResult_Ask : IExtensible
    {
        
        private int _starPictureId;
        [ProtoMember(1, IsRequired = true, Name=@"starPictureId", DataFormat = DataFormat.TwosComplement)]
        public int starPictureId
        {
            get { return _starPictureId; }
            set { _starPictureId = value; }
        }
        /// <summary>
        /// Because the flag is required and not nullable, false is sent explicitly, and a missing
        /// value cannot be told apart from false.
        /// </summary>
        private bool _isSuccess;
        [ProtoMember(2, IsRequired = true, Name=@"isSuccess", DataFormat = DataFormat.Default)]
        public bool isSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
