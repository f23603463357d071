/*
 * Holds two required integers for protobuf-net: Kind as field 1 and MissionID as field 2. Both are
 * varints and are written on every serialization in field-number order, whatever their values. The
 * extension object collects any fields that this class does not declare.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    
    [Serializable, ProtoContract(Name="CG_COMPLETE_DAILYMISSION")]
    public class CG_COMPLETE_DAILYMISSION : IExtensible
    {
        
        private int _Kind;
        
        private int _MissionID;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// Any int is accepted, because nothing here checks Kind against a range; a negative value
        /// costs ten payload bytes under TwosComplement.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="Kind", DataFormat=DataFormat.TwosComplement)]
        public int Kind
        {
            get
            {
                return this._Kind;
            }
            set
            {
                this._Kind = value;
            }
        }
        
        [ProtoMember(2, IsRequired = true, Name="MissionID", DataFormat=DataFormat.TwosComplement)]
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
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
