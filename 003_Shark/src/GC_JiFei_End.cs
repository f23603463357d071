/*
 * A protobuf-net message contract with a required ObjId and a current X/Z position. The floats are
 * written in fixed four-byte form.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"GC_JiFei_End")]
    public partial class GC_JiFei_End : IExtensible
    {
        
        private int _ObjId;
        [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        /// <summary>
        /// Field numbers jump from 1 to 3. If a payload carries tag 2, it is not mapped to any
        /// member and is kept in the extension object.
        /// </summary>
        private float _CurPosX;
        [ProtoMember(3, IsRequired = true, Name=@"CurPosX", DataFormat = DataFormat.FixedSize)]
        public float CurPosX
        {
            get { return _CurPosX; }
            set { _CurPosX = value; }
        }
        private float _CurPosZ;
        [ProtoMember(4, IsRequired = true, Name=@"CurPosZ", DataFormat = DataFormat.FixedSize)]
        public float CurPosZ
        {
            get { return _CurPosZ; }
            set { _CurPosZ = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
