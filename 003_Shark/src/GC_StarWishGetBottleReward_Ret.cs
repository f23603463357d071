using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_StarWishGetBottleReward_Ret")]
    public class GC_StarWishGetBottleReward_Ret : IExtensible
    {
        public GC_StarWishGetBottleReward_Ret() {}

        private int _ItemId = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ItemId
        {
            get { return _ItemId; }
            // Setting ItemId, even to 0, marks it specified so field 1 is written; left untouched,
            // it is omitted.
            set { _ItemId = value; _ItemIdSpecified = true; }
        }
        private bool _ItemIdSpecified;
        /// <summary>
        /// After a read, true means field 1 was present; a false flag with ItemId 0 means it was
        /// absent.
        /// </summary>
        public bool ItemIdSpecified
        {
            get { return _ItemIdSpecified; }
            set { _ItemIdSpecified = value; }
        }

        private int _ItemCount = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ItemCount
        {
            get { return _ItemCount; }
            // Same rule as ItemId: assignment marks field 2 for output, and clearing the flag
            // suppresses it.
            set { _ItemCount = value; _ItemCountSpecified = true; }
        }
        private bool _ItemCountSpecified;
        public bool ItemCountSpecified
        {
            get { return _ItemCountSpecified; }
            set { _ItemCountSpecified = value; }
        }

        private int _RetType;
        [ProtoMember(3, IsRequired = true, Name=@"RetType", DataFormat = DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        private SMDEquipItem _EquipItem;
        /// <summary>
        /// Both nested messages are required and sent length-prefixed; each stays null until it is
        /// assigned or read.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"EquipItem", DataFormat = DataFormat.Default)]
        public SMDEquipItem EquipItem
        {
            get { return _EquipItem; }
            set { _EquipItem = value; }
        }

        private SMDStarWishBottleData _SingleStarWishBottleData;
        [ProtoMember(5, IsRequired = true, Name=@"SingleStarWishBottleData", DataFormat = DataFormat.Default)]
        public SMDStarWishBottleData SingleStarWishBottleData
        {
            get { return _SingleStarWishBottleData; }
            set { _SingleStarWishBottleData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
