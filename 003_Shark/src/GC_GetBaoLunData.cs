using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GetBaoLunData")]
    public class GC_GetBaoLunData : IExtensible
    {
        public GC_GetBaoLunData() {}

        /// <summary>
        /// Repeated messages, each written length-prefixed under tag 1. The list starts empty, so
        /// an absent list reads as empty.
        /// </summary>
        private List<BaoLunDrawNotice> _GlobalNoticeList = new List<BaoLunDrawNotice>();
        [ProtoMember(1, Name=@"GlobalNoticeList", DataFormat = DataFormat.Default)]
        public List<BaoLunDrawNotice> GlobalNoticeList
        {
            get { return _GlobalNoticeList; }
            set { _GlobalNoticeList = value; }
        }

        /// <summary>
        /// Required nested message that starts null until a value for tag 2 is read or assigned.
        /// </summary>
        private SMDZhuTianBaoLunData _BaoLunData;
        [ProtoMember(2, IsRequired = true, Name=@"BaoLunData", DataFormat = DataFormat.Default)]
        public SMDZhuTianBaoLunData BaoLunData
        {
            get { return _BaoLunData; }
            set { _BaoLunData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
