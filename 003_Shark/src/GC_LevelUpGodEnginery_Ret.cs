/*
 * Message of four required integers, Ret, Index, Exp and Lvl as fields 1 to 4, serialized by
 * protobuf-net as GC_LevelUpGodEnginery_Ret. Every property is a plain get and set over its
 * backing field, so the class does no range checking.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_LevelUpGodEnginery_Ret")]
    public class GC_LevelUpGodEnginery_Ret : IExtensible
    {
        /// <summary>
        /// Without nullable backing fields there is no way to mark a member absent, so each one is
        /// always written, zeros included.
        /// </summary>
        private int _Ret;
        private int _Index;
        private int _Exp;
        private int _Lvl;
        private IExtension extensionObject;

        public GC_LevelUpGodEnginery_Ret()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ret
        {
            get { return _Ret; }
            set { _Ret = value; }
        }

        /// <summary>
        /// Index sits at field 2 here, not field 1 as in CG_LevelUpGodEnginery_Ask, which has a
        /// property of the same name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Lvl
        {
            get { return _Lvl; }
            set { _Lvl = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
