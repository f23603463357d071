using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Activity state holding a pool total, per-user entries and bonus results.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDJuBaoFuDaiData")]
    public class SMDJuBaoFuDaiData : IExtensible
    {
        public SMDJuBaoFuDaiData() {}

        private int _ActivityId;
        [ProtoMember(1, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        private int _YuanBaoPool;
        [ProtoMember(2, IsRequired = true, Name=@"YuanBaoPool", DataFormat = DataFormat.TwosComplement)]
        public int YuanBaoPool
        {
            get { return _YuanBaoPool; }
            set { _YuanBaoPool = value; }
        }

        private List<SMDJuBaoFuDaiUnit> _UserList = new List<SMDJuBaoFuDaiUnit>();
        [ProtoMember(3, Name=@"UserList", DataFormat = DataFormat.Default)]
        public List<SMDJuBaoFuDaiUnit> UserList
        {
            get { return _UserList; }
            set { _UserList = value; }
        }

        /// <summary>
        /// Required, so false is written explicitly rather than omitted.
        /// </summary>
        private bool _Draw;
        [ProtoMember(4, IsRequired = true, Name=@"Draw", DataFormat = DataFormat.Default)]
        public bool Draw
        {
            get { return _Draw; }
            set { _Draw = value; }
        }

        /// <summary>
        /// UserList and BonusList are independent lists. Nothing here keeps their lengths or order
        /// in step.
        /// </summary>
        private List<SMDJuBaoFuDaiBonus> _BonusList = new List<SMDJuBaoFuDaiBonus>();
        [ProtoMember(5, Name=@"BonusList", DataFormat = DataFormat.Default)]
        public List<SMDJuBaoFuDaiBonus> BonusList
        {
            get { return _BonusList; }
            set { _BonusList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
