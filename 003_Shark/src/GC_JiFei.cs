/*
 * A protobuf-net message contract that carries an ObjId, three int values (Speed, Delay, Time) and
 * two coordinate pairs, a current X/Z and a target X/Z. All eight fields are required and always
 * written. The class itself does no interpolation or unit conversion.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"GC_JiFei")]
    public partial class GC_JiFei : IExtensible
    {
        
        /// <summary>
        /// Tag 1. GC_JiFei_End reuses this same tag and name for its ObjId.
        /// </summary>
        private int _ObjId;
        [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        /// <summary>
        /// Speed, Delay and Time are plain ints. No units or ranges are defined or checked here.
        /// </summary>
        private int _Speed;
        [ProtoMember(2, IsRequired = true, Name=@"Speed", DataFormat = DataFormat.TwosComplement)]
        public int Speed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }
        private int _Delay;
        [ProtoMember(3, IsRequired = true, Name=@"Delay", DataFormat = DataFormat.TwosComplement)]
        public int Delay
        {
            get { return _Delay; }
            set { _Delay = value; }
        }
        private int _Time;
        [ProtoMember(4, IsRequired = true, Name=@"Time", DataFormat = DataFormat.TwosComplement)]
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        /// <summary>
        /// FixedSize writes each float as four bytes, regardless of its value.
        /// </summary>
        private float _CurPosX;
        [ProtoMember(5, IsRequired = true, Name=@"CurPosX", DataFormat = DataFormat.FixedSize)]
        public float CurPosX
        {
            get { return _CurPosX; }
            set { _CurPosX = value; }
        }
        /// <summary>
        /// Only X and Z are carried. No Y coordinate exists in this contract.
        /// </summary>
        private float _CurPosZ;
        [ProtoMember(6, IsRequired = true, Name=@"CurPosZ", DataFormat = DataFormat.FixedSize)]
        public float CurPosZ
        {
            get { return _CurPosZ; }
            set { _CurPosZ = value; }
        }
        /// <summary>
        /// The target pair uses tags 7 and 8, after the current pair at 5 and 6.
        /// </summary>
        private float _TarPosX;
        [ProtoMember(7, IsRequired = true, Name=@"TarPosX", DataFormat = DataFormat.FixedSize)]
        public float TarPosX
        {
            get { return _TarPosX; }
            set { _TarPosX = value; }
        }
        private float _TarPosZ;
        [ProtoMember(8, IsRequired = true, Name=@"TarPosZ", DataFormat = DataFormat.FixedSize)]
        public float TarPosZ
        {
            get { return _TarPosZ; }
            set { _TarPosZ = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
