using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Index and Status of one task within a stage. Both are always written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDVipHaoliTaskUnit")]
    public class SMDVipHaoliTaskUnit : IExtensible
    {
        public SMDVipHaoliTaskUnit() {}

        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private int _Status;
        /// <summary>
        /// Status is a plain int, and its values are not defined here.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Status", DataFormat = DataFormat.TwosComplement)]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
