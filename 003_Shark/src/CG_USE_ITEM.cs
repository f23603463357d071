using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_USE_ITEM")]
    public class CG_USE_ITEM : IExtensible
    {
        public CG_USE_ITEM() {}

        private long _ItemGuid;
        [ProtoMember(1, IsRequired = true, Name=@"ItemGuid", DataFormat = DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }

        private int _ItemNum;
        /// <summary>
        /// ItemNum has no range check in this class, so zero or negative counts serialize as given.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"ItemNum", DataFormat = DataFormat.TwosComplement)]
        public int ItemNum
        {
            get { return _ItemNum; }
            set { _ItemNum = value; }
        }

        private bool _IsConfirmed;
        /// <summary>
        /// All three fields are required. IsConfirmed is always written as a 0 or 1 varint, so
        /// false is sent explicitly rather than left absent.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"IsConfirmed", DataFormat = DataFormat.Default)]
        public bool IsConfirmed
        {
            get { return _IsConfirmed; }
            set { _IsConfirmed = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
