/*
 * A protobuf-net message with a required int Result at tag 1 and an optional string Name at tag 2,
 * present only while its backing field is non-null.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_SetGuildName_Ret")]
    public class GC_SetGuildName_Ret : IExtensible
    {
        public GC_SetGuildName_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private string _Name;
        [ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            // The getter turns an absent Name into "", so a caller cannot tell missing from empty
            // through Name alone and needs NameSpecified.
            get { return _Name ?? ""; }
            set { _Name = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool NameSpecified
        {
            get { return _Name != null; }
            // Acts only when the requested state differs: true on a null field stores "" so an
            // empty Name goes out, false on a set field clears it to null.
            set { if (value == (_Name == null)) _Name = value ? Name : (string)null; }
        }
        /// <summary>
        /// Found by name during serialization, this keeps tag 2 off the wire unless Name was
        /// assigned or NameSpecified was set true; ResetName clears it.
        /// </summary>
        private bool ShouldSerializeName() { return NameSpecified; }
        private void ResetName() { NameSpecified = false; }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
