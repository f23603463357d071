using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_JieUpRune_Ret")]
    public class GC_JieUpRune_Ret : IExtensible
    {
        public GC_JieUpRune_Ret() {}

        /// <summary>
        /// Index and Jie are required varints with no presence flags. Both are written on every
        /// send, even at 0.
        /// </summary>
        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private int _Jie;
        [ProtoMember(2, IsRequired = true, Name=@"Jie", DataFormat = DataFormat.TwosComplement)]
        public int Jie
        {
            get { return _Jie; }
            set { _Jie = value; }
        }

        /// <summary>
        /// The list starts empty. An empty DelRuneList writes no field-3 entries, so a reader
        /// cannot tell it from a list that was never filled.
        /// </summary>
        private List<long> _DelRuneList = new List<long>();
        [ProtoMember(3, Name=@"DelRuneList", DataFormat = DataFormat.TwosComplement)]
        public List<long> DelRuneList
        {
            get { return _DelRuneList; }
            set { _DelRuneList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
