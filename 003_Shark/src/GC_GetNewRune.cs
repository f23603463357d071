using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Tags 1 to 3 fix the wire layout. Renumbering one breaks decoding by the other side.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_GetNewRune")]
    public class GC_GetNewRune : IExtensible
    {
        public GC_GetNewRune() {}

        private List<SMDRuneDataUnit> _List = new List<SMDRuneDataUnit>();
        /// <summary>
        /// Each element is written under its own tag 1. Reading appends to the existing list rather
        /// than replacing it.
        /// </summary>
        [ProtoMember(1, Name=@"List", DataFormat = DataFormat.Default)]
        public List<SMDRuneDataUnit> List
        {
            get { return _List; }
            set { _List = value; }
        }

        private List<SMDRuneDataUnit> _AllList = new List<SMDRuneDataUnit>();
        [ProtoMember(2, Name=@"AllList", DataFormat = DataFormat.Default)]
        public List<SMDRuneDataUnit> AllList
        {
            get { return _AllList; }
            set { _AllList = value; }
        }

        private bool _IsNoTip;
        /// <summary>
        /// Required, so false is still written.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"IsNoTip", DataFormat = DataFormat.Default)]
        public bool IsNoTip
        {
            get { return _IsNoTip; }
            set { _IsNoTip = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Keeps fields with tags this class does not know, so they survive a read and rewrite.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
