/*
 * Defines a protobuf-net message that groups SMDGuideGrowUpUnitData entries under tag 1 and
 * SMDGuideGrowUpChapterUnitData entries under tag 2. It holds no logic; protobuf-net reads and
 * writes the two lists directly.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name = @"SMDGuideGrowUpData")]
    [global::System.Serializable]
    public class SMDGuideGrowUpData : global::ProtoBuf.IExtensible
    {
        public SMDGuideGrowUpData()
        {
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Both lists are read-only and created at construction, so they are never null.
        /// Deserialization adds items to them, and an empty list writes no entries at all.
        /// </summary>
        private readonly List<SMDGuideGrowUpUnitData> _GuideGrowUpUnits = new List<SMDGuideGrowUpUnitData>();

        [global::ProtoBuf.ProtoMember(1, Name = @"GuideGrowUpUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDGuideGrowUpUnitData> GuideGrowUpUnits
        {
            get { return _GuideGrowUpUnits; }
        }

        private readonly List<SMDGuideGrowUpChapterUnitData> _GuideGrowUpChapterUnits = new List<SMDGuideGrowUpChapterUnitData>();

        [global::ProtoBuf.ProtoMember(2, Name = @"GuideGrowUpChapterUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
