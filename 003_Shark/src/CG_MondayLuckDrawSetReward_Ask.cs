using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All three ids are required and always sent, so 0 in any slot is a real value on the wire,
    /// not an absence.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_MondayLuckDrawSetReward_Ask")]
    public class CG_MondayLuckDrawSetReward_Ask : IExtensible
    {
        public CG_MondayLuckDrawSetReward_Ask() {}

        private int _specialItemId;
        [ProtoMember(1, IsRequired = true, Name=@"specialItemId", DataFormat = DataFormat.TwosComplement)]
        public int specialItemId
        {
            get { return _specialItemId; }
            set { _specialItemId = value; }
        }

        private int _firstItemId1;
        /// <summary>
        /// firstItemId1 and firstItemId2 are separate fields 2 and 3. Swapping the numbers would
        /// silently swap the two ids at the peer.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"firstItemId1", DataFormat = DataFormat.TwosComplement)]
        public int firstItemId1
        {
            get { return _firstItemId1; }
            set { _firstItemId1 = value; }
        }

        private int _firstItemId2;
        [ProtoMember(3, IsRequired = true, Name=@"firstItemId2", DataFormat = DataFormat.TwosComplement)]
        public int firstItemId2
        {
            get { return _firstItemId2; }
            set { _firstItemId2 = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
