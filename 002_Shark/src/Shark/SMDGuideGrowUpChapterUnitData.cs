/*
 * Describes one chapter row of the grow-up guide with three integers, ChapterId, ProcessNum and
 * GetStatus, as protobuf fields 1 to 3. Instances are written and read singly or as the field-2
 * elements of SMDGuideGrowUpData.
 */
using System.Runtime.CompilerServices;
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
    [XmlType(AnonymousType = true)]
    [CompilerGenerated]
    [Serializable]
    public class SMDGuideGrowUpChapterUnitData : IExtensible
    {
        private int _ChapterId = 0;

        private int _ProcessNum = 0;

        /// <summary>
        /// Has no initializer but still starts at 0 as an int field, which agrees with the
        /// DefaultValue(0) on GetStatus.
        /// </summary>
        private int _GetStatus;

        private IExtension extensionObject;

        [ProtoMember(1, DataFormat = DataFormat.TwosComplement)]
        [XmlElement(ElementName = "ChapterId", Order = 0)]
        [DefaultValue(0)]
        public int ChapterId
        {
            get
            {
                return _ChapterId;
            }
            set
            {
                _ChapterId = value;
            }
        }

        [XmlElement(ElementName = "ProcessNum", Order = 1)]
        [DefaultValue(0)]
        [ProtoMember(2, DataFormat = DataFormat.TwosComplement)]
        public int ProcessNum
        {
            get
            {
                return _ProcessNum;
            }
            set
            {
                _ProcessNum = value;
            }
        }

        [IncludeInOptimize]
        [XmlElement(ElementName = "GetStatus", Order = 2)]
        [DefaultValue(0)]
        [ProtoMember(3, DataFormat = DataFormat.TwosComplement)]
        public int GetStatus
        {
            get
            {
                return _GetStatus;
            }
            set
            {
                _GetStatus = value;
            }
        }

        /// <summary>
        /// Returns the extensionObject field for IExtensible; createIfMissing is not looked at.
        /// </summary>
        [IncludeInOptimize]
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return extensionObject;
        }
    }
}
