/*
 * Defines one protobuf-net message holding an object id, a state value and two float coordinates,
 * all optional. Each field is a nullable that reads as 0 when unset. It also has a Specified flag
 * and a ShouldSerialize method, which keep unset fields off the wire so a missing field differs
 * from a real 0. The two coordinates are written as fixed four-byte floats, and unknown tags are
 * kept in the extension object for round trips.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name = @"TuTengOccupyStateData")]
    public class TuTengOccupyStateData : ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Null in any of these means the tag was not set or not received; the public getters hide
        /// that by returning 0.
        /// </summary>
        private int? _ObjId;
        private int? _State;
        private float? _Posx;
        private float? _Posz;
        private ProtoBuf.IExtension extensionObject;

        public TuTengOccupyStateData() { }

        /// <summary>
        /// Tag 1 is a varint, so negative ids take ten bytes; any assignment, 0 included, marks it
        /// present.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "ObjId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get
            {
                int? temp = _ObjId;
                return (int)(temp ?? (int)0);
            }
            set { _ObjId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ObjIdSpecified
        {
            get
            {
                return _ObjId != null;
            }
            set
            {
                // Changes only the presence: setting true on an unset ObjId stores 0, and setting
                // false clears it.
                if (value == (_ObjId == null))
                    _ObjId = value ? ObjId : (int?)null;
            }
        }

        private bool ShouldSerializeObjId()
        {
            return ObjIdSpecified;
        }

        private void ResetObjId()
        {
            ObjIdSpecified = false;
        }

        /// <summary>
        /// Optional tag 2; the getter returns 0 both for an absent state and for a stored 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int State
        {
            get
            {
                int? temp = _State;
                return (int)(temp ?? (int)0);
            }
            set { _State = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StateSpecified
        {
            get
            {
                return _State != null;
            }
            set
            {
                if (value == (_State == null))
                    _State = value ? State : (int?)null;
            }
        }

        private bool ShouldSerializeState()
        {
            return StateSpecified;
        }

        private void ResetState()
        {
            StateSpecified = false;
        }

        /// <summary>
        /// FixedSize encodes the float as four raw bytes under tag 3; an unset Posx reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "Posx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Posx
        {
            get
            {
                float? temp = _Posx;
                return (float)(temp ?? (float)0);
            }
            set { _Posx = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PosxSpecified
        {
            get
            {
                return _Posx != null;
            }
            set
            {
                if (value == (_Posx == null))
                    _Posx = value ? Posx : (float?)null;
            }
        }

        private bool ShouldSerializePosx()
        {
            return PosxSpecified;
        }

        private void ResetPosx()
        {
            PosxSpecified = false;
        }

        /// <summary>
        /// Tag 4 follows the same fixed-width, optional pattern as Posx, so each coordinate can be
        /// sent alone.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "Posz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Posz
        {
            get
            {
                float? temp = _Posz;
                return (float)(temp ?? (float)0);
            }
            set { _Posz = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PoszSpecified
        {
            get
            {
                return _Posz != null;
            }
            set
            {
                if (value == (_Posz == null))
                    _Posz = value ? Posz : (float?)null;
            }
        }

        private bool ShouldSerializePosz()
        {
            return PoszSpecified;
        }

        private void ResetPosz()
        {
            PoszSpecified = false;
        }

        /// <summary>
        /// Unknown tags from a newer sender are kept here and written back out.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
