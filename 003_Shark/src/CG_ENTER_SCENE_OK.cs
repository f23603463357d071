/*
 * Sends a single required integer, isOK, as a protobuf-net message. Although the name reads like a
 * flag, the field is an int, so any value passes through unchanged, and a 0 is still written
 * because the field is required.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    
    [Serializable, ProtoContract(Name="CG_ENTER_SCENE_OK")]
    public class CG_ENTER_SCENE_OK : IExtensible
    {
        
        private int _isOK;
        
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name="isOK", DataFormat=DataFormat.TwosComplement)]
        public int isOK
        {
            get
            {
                return this._isOK;
            }
            set
            {
                this._isOK = value;
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
