/*
 * A protobuf-net message contract that carries only a required starPictureId, which is always
 * written.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"CG_StarPicture_Redraw_Ask")]
    public partial class CG_StarPicture_Redraw_Ask : IExtensible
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
  
}
