/*
 * A protobuf-net message of seven required numeric fields at tags 1 to 7: six ints and one long,
 * PMAttack at tag 3. Every field is written even when it is 0, and each uses varint encoding, so
 * small non-negative values stay short while any negative value takes ten bytes.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GetNewBaseAttr_Ret")]
    public class GC_GetNewBaseAttr_Ret : IExtensible
    {
        public GC_GetNewBaseAttr_Ret() {}

        private int _BaseMaxHp;
        /// <summary>
        /// Tag numbers here follow declaration order; data written under one numbering is read into
        /// the wrong fields if a tag is renumbered.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"BaseMaxHp", DataFormat = DataFormat.TwosComplement)]
        public int BaseMaxHp
        {
            get { return _BaseMaxHp; }
            set { _BaseMaxHp = value; }
        }

        private int _BasePMDefence;
        [ProtoMember(2, IsRequired = true, Name=@"BasePMDefence", DataFormat = DataFormat.TwosComplement)]
        public int BasePMDefence
        {
            get { return _BasePMDefence; }
            set { _BasePMDefence = value; }
        }

        private long _PMAttack;
        /// <summary>
        /// PMAttack is the only long among the seven, so it can hold values past 2,147,483,647,
        /// such as 3,000,000,000, which the int fields cannot.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"PMAttack", DataFormat = DataFormat.TwosComplement)]
        public long PMAttack
        {
            get { return _PMAttack; }
            set { _PMAttack = value; }
        }

        private int _BaseMiss;
        [ProtoMember(4, IsRequired = true, Name=@"BaseMiss", DataFormat = DataFormat.TwosComplement)]
        public int BaseMiss
        {
            get { return _BaseMiss; }
            set { _BaseMiss = value; }
        }

        private int _BaseHit;
        [ProtoMember(5, IsRequired = true, Name=@"BaseHit", DataFormat = DataFormat.TwosComplement)]
        public int BaseHit
        {
            get { return _BaseHit; }
            set { _BaseHit = value; }
        }

        private int _ElemAttack;
        [ProtoMember(6, IsRequired = true, Name=@"ElemAttack", DataFormat = DataFormat.TwosComplement)]
        public int ElemAttack
        {
            get { return _ElemAttack; }
            set { _ElemAttack = value; }
        }

        private int _ElemDefence;
        [ProtoMember(7, IsRequired = true, Name=@"ElemDefence", DataFormat = DataFormat.TwosComplement)]
        public int ElemDefence
        {
            get { return _ElemDefence; }
            set { _ElemDefence = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// Tags outside 1 to 7 found while reading are kept in extensionObject and written back
        /// when this message is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
