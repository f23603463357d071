/*
 * Contract for a greeting card record exchanged or stored through protobuf-net. It mixes three
 * kinds of field. Required ones (Guid, Type, Time, ReceiverGuid) are always written. Plain
 * optional ones (Content, IsOpened, SenderName, ReceiverName) are dropped when null or default.
 * Nullable optional ones (the sender's and receiver's numeric details) pair each value with a
 * Specified flag plus ShouldSerialize and Reset methods. That pattern lets a caller tell "never
 * set" from an explicit zero, which the plain optional fields cannot do.
 */
using System;
namespace Shark
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDGreetingCard")]
    public class SMDGreetingCard : global::ProtoBuf.IExtensible
    {
        private long _Guid;
        /// <summary>
        /// Required long on tag 1, written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _Type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private string _Content;
        /// <summary>
        /// Optional string: a null Content is not written, and an absent field leaves it null after
        /// reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        private long _Time;
        /// <summary>
        /// Required long on tag 4. TwosComplement means a negative time would cost ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private bool _IsOpened;
        /// <summary>
        /// A false value is omitted, so only opened cards carry this field on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsOpened", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsOpened
        {
            get { return _IsOpened; }
            set { _IsOpened = value; }
        }

        /// <summary>
        /// Nullable backing field: null means "not set", which is distinct from a stored 0.
        /// </summary>
        private long? _SenderGuid;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"senderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long SenderGuid
        {
            // Example: when nothing has been assigned, this returns 0 while SenderGuidSpecified is
            // false.
            get { return _SenderGuid ?? default(long); }
            // Any assignment, including 0, makes the field set, so SenderGuid = 0 is written as an
            // explicit zero.
            set { _SenderGuid = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XmlSerializer output, and Browsable(false) hides it
        /// from property grids. It exists for the serializer's presence check.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SenderGuidSpecified
        {
            get { return _SenderGuid != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // unset field stores the getter's 0. Setting false clears it back to null. Setting
            // true on an already set field keeps its value.
            set { if (value == (_SenderGuid == null)) _SenderGuid = value ? this.SenderGuid : (long?)null; }
        }
        /// <summary>
        /// Found by name through reflection, so it can stay private. It makes the serializer write
        /// tag 6 only when a value has been set.
        /// </summary>
        private bool ShouldSerializeSenderGuid() { return SenderGuidSpecified; }
        /// <summary>
        /// Returns the field to the unset state, the same as assigning SenderGuidSpecified = false.
        /// </summary>
        private void ResetSenderGuid() { SenderGuidSpecified = false; }

        private string _SenderName;
        /// <summary>
        /// Optional string on tag 7. Null is skipped, and there is no presence flag as there is for
        /// the numeric sender fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SenderName
        {
            get { return _SenderName; }
            set { _SenderName = value; }
        }
        /// <summary>
        /// Same nullable pattern as SenderGuid: the getter yields 0 when unset, and any assignment
        /// marks tag 8 for output.
        /// </summary>
        private int? _SenderMemPai;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"senderMemPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SenderMemPai
        {
            get { return _SenderMemPai ?? default(int); }
            set { _SenderMemPai = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SenderMemPaiSpecified
        {
            get { return _SenderMemPai != null; }
            set { if (value == (_SenderMemPai == null)) _SenderMemPai = value ? this.SenderMemPai : (int?)null; }
        }
        private bool ShouldSerializeSenderMemPai() { return SenderMemPaiSpecified; }
        private void ResetSenderMemPai() { SenderMemPaiSpecified = false; }

        /// <summary>
        /// Same nullable pattern for tag 9. Each presence flag is independent, so setting SenderSex
        /// does not set the other sender fields.
        /// </summary>
        private int? _SenderSex;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"senderSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SenderSex
        {
            get { return _SenderSex ?? default(int); }
            set { _SenderSex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SenderSexSpecified
        {
            get { return _SenderSex != null; }
            set { if (value == (_SenderSex == null)) _SenderSex = value ? this.SenderSex : (int?)null; }
        }
        private bool ShouldSerializeSenderSex() { return SenderSexSpecified; }
        private void ResetSenderSex() { SenderSexSpecified = false; }

        private long _ReceiverGuid;
        /// <summary>
        /// Required, unlike the sender's id. The receiver id is always written, even as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"receiverGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ReceiverGuid
        {
            get { return _ReceiverGuid; }
            set { _ReceiverGuid = value; }
        }
        private string _ReceiverName;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"receiverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ReceiverName
        {
            get { return _ReceiverName; }
            set { _ReceiverName = value; }
        }
        /// <summary>
        /// Nullable pattern for tag 12. A value of 0 is written only when it was assigned
        /// explicitly.
        /// </summary>
        private int? _ReceiverMenPai;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"receiverMenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReceiverMenPai
        {
            get { return _ReceiverMenPai ?? default(int); }
            set { _ReceiverMenPai = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ReceiverMenPaiSpecified
        {
            get { return _ReceiverMenPai != null; }
            set { if (value == (_ReceiverMenPai == null)) _ReceiverMenPai = value ? this.ReceiverMenPai : (int?)null; }
        }
        private bool ShouldSerializeReceiverMenPai() { return ReceiverMenPaiSpecified; }
        private void ResetReceiverMenPai() { ReceiverMenPaiSpecified = false; }

        /// <summary>
        /// Nullable pattern for tag 13, with its own Specified flag and serialize check.
        /// </summary>
        private int? _ReceiverSex;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"receiverSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReceiverSex
        {
            get { return _ReceiverSex ?? default(int); }
            set { _ReceiverSex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ReceiverSexSpecified
        {
            get { return _ReceiverSex != null; }
            set { if (value == (_ReceiverSex == null)) _ReceiverSex = value ? this.ReceiverSex : (int?)null; }
        }
        private bool ShouldSerializeReceiverSex() { return ReceiverSexSpecified; }
        private void ResetReceiverSex() { ReceiverSexSpecified = false; }

        /// <summary>
        /// Retains fields with tags this class does not declare, so they are written back
        /// unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
