using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Wraps one repeated field. A new instance starts with an empty list, never null.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDLevelRewardData")]
    public class SMDLevelRewardData : IExtensible
    {
        public SMDLevelRewardData() {}

        private List<SMDLvRewardPlayerData> _LvRewardPlayerData = new List<SMDLvRewardPlayerData>();
        [ProtoMember(1, Name=@"LvRewardPlayerData", DataFormat = DataFormat.Default)]
        public List<SMDLvRewardPlayerData> LvRewardPlayerData
        {
            get { return _LvRewardPlayerData; }
            set { _LvRewardPlayerData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
