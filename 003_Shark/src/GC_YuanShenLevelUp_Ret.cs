using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_YuanShenLevelUp_Ret")]
    public class GC_YuanShenLevelUp_Ret : IExtensible
    {
        public GC_YuanShenLevelUp_Ret() {}

        /// <summary>
        /// Tag order differs from GC_YuanShenGetExp: here Level is 1 and Exp is 2. Do not copy
        /// field numbers between the two classes.
        /// </summary>
        private int _Level;
        [ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private long _Exp;
        [ProtoMember(2, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public long Exp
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
