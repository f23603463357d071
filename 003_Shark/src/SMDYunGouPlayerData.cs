using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Protobuf-net contract. Only the member numbers go on the wire, so a property can be renamed
    /// freely. Renumbering a member breaks every peer that reads this message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDYunGouPlayerData")]
    public class SMDYunGouPlayerData : IExtensible
    {
        public SMDYunGouPlayerData() {}

        private long _UserGuid;
        /// <summary>
        /// IsRequired writes the field even at its default, so a zero guid is still sent.
        /// TwosComplement is a plain varint, so a negative value such as -1 takes 10 bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = DataFormat.TwosComplement)]
        public long UserGuid
        {
            get { return _UserGuid; }
            set { _UserGuid = value; }
        }

        private string _UserName;
        [ProtoMember(2, IsRequired = true, Name=@"UserName", DataFormat = DataFormat.Default)]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// Repeated field. An empty list writes nothing, and a reader then keeps the empty list
        /// from the initializer.
        /// </summary>
        private List<int> _BuyIndex = new List<int>();
        [ProtoMember(3, Name=@"BuyIndex", DataFormat = DataFormat.TwosComplement)]
        public List<int> BuyIndex
        {
            get { return _BuyIndex; }
            set { _BuyIndex = value; }
        }

        private List<int> _CurItemId = new List<int>();
        [ProtoMember(4, Name=@"CurItemId", DataFormat = DataFormat.TwosComplement)]
        public List<int> CurItemId
        {
            get { return _CurItemId; }
            set { _CurItemId = value; }
        }

        /// <summary>
        /// CurItemId and CurItemCount are separate repeated fields. Nothing in this class keeps
        /// their lengths equal.
        /// </summary>
        private List<int> _CurItemCount = new List<int>();
        [ProtoMember(5, Name=@"CurItemCount", DataFormat = DataFormat.TwosComplement)]
        public List<int> CurItemCount
        {
            get { return _CurItemCount; }
            set { _CurItemCount = value; }
        }

        private bool _IsGet;
        [ProtoMember(6, IsRequired = true, Name=@"IsGet", DataFormat = DataFormat.Default)]
        public bool IsGet
        {
            get { return _IsGet; }
            set { _IsGet = value; }
        }

        private int _MenPai;
        [ProtoMember(7, IsRequired = true, Name=@"MenPai", DataFormat = DataFormat.TwosComplement)]
        public int MenPai
        {
            get { return _MenPai; }
            set { _MenPai = value; }
        }

        private int _BigGiftItemId;
        [ProtoMember(8, IsRequired = true, Name=@"BigGiftItemId", DataFormat = DataFormat.TwosComplement)]
        public int BigGiftItemId
        {
            get { return _BigGiftItemId; }
            set { _BigGiftItemId = value; }
        }

        private int _Sex;
        [ProtoMember(9, IsRequired = true, Name=@"Sex", DataFormat = DataFormat.TwosComplement)]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        private int _vip;
        [ProtoMember(10, IsRequired = true, Name=@"vip", DataFormat = DataFormat.TwosComplement)]
        public int vip
        {
            get { return _vip; }
            set { _vip = value; }
        }

        private int _level;
        [ProtoMember(11, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Without IsRequired a list is optional on the wire, unlike the required scalars above.
        /// </summary>
        private List<int> _ColorEggIndex = new List<int>();
        [ProtoMember(12, Name=@"ColorEggIndex", DataFormat = DataFormat.TwosComplement)]
        public List<int> ColorEggIndex
        {
            get { return _ColorEggIndex; }
            set { _ColorEggIndex = value; }
        }

        /// <summary>
        /// Fields unknown to this contract are kept in the extension object, so they survive a read
        /// followed by a rewrite.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
