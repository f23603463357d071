using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_RequestGoToCopyScene")]
    public class CG_RequestGoToCopyScene : IExtensible
    {
        public CG_RequestGoToCopyScene() {}

        private int _CopySceneId;
        /// <summary>
        /// CopySceneId is required and always written. Accept and Multiple are optional and follow
        /// the Specified pattern.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"CopySceneId", DataFormat = DataFormat.TwosComplement)]
        public int CopySceneId
        {
            get { return _CopySceneId; }
            set { _CopySceneId = value; }
        }

        private bool _Accept = default(bool);
        [ProtoMember(2, IsRequired = false, Name=@"Accept", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool Accept
        {
            get { return _Accept; }
            // The setter marks the field as set, so assigning false still sends it. Clear
            // AcceptSpecified afterwards to leave it out.
            set { _Accept = value; _AcceptSpecified = true; }
        }
        private bool _AcceptSpecified;
        public bool AcceptSpecified
        {
            get { return _AcceptSpecified; }
            set { _AcceptSpecified = value; }
        }

        private int _Multiple = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"Multiple", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Multiple
        {
            get { return _Multiple; }
            // When field 3 is absent, a read leaves Multiple at 0 and MultipleSpecified false;
            // check the flag to tell "not sent" from 0.
            set { _Multiple = value; _MultipleSpecified = true; }
        }
        private bool _MultipleSpecified;
        public bool MultipleSpecified
        {
            get { return _MultipleSpecified; }
            set { _MultipleSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
