using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDWorldCupUserData")]
    public class SMDWorldCupUserData : IExtensible
    {
        public SMDWorldCupUserData() {}

        private int _WorldCupPoint;
        [ProtoMember(1, IsRequired = true, Name=@"WorldCupPoint", DataFormat = DataFormat.TwosComplement)]
        public int WorldCupPoint
        {
            get { return _WorldCupPoint; }
            set { _WorldCupPoint = value; }
        }

        private SMDWorldCupBetUserUnit _CurMatch;
        /// <summary>
        /// A required nested message, yet a new instance leaves it null until it is set.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"CurMatch", DataFormat = DataFormat.Default)]
        public SMDWorldCupBetUserUnit CurMatch
        {
            get { return _CurMatch; }
            set { _CurMatch = value; }
        }

        private int _CheckTime;
        /// <summary>
        /// Stored as int, so values above 2,147,483,647 don't fit.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"CheckTime", DataFormat = DataFormat.TwosComplement)]
        public int CheckTime
        {
            get { return _CheckTime; }
            set { _CheckTime = value; }
        }

        private List<SMDWorldCupShopUnit> _ShopList = new List<SMDWorldCupShopUnit>();
        /// <summary>
        /// One entry per shop. Nothing here prevents two entries with the same ShopId.
        /// </summary>
        [ProtoMember(4, Name=@"ShopList", DataFormat = DataFormat.Default)]
        public List<SMDWorldCupShopUnit> ShopList
        {
            get { return _ShopList; }
            set { _ShopList = value; }
        }

        private int _GetWorldCupPoint;
        /// <summary>
        /// A member separate from WorldCupPoint at number 1, and it is encoded on its own.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"GetWorldCupPoint", DataFormat = DataFormat.TwosComplement)]
        public int GetWorldCupPoint
        {
            get { return _GetWorldCupPoint; }
            set { _GetWorldCupPoint = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
