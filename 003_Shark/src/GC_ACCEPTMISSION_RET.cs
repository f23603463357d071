/*
 * Carries three required varint integers for protobuf-net: MissionID, QualityType and Ret,
 * numbered 1 to 3. All three are written on every serialization, so a receiver always finds each
 * field, even when its value is 0. Unknown incoming fields are kept in the extension object for
 * re-sending.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    
    [Serializable, ProtoContract(Name="GC_ACCEPTMISSION_RET")]
    public class GC_ACCEPTMISSION_RET : IExtensible
    {
        
        private int _MissionID;
        
        private int _QualityType;
        
        private int _Ret;
        
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name="MissionID", DataFormat=DataFormat.TwosComplement)]
        public int MissionID
        {
            get
            {
                return this._MissionID;
            }
            set
            {
                this._MissionID = value;
            }
        }
        
        /// <summary>
        /// Tag 0x10 (field 2, varint) comes before the value, so a QualityType of 3 is written as
        /// 10 03.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name="QualityType", DataFormat=DataFormat.TwosComplement)]
        public int QualityType
        {
            get
            {
                return this._QualityType;
            }
            set
            {
                this._QualityType = value;
            }
        }
        
        /// <summary>
        /// Ret is an unchecked int, and this class defines no codes for it, so its meaning rests
        /// wholly with whoever sets and reads it.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name="Ret", DataFormat=DataFormat.TwosComplement)]
        public int Ret
        {
            get
            {
                return this._Ret;
            }
            set
            {
                this._Ret = value;
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
