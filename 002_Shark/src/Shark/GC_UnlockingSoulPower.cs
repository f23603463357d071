/*
 * Protobuf-net message that carries one SMDSoulPowerData at tag 1; fields it does not declare are
 * kept in the extension object.
 */
using ProtoBuf;
using System.ComponentModel;

namespace Shark
{
    [ProtoContract]
    public class GC_UnlockingSoulPower : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Defaults to null. A null value is not written, and a message without tag 1 leaves it
        /// null.
        /// </summary>
        private SMDSoulPowerData _SoulPowerData;
        [ProtoMember(1, IsRequired = false, Name = "SoulPowerData", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SMDSoulPowerData SoulPowerData
        {
            get { return this._SoulPowerData; }
            set { this._SoulPowerData = value; }
        }
    
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
