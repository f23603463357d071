/*
 * Holds one greeting card: its id, type, text, time and opened state, plus sender and receiver
 * details. It maps to protobuf fields 1 to 13. Six optional fields have a Specified flag that
 * their setters raise. The ProtobufSerializer writes five of them only when the flag is true;
 * SenderName instead depends on being non-null. Public bool properties named after a member plus
 * Specified are also read by XmlSerializer as that member's presence flag, and the flags
 * themselves are kept out of XML by XmlIgnore.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Shark
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [CompilerGenerated]
    public class SMDGreetingCard : IExtensible
    {
        private long _Guid = 0L;

        private int _Type = 0;

        /// <summary>
        /// Stays null until assigned, and a null Content is left out of the protobuf output
        /// altogether.
        /// </summary>
        private string _Content;

        private long _Time = 0L;

        private bool _IsOpened = false;

        private long _SenderGuid = 0L;

        private string _SenderName;

        private int _SenderMemPai = 0;

        private int _SenderSex = 0;

        private long _ReceiverGuid = 0L;

        private string _ReceiverName;

        private int _ReceiverMenPai = 0;

        private int _ReceiverSex = 0;

        private IExtension extensionObject;

        [ProtoMember(1, DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        [XmlElement(ElementName = "Guid", Order = 0)]
        public long Guid
        {
            get
            {
                return _Guid;
            }
            set
            {
                _Guid = value;
            }
        }

        [ProtoMember(2, DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        [XmlElement(ElementName = "Type", Order = 1)]
        public int Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }

        [XmlElement(ElementName = "Content", Order = 2)]
        [DefaultValue(null)]
        [ProtoMember(3, DataFormat = DataFormat.Default)]
        public string Content
        {
            get
            {
                return _Content;
            }
            set
            {
                _Content = value;
            }
        }

        [DefaultValue(0L)]
        [XmlElement(ElementName = "Time", Order = 3)]
        [ProtoMember(4, DataFormat = DataFormat.TwosComplement)]
        public long Time
        {
            get
            {
                return _Time;
            }
            set
            {
                _Time = value;
            }
        }

        [ProtoMember(5, DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        [XmlElement(ElementName = "IsOpened", Order = 4)]
        public bool IsOpened
        {
            get
            {
                return _IsOpened;
            }
            set
            {
                _IsOpened = value;
            }
        }

        /// <summary>
        /// SenderGuid is optional on the wire. A value that was never set is not written, while an
        /// explicit 0 is, because the setter below marks it present.
        /// </summary>
        [ProtoMember(6, DataFormat = DataFormat.TwosComplement, IsRequired = false)]
        [DefaultValue(0L)]
        public long SenderGuid
        {
            get
            {
                return _SenderGuid;
            }
            set
            {
                _SenderGuid = value;
                // Assigning any value, 0 included, raises the flag, so the only way to drop field
                // 6 again is to clear SenderGuidSpecified directly.
                SenderGuidSpecified = true;
            }
        }

        /// <summary>
        /// Controls whether field 6 is emitted. It starts false, so a newly constructed card
        /// carries no sender id on the wire.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool SenderGuidSpecified { get; set; }

        /// <summary>
        /// SenderName has no Specified flag; its presence is decided only by whether the string is
        /// null.
        /// </summary>
        [ProtoMember(7, DataFormat = DataFormat.Default, IsRequired = false)]
        [DefaultValue(null)]
        public string SenderName
        {
            get
            {
                return _SenderName;
            }
            set
            {
                _SenderName = value;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool SenderMemPaiSpecified { get; set; }

        /// <summary>
        /// SenderMemPai, SenderSex, ReceiverMenPai and ReceiverSex follow the same pattern as
        /// SenderGuid: their setters raise their own flag, and the serializer writes the field only
        /// while that flag is true.
        /// </summary>
        [ProtoMember(8, DataFormat = DataFormat.TwosComplement, IsRequired = false)]
        public int SenderMemPai
        {
            get
            {
                return _SenderMemPai;
            }
            set
            {
                _SenderMemPai = value;
                SenderMemPaiSpecified = true;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool SenderSexSpecified { get; set; }

        [ProtoMember(9, DataFormat = DataFormat.TwosComplement, IsRequired = false)]
        public int SenderSex
        {
            get
            {
                return _SenderSex;
            }
            set
            {
                _SenderSex = value;
                SenderSexSpecified = true;
            }
        }

        /// <summary>
        /// ReceiverGuid has no flag and is always written, so a card with ReceiverGuid 0 still
        /// carries field 10.
        /// </summary>
        [ProtoMember(10, DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        [XmlElement(ElementName = "ReceiverGuid", Order = 9)]
        public long ReceiverGuid
        {
            get
            {
                return _ReceiverGuid;
            }
            set
            {
                _ReceiverGuid = value;
            }
        }

        [XmlElement(ElementName = "ReceiverName", Order = 10)]
        [DefaultValue(null)]
        [ProtoMember(11, DataFormat = DataFormat.Default)]
        public string ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                _ReceiverName = value;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool ReceiverMenPaiSpecified { get; set; }

        [ProtoMember(12, DataFormat = DataFormat.TwosComplement, IsRequired = false)]
        public int ReceiverMenPai
        {
            get
            {
                return _ReceiverMenPai;
            }
            set
            {
                _ReceiverMenPai = value;
                ReceiverMenPaiSpecified = true;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool ReceiverSexSpecified { get; set; }

        [ProtoMember(13, DataFormat = DataFormat.TwosComplement, IsRequired = false)]
        public int ReceiverSex
        {
            get
            {
                return _ReceiverSex;
            }
            set
            {
                _ReceiverSex = value;
                ReceiverSexSpecified = true;
            }
        }

        /// <summary>
        /// Gives protobuf-net the extensionObject field; createIfMissing does not affect what is
        /// returned.
        /// </summary>
        [IncludeInOptimize]
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return extensionObject;
        }
    }
}
