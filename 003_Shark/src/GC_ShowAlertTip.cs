using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ShowAlertTip")]
    public class GC_ShowAlertTip : IExtensible
    {
        public GC_ShowAlertTip() {}

        private string _content;
        [ProtoMember(1, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        private int _attackerObjId = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"attackerObjId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int attackerObjId
        {
            get { return _attackerObjId; }
            // Any assignment, even of 0, sets the specified flag so field 2 is written; a fresh
            // instance omits it.
            set { _attackerObjId = value; _attackerObjIdSpecified = true; }
        }
        private bool _attackerObjIdSpecified;
        /// <summary>
        /// Clearing this flag drops field 2 from the output whatever its value; after a read, true
        /// means the sender included it.
        /// </summary>
        public bool attackerObjIdSpecified
        {
            get { return _attackerObjIdSpecified; }
            set { _attackerObjIdSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
