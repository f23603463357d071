using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_RefreshAllBuff")]
    public class GC_RefreshAllBuff : IExtensible
    {
        public GC_RefreshAllBuff() {}

        /// <summary>
        /// Uses the GC_Buff_Add message as its element type, so any change to that class also
        /// changes this message's layout.
        /// </summary>
        private List<GC_Buff_Add> _BuffList = new List<GC_Buff_Add>();
        [ProtoMember(1, Name=@"BuffList", DataFormat = DataFormat.Default)]
        public List<GC_Buff_Add> BuffList
        {
            get { return _BuffList; }
            set { _BuffList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
