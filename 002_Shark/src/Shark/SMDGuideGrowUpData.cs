/*
 * Groups the grow-up guide's unit rows and chapter rows into two lists, sent as repeated embedded
 * messages in fields 1 and 2. The serializer walks each list in order and emits one
 * length-prefixed record per element. On reading, it appends every decoded row to the list taken
 * from these properties.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System;
using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
    [Serializable]
    [CompilerGenerated]
    [XmlType(AnonymousType = true)]
    public class SMDGuideGrowUpData : IExtensible
    {
        /// <summary>
        /// Both lists start empty rather than null, so a fresh object can be read into straight
        /// away. A Read that sees no field-1 records leaves this list empty.
        /// </summary>
        private List<Shark.SMDGuideGrowUpUnitData> _GuideGrowUpUnits = new List<Shark.SMDGuideGrowUpUnitData>();

        private List<Shark.SMDGuideGrowUpChapterUnitData> _GuideGrowUpChapterUnits = new List<Shark.SMDGuideGrowUpChapterUnitData>();

        private IExtension extensionObject;

        [ProtoMember(1, DataFormat = DataFormat.Default)]
        [XmlElement(ElementName = "GuideGrowUpUnits", Order = 0)]
        public List<Shark.SMDGuideGrowUpUnitData> GuideGrowUpUnits
        {
            get
            {
                return _GuideGrowUpUnits;
            }
            set
            {
                _GuideGrowUpUnits = value;
            }
        }

        [ProtoMember(2, DataFormat = DataFormat.Default)]
        [XmlElement(ElementName = "GuideGrowUpChapterUnits", Order = 1)]
        public List<Shark.SMDGuideGrowUpChapterUnitData> GuideGrowUpChapterUnits
        {
            get
            {
                return _GuideGrowUpChapterUnits;
            }
            set
            {
                // Setting a list to null makes the writer skip that field, which on the wire looks
                // the same as an empty list.
                _GuideGrowUpChapterUnits = value;
            }
        }

        [IncludeInOptimize]
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return extensionObject;
        }
    }
}
