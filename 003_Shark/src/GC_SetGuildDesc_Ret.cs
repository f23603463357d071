/*
 * A protobuf-net message with a required int Result at tag 1 and an optional string Desc at tag 2,
 * whose presence is tracked by whether the backing field is null.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_SetGuildDesc_Ret")]
    public class GC_SetGuildDesc_Ret : IExtensible
    {
        public GC_SetGuildDesc_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private string _Desc;
        [ProtoMember(2, IsRequired = false, Name=@"Desc", DataFormat = DataFormat.Default)]
        public string Desc
        {
            // Reading Desc never yields null: an absent value comes back as "", so DescSpecified
            // is the way to tell absent from empty.
            get { return _Desc ?? ""; }
            set { _Desc = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool DescSpecified
        {
            get { return _Desc != null; }
            // Only a change of state acts: setting true while null stores "" so an empty Desc is
            // sent, setting false clears the value, and setting the current state does nothing.
            set { if (value == (_Desc == null)) _Desc = value ? Desc : (string)null; }
        }
        /// <summary>
        /// protobuf-net picks up ShouldSerializeDesc by name, so tag 2 is written only while _Desc
        /// is non-null.
        /// </summary>
        private bool ShouldSerializeDesc() { return DescSpecified; }
        private void ResetDesc() { DescSpecified = false; }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
