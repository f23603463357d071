using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ShengLingCopyScen")]
    public class CG_ShengLingCopyScen : IExtensible
    {
        public CG_ShengLingCopyScen() {}

        private int _TypeId;
        /// <summary>
        /// TypeId is required and always written.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"TypeId", DataFormat = DataFormat.TwosComplement)]
        public int TypeId
        {
            get { return _TypeId; }
            set { _TypeId = value; }
        }

        /// <summary>
        /// Optional repeated field: an empty BossList sends nothing. Deserializing into an instance
        /// adds to the existing entries rather than replacing them.
        /// </summary>
        private List<int> _BossList = new List<int>();
        [ProtoMember(2, Name=@"BossList", DataFormat = DataFormat.TwosComplement)]
        public List<int> BossList
        {
            get { return _BossList; }
            set { _BossList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
