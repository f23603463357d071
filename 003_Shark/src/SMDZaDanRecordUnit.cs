using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Unlike the other contracts, ItemId and DrawTimes are optional and track presence through
    /// Specified flags.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDZaDanRecordUnit")]
    public class SMDZaDanRecordUnit : IExtensible
    {
        public SMDZaDanRecordUnit() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private long _UserGuid;
        [ProtoMember(2, IsRequired = true, Name=@"UserGuid", DataFormat = DataFormat.TwosComplement)]
        public long UserGuid
        {
            get { return _UserGuid; }
            set { _UserGuid = value; }
        }

        private string _UserName;
        [ProtoMember(3, IsRequired = true, Name=@"UserName", DataFormat = DataFormat.Default)]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// Any assignment through the setter marks the field specified, so even ItemId = 0 is sent.
        /// Set ItemIdSpecified to false to leave it off the wire.
        /// </summary>
        private int _ItemId = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; _ItemIdSpecified = true; }
        }
        /// <summary>
        /// Protobuf-net reads this flag to decide whether to write member 4, and sets it when
        /// member 4 is decoded.
        /// </summary>
        private bool _ItemIdSpecified;
        public bool ItemIdSpecified
        {
            get { return _ItemIdSpecified; }
            set { _ItemIdSpecified = value; }
        }

        /// <summary>
        /// Same presence rule as ItemId. When the field is left unspecified, the reader sees 0.
        /// </summary>
        private int _DrawTimes = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"DrawTimes", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int DrawTimes
        {
            get { return _DrawTimes; }
            set { _DrawTimes = value; _DrawTimesSpecified = true; }
        }
        private bool _DrawTimesSpecified;
        public bool DrawTimesSpecified
        {
            get { return _DrawTimesSpecified; }
            set { _DrawTimesSpecified = value; }
        }

        private List<int> _ItemList = new List<int>();
        [ProtoMember(6, Name=@"ItemList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemList
        {
            get { return _ItemList; }
            set { _ItemList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
