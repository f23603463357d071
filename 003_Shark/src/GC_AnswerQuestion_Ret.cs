using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AnswerQuestion_Ret")]
    public class GC_AnswerQuestion_Ret : IExtensible
    {
        public GC_AnswerQuestion_Ret() {}

        /// <summary>
        /// AnswerId is a plain varint, so values below 128 fit in one byte.
        /// </summary>
        private int _AnswerId;
        [ProtoMember(1, IsRequired = true, Name=@"AnswerId", DataFormat = DataFormat.TwosComplement)]
        public int AnswerId
        {
            get { return _AnswerId; }
            set { _AnswerId = value; }
        }

        /// <summary>
        /// IsSuc is required, so false is still sent as a single zero byte after its tag.
        /// </summary>
        private bool _IsSuc;
        [ProtoMember(2, IsRequired = true, Name=@"IsSuc", DataFormat = DataFormat.Default)]
        public bool IsSuc
        {
            get { return _IsSuc; }
            set { _IsSuc = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
