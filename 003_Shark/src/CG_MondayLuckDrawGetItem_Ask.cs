using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both lists are repeated fields written unpacked, one tag per element. An empty list writes
    /// nothing, so empty and absent look the same.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_MondayLuckDrawGetItem_Ask")]
    public class CG_MondayLuckDrawGetItem_Ask : IExtensible
    {
        public CG_MondayLuckDrawGetItem_Ask() {}

        /// <summary>
        /// Initialized here so the getter is not null on a fresh instance.
        /// </summary>
        private List<int> _ItemIDList = new List<int>();
        [ProtoMember(1, Name=@"ItemIDList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemIDList
        {
            get { return _ItemIDList; }
            set { _ItemIDList = value; }
        }

        private List<int> _ItemCountList = new List<int>();
        [ProtoMember(2, Name=@"ItemCountList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemCountList
        {
            get { return _ItemCountList; }
            set { _ItemCountList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
