using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDBloodData")]
    public class SMDBloodData : IExtensible
    {
        public SMDBloodData() {}

        /// <summary>
        /// Level and Exp are required, so they are written even when zero.
        /// </summary>
        private int _Level;
        [ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private int _Exp;
        [ProtoMember(2, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        /// <summary>
        /// BloodMixList holds nested SMDBloodMixUnit messages under tag 3 and writes nothing when
        /// empty.
        /// </summary>
        private List<SMDBloodMixUnit> _BloodMixList = new List<SMDBloodMixUnit>();
        [ProtoMember(3, Name=@"BloodMixList", DataFormat = DataFormat.Default)]
        public List<SMDBloodMixUnit> BloodMixList
        {
            get { return _BloodMixList; }
            set { _BloodMixList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
