/*
 * Holds two required varint integers, MissionID and Ret, as a protobuf-net message. Both are
 * written on every serialization, in field order 1 then 2. Fields read from the wire that are not
 * declared here stay in the extension object.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    
    [Serializable, ProtoContract(Name="GC_COMPLETEMISSION_RET")]
    public class GC_COMPLETEMISSION_RET : IExtensible
    {
        
        private int _MissionID;
        
        private int _Ret;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// A MissionID of 300 encodes as tag 08, then the varint AC 02: the low seven bits (0x2C)
        /// are written with the continue bit set, followed by 300 &gt;&gt; 7 = 2.
        /// </summary>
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
        
        [ProtoMember(2, IsRequired = true, Name="Ret", DataFormat=DataFormat.TwosComplement)]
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
