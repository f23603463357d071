/*
 * Carries five repeated lists for protobuf-net, numbered 1 to 5: missionID, state, nParam and
 * qualitytype as int, and havedoneFlag as uint. Each list is created once, is readonly and is
 * exposed through a getter, so it is never null and callers add to it in place. Nothing here
 * checks that the lists have equal lengths, so code that pairs entries by index must compare the
 * counts itself.
 */
namespace Shark
{
    using ProtoBuf;
    using System.Collections.Generic;
    using System;
    
    [Serializable, ProtoContract(Name="GC_MISSION_SYNC_MISSIONLIST")]
    public class GC_MISSION_SYNC_MISSIONLIST : IExtensible
    {
        
        private IExtension extensionObject;
        
        private readonly List<int> _missionID = new List<int>();
        
        private readonly List<int> _state = new List<int>();
        
        private readonly List<int> _nParam = new List<int>();
        
        private readonly List<uint> _havedoneFlag = new List<uint>();
        
        private readonly List<int> _qualitytype = new List<int>();

        /// <summary>
        /// The list is not packed, so every element carries its own tag 0x08, and three small
        /// entries cost six bytes.
        /// </summary>
        [ProtoMember(1, Name="missionID", DataFormat=DataFormat.TwosComplement)]
        public List<int> missionID
        {
            get
            {
                return this._missionID;
            }
        }
        
        [ProtoMember(2, Name="state", DataFormat=DataFormat.TwosComplement)]
        public List<int> state
        {
            get
            {
                return this._state;
            }
        }
        
        [ProtoMember(3, Name="nParam", DataFormat=DataFormat.TwosComplement)]
        public List<int> nParam
        {
            get
            {
                return this._nParam;
            }
        }
        
        /// <summary>
        /// A uint under TwosComplement is a plain varint, so values of 2^28 or more take five
        /// bytes, and none take more.
        /// </summary>
        [ProtoMember(4, Name="havedoneFlag", DataFormat=DataFormat.TwosComplement)]
        public List<uint> havedoneFlag
        {
            get
            {
                return this._havedoneFlag;
            }
        }
        
        [ProtoMember(5, Name="qualitytype", DataFormat=DataFormat.TwosComplement)]
        public List<int> qualitytype
        {
            get
            {
                return this._qualitytype;
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
