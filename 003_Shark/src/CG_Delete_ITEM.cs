using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_Delete_ITEM")]
    public class CG_Delete_ITEM : IExtensible
    {
        public CG_Delete_ITEM() {}

        private long _itemguid;
        /// <summary>
        /// Required, so the item guid is always written.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"itemguid", DataFormat = DataFormat.TwosComplement)]
        public long itemguid
        {
            get { return _itemguid; }
            set { _itemguid = value; }
        }

        private int _delcount = default(int);
        /// <summary>
        /// Optional with a Specified flag: while unset, no delcount goes on the wire. Once it is
        /// assigned any value, even 0, it is sent.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"delcount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int delcount
        {
            get { return _delcount; }
            set { _delcount = value; _delcountSpecified = true; }
        }
        private bool _delcountSpecified;
        /// <summary>
        /// Resetting this to false drops the field from the output without changing delcount.
        /// </summary>
        public bool delcountSpecified
        {
            get { return _delcountSpecified; }
            set { _delcountSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
