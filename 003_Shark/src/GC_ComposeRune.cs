using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ComposeRune")]
    public class GC_ComposeRune : IExtensible
    {
        public GC_ComposeRune() {}

        /// <summary>
        /// Null until assigned or read from the wire.
        /// </summary>
        private SMDRuneDataUnit _RuneUnit;
        [ProtoMember(1, IsRequired = true, Name=@"RuneUnit", DataFormat = DataFormat.Default)]
        public SMDRuneDataUnit RuneUnit
        {
            get { return _RuneUnit; }
            set { _RuneUnit = value; }
        }

        private List<long> _RemoveList = new List<long>();
        /// <summary>
        /// Reading appends to the existing list, so read into a new instance to avoid mixing in old
        /// ids.
        /// </summary>
        [ProtoMember(2, Name=@"RemoveList", DataFormat = DataFormat.TwosComplement)]
        public List<long> RemoveList
        {
            get { return _RemoveList; }
            set { _RemoveList = value; }
        }

        private int _Exp;
        /// <summary>
        /// Required, so Exp is written even when 0.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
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
