/*
 * Protobuf-net message that wraps one SMDNewBloodData at tag 1; incoming fields it does not
 * declare go to the extension object.
 */
using ProtoBuf;
using System.ComponentModel;

namespace Shark
{
    [ProtoContract]
    public class GC_UnlockNewBlood : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null is the declared default, so a null value is not written, and input without tag 1
        /// leaves it null after reading.
        /// </summary>
        private SMDNewBloodData _NewBloodData;
        /// <summary>血脉数据</summary>
        [ProtoMember(1, IsRequired = false, Name = "NewBloodData", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SMDNewBloodData NewBloodData
        {
            get { return this._NewBloodData; }
            set { this._NewBloodData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
