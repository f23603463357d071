using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDMaiDianData")]
    public class SMDMaiDianData : IExtensible
    {
        public SMDMaiDianData() {}

        private int _MaiDian;
        [ProtoMember(1, IsRequired = true, Name=@"MaiDian", DataFormat = DataFormat.TwosComplement)]
        public int MaiDian
        {
            get { return _MaiDian; }
            set { _MaiDian = value; }
        }

        /// <summary>
        /// Repeated ints are written unpacked, one tag per element; duplicates are kept and order
        /// is preserved.
        /// </summary>
        private List<int> _ActiveSuit = new List<int>();
        [ProtoMember(2, Name=@"ActiveSuit", DataFormat = DataFormat.TwosComplement)]
        public List<int> ActiveSuit
        {
            get { return _ActiveSuit; }
            set { _ActiveSuit = value; }
        }

        /// <summary>
        /// Suits and ActiveSuit are separate lists; nothing here ties an ActiveSuit entry to a
        /// Suits Id.
        /// </summary>
        private List<SMDMaiDianSuit> _Suits = new List<SMDMaiDianSuit>();
        [ProtoMember(3, Name=@"Suits", DataFormat = DataFormat.Default)]
        public List<SMDMaiDianSuit> Suits
        {
            get { return _Suits; }
            set { _Suits = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
