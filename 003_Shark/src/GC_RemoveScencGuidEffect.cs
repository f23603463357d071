using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_RemoveScencGuidEffect")]
    public class GC_RemoveScencGuidEffect : IExtensible
    {
        public GC_RemoveScencGuidEffect() {}

        /// <summary>
        /// Not packed: each id is written with its own tag-1 key. Duplicates are kept as sent, and
        /// an empty list writes nothing.
        /// </summary>
        private List<int> _EffectIds = new List<int>();
        [ProtoMember(1, Name=@"EffectIds", DataFormat = DataFormat.TwosComplement)]
        public List<int> EffectIds
        {
            get { return _EffectIds; }
            set { _EffectIds = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
