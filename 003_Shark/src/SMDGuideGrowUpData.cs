using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Guide progress for a player, split into per-step units and per-chapter units.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SMDGuideGrowUpData")]
    [global::System.Serializable]
    public class SMDGuideGrowUpData : global::ProtoBuf.IExtensible
    {
        public SMDGuideGrowUpData()
        {
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Created once and exposed without a setter, so the lists are never null. An empty message
        /// leaves both empty.
        /// </summary>
        private readonly List<SMDGuideGrowUpUnitData> _GuideGrowUpUnits = new List<SMDGuideGrowUpUnitData>();

        public List<SMDGuideGrowUpUnitData> GuideGrowUpUnits
        {
            get { return _GuideGrowUpUnits; }
        }

        private readonly List<SMDGuideGrowUpChapterUnitData> _GuideGrowUpChapterUnits = new List<SMDGuideGrowUpChapterUnitData>();

        public List<SMDGuideGrowUpChapterUnitData> GuideGrowUpChapterUnits
        {
            get { return _GuideGrowUpChapterUnits; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,
                createIfMissing);
        }
    }
}
