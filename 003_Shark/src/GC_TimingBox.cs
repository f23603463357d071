using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_TimingBox")]
    public class GC_TimingBox : IExtensible
    {
        public GC_TimingBox() {}

        /// <summary>
        /// The only field is repeated, so an empty BoxRewList makes the whole message encode to
        /// zero bytes.
        /// </summary>
        private List<int> _BoxRewList = new List<int>();
        [ProtoMember(1, Name=@"BoxRewList", DataFormat = DataFormat.TwosComplement)]
        public List<int> BoxRewList
        {
            get { return _BoxRewList; }
            set { _BoxRewList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
