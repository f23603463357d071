/*
 * Protobuf-net message that holds one SMDOldGodUnit at tag 1, with an extension object that keeps
 * fields this class does not declare.
 */
using ProtoBuf;
using System.ComponentModel;

namespace Shark
{
    [ProtoContract]
    public class GC_UnlockOldGod_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null unit is not written, and a message that lacks tag 1 leaves it null, so callers
        /// need a null check.
        /// </summary>
        private SMDOldGodUnit _GodUnit;
        /// <summary>神炉单元</summary>
        [ProtoMember(1, IsRequired = false, Name = "GodUnit", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SMDOldGodUnit GodUnit
        {
            get { return this._GodUnit; }
            set { this._GodUnit = value; }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
