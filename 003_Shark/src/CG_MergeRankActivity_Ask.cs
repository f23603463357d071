using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Action, ActivityId and Param are all required and written even as 0. The layout matches the
    /// other activity requests field for field.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_MergeRankActivity_Ask")]
    public class CG_MergeRankActivity_Ask : IExtensible
    {
        public CG_MergeRankActivity_Ask() {}

        private int _Action;
        /// <summary>
        /// Field numbers 1 to 3 are the contract with the peer. Reordering the properties is
        /// harmless; renumbering is not.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _ActivityId;
        [ProtoMember(2, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        private int _Param;
        [ProtoMember(3, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
