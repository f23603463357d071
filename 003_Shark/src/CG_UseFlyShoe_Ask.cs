using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_UseFlyShoe_Ask")]
    public class CG_UseFlyShoe_Ask : IExtensible
    {
        public CG_UseFlyShoe_Ask() {}

        private int _Type;
        /// <summary>
        /// Type is required, so it is always written, 0 included.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _BindId = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"BindId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BindId
        {
            get { return _BindId; }
            // Any assignment, even of 0, sets BindIdSpecified, so the field gets written.
            set { _BindId = value; _BindIdSpecified = true; }
        }
        /// <summary>
        /// The serializer reads this flag to decide whether BindId is written. When field 2 is
        /// absent, BindId stays 0 and the flag stays false.
        /// </summary>
        private bool _BindIdSpecified;
        public bool BindIdSpecified
        {
            get { return _BindIdSpecified; }
            set { _BindIdSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
