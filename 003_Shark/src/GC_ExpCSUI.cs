using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Type and Op are always written. The three records are optional and sent only when their
    /// Specified flag is set.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_ExpCSUI")]
    public class GC_ExpCSUI : IExtensible
    {
        public GC_ExpCSUI() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private bool _Op;
        [ProtoMember(2, IsRequired = true, Name=@"Op", DataFormat = DataFormat.Default)]
        public bool Op
        {
            get { return _Op; }
            set { _Op = value; }
        }

        /// <summary>
        /// Assigning any value, even 0, marks it specified and puts it on the wire.
        /// </summary>
        private long _CurRecord = default(long);
        [ProtoMember(3, IsRequired = false, Name=@"CurRecord", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long CurRecord
        {
            get { return _CurRecord; }
            set { _CurRecord = value; _CurRecordSpecified = true; }
        }
        /// <summary>
        /// Reads false after deserializing unless tag 3 arrived, which tells a missing record from
        /// a zero one.
        /// </summary>
        private bool _CurRecordSpecified;
        public bool CurRecordSpecified
        {
            get { return _CurRecordSpecified; }
            set { _CurRecordSpecified = value; }
        }

        private long _BestRecord = default(long);
        [ProtoMember(4, IsRequired = false, Name=@"BestRecord", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long BestRecord
        {
            get { return _BestRecord; }
            set { _BestRecord = value; _BestRecordSpecified = true; }
        }
        private bool _BestRecordSpecified;
        public bool BestRecordSpecified
        {
            get { return _BestRecordSpecified; }
            set { _BestRecordSpecified = value; }
        }

        /// <summary>
        /// Follows the same Specified pattern as the records; clear the flag to leave this out of
        /// an outgoing message.
        /// </summary>
        private long _YuanShenExp = default(long);
        [ProtoMember(5, IsRequired = false, Name=@"YuanShenExp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long YuanShenExp
        {
            get { return _YuanShenExp; }
            set { _YuanShenExp = value; _YuanShenExpSpecified = true; }
        }
        private bool _YuanShenExpSpecified;
        public bool YuanShenExpSpecified
        {
            get { return _YuanShenExpSpecified; }
            set { _YuanShenExpSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
