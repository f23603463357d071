using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_DecomposeRune_Ret")]
    public class GC_DecomposeRune_Ret : IExtensible
    {
        public GC_DecomposeRune_Ret() {}

        private List<long> _RuneList = new List<long>();
        /// <summary>
        /// Repeated, unpacked; begins empty, and reading appends rather than replaces.
        /// </summary>
        [ProtoMember(1, Name=@"RuneList", DataFormat = DataFormat.TwosComplement)]
        public List<long> RuneList
        {
            get { return _RuneList; }
            set { _RuneList = value; }
        }

        private int _Exp;
        /// <summary>
        /// Required, so Exp is written even when 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
