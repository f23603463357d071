/*
 * Describes one unit row of the grow-up guide with Id, Process and Status as protobuf fields 1 to
 * 3, all plain varints defaulting to 0. Rows are serialized singly or as the field-1 elements of
 * SMDGuideGrowUpData.
 */
using System.Runtime.CompilerServices;
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
    [CompilerGenerated]
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SMDGuideGrowUpUnitData : IExtensible
    {
        private int _Id = 0;

        private int _Process = 0;

        private int _Status = 0;

        private IExtension extensionObject;

        [XmlElement(ElementName = "Id", Order = 0)]
        [DefaultValue(0)]
        [ProtoMember(1, DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        [XmlElement(ElementName = "Process", Order = 1)]
        [ProtoMember(2, DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int Process
        {
            get
            {
                return _Process;
            }
            set
            {
                _Process = value;
            }
        }

        /// <summary>
        /// Status is field 3 and XML order 2. These numbers must match case 3 in the serializer's
        /// reader and the third block in its writer.
        /// </summary>
        [ProtoMember(3, DataFormat = DataFormat.TwosComplement)]
        [XmlElement(ElementName = "Status", Order = 2)]
        [DefaultValue(0)]
        public int Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }

        /// <summary>
        /// Returns the extensionObject field for IExtensible; the argument is not used.
        /// </summary>
        [IncludeInOptimize]
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return extensionObject;
        }
    }
}
