using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_InitMyHunLiId")]
    public class GC_InitMyHunLiId : IExtensible
    {
        public GC_InitMyHunLiId() {}

        private int _HunLiId;
        /// <summary>
        /// HunLiId and MaxNum are required. The two lists may be empty, and then nothing for them
        /// appears on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"HunLiId", DataFormat = DataFormat.TwosComplement)]
        public int HunLiId
        {
            get { return _HunLiId; }
            set { _HunLiId = value; }
        }

        private List<SMDMarryPlayerInfo> _ApplyList = new List<SMDMarryPlayerInfo>();
        /// <summary>
        /// ApplyList and BinKeList share an element type but are kept apart only by their tags, 2
        /// and 4. Swapping the tags would swap the lists on decode.
        /// </summary>
        [ProtoMember(2, Name=@"ApplyList", DataFormat = DataFormat.Default)]
        public List<SMDMarryPlayerInfo> ApplyList
        {
            get { return _ApplyList; }
            set { _ApplyList = value; }
        }

        private int _MaxNum;
        [ProtoMember(3, IsRequired = true, Name=@"MaxNum", DataFormat = DataFormat.TwosComplement)]
        public int MaxNum
        {
            get { return _MaxNum; }
            set { _MaxNum = value; }
        }

        private List<SMDMarryPlayerInfo> _BinKeList = new List<SMDMarryPlayerInfo>();
        [ProtoMember(4, Name=@"BinKeList", DataFormat = DataFormat.Default)]
        public List<SMDMarryPlayerInfo> BinKeList
        {
            get { return _BinKeList; }
            set { _BinKeList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
