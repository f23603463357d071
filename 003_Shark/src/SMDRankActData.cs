using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDRankActData")]
    public class SMDRankActData : IExtensible
    {
        public SMDRankActData() {}

        /// <summary>
        /// It is empty by default. Entries arrive as tag-1 elements in wire order.
        /// </summary>
        private List<SMDRankActPlayerData> _ActivityData = new List<SMDRankActPlayerData>();
        [ProtoMember(1, Name=@"ActivityData", DataFormat = DataFormat.Default)]
        public List<SMDRankActPlayerData> ActivityData
        {
            get { return _ActivityData; }
            set { _ActivityData = value; }
        }

        private int _CurActivityIdRank = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"CurActivityIdRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CurActivityIdRank
        {
            get { return _CurActivityIdRank; }
            // The setter also raises CurActivityIdRankSpecified, so even assigning 0 marks the
            // field for writing.
            set { _CurActivityIdRank = value; _CurActivityIdRankSpecified = true; }
        }
        /// <summary>
        /// protobuf-net reads this Specified member to decide whether to write the optional field.
        /// Setting it false omits the value without resetting it.
        /// </summary>
        private bool _CurActivityIdRankSpecified;
        public bool CurActivityIdRankSpecified
        {
            get { return _CurActivityIdRankSpecified; }
            set { _CurActivityIdRankSpecified = value; }
        }

        private int _CurActivityRankWorldLvl = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"CurActivityRankWorldLvl", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CurActivityRankWorldLvl
        {
            get { return _CurActivityRankWorldLvl; }
            // Tags 3 to 5 follow the same pattern. Each setter raises its own flag, and a value
            // read from the wire passes through the setter, so the flag shows presence.
            set { _CurActivityRankWorldLvl = value; _CurActivityRankWorldLvlSpecified = true; }
        }
        private bool _CurActivityRankWorldLvlSpecified;
        public bool CurActivityRankWorldLvlSpecified
        {
            get { return _CurActivityRankWorldLvlSpecified; }
            set { _CurActivityRankWorldLvlSpecified = value; }
        }

        private int _CurActivityIdBossWorldLvl = default(int);
        /// <summary>
        /// Tags do not follow name order: boss world level is tag 4 and boss id is tag 5. Keep
        /// these numbers when reordering.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"CurActivityIdBossWorldLvl", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CurActivityIdBossWorldLvl
        {
            get { return _CurActivityIdBossWorldLvl; }
            set { _CurActivityIdBossWorldLvl = value; _CurActivityIdBossWorldLvlSpecified = true; }
        }
        private bool _CurActivityIdBossWorldLvlSpecified;
        public bool CurActivityIdBossWorldLvlSpecified
        {
            get { return _CurActivityIdBossWorldLvlSpecified; }
            set { _CurActivityIdBossWorldLvlSpecified = value; }
        }

        private int _CurActivityIdBoss = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"CurActivityIdBoss", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CurActivityIdBoss
        {
            get { return _CurActivityIdBoss; }
            set { _CurActivityIdBoss = value; _CurActivityIdBossSpecified = true; }
        }
        private bool _CurActivityIdBossSpecified;
        public bool CurActivityIdBossSpecified
        {
            get { return _CurActivityIdBossSpecified; }
            set { _CurActivityIdBossSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
