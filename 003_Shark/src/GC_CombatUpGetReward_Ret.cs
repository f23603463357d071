using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_CombatUpGetReward_Ret")]
    public class GC_CombatUpGetReward_Ret : IExtensible
    {
        public GC_CombatUpGetReward_Ret() {}

        /// <summary>
        /// These numbers are what peers send; keep each value fixed when adding or renaming
        /// entries.
        /// </summary>
        [ProtoContract(Name=@"OprResult")]
        public enum OprResult
        {
            [ProtoEnum(Name=@"SUCCESS", Value=0)]
            SUCCESS = 0,
            [ProtoEnum(Name=@"MATERIAL_NOT_ENOUGH", Value=1)]
            MATERIAL_NOT_ENOUGH = 1,
            [ProtoEnum(Name=@"EXP_NOT_FULL", Value=2)]
            EXP_NOT_FULL = 2,
            [ProtoEnum(Name=@"ALREAD_ALL_TOP_LEVEL", Value=3)]
            ALREAD_ALL_TOP_LEVEL = 3,
            [ProtoEnum(Name=@"IS_AUTO_PROMOTE", Value=4)]
            IS_AUTO_PROMOTE = 4
        }

        private int _result;
        /// <summary>
        /// Stored as int, not OprResult, so codes outside the enum are read without error; cast to
        /// compare.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            // Assigning any value, even 0, marks type as specified so it gets written.
            set { _type = value; _typeSpecified = true; }
        }
        private bool _typeSpecified;
        /// <summary>
        /// Clear to stop tag 2 being written while keeping the value; reading a message without tag
        /// 2 leaves this false and type 0.
        /// </summary>
        public bool typeSpecified
        {
            get { return _typeSpecified; }
            set { _typeSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
