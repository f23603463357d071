using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ShowQuestionUI")]
    public class GC_ShowQuestionUI : IExtensible
    {
        public GC_ShowQuestionUI() {}

        private int _UIID;
        /// <summary>
        /// Required, so UIID is written even when 0; field 1 costs one tag byte plus the varint
        /// value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"UIID", DataFormat = DataFormat.TwosComplement)]
        public int UIID
        {
            get { return _UIID; }
            set { _UIID = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
