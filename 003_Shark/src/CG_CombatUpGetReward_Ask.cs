using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_CombatUpGetReward_Ask")]
    public class CG_CombatUpGetReward_Ask : IExtensible
    {
        public CG_CombatUpGetReward_Ask() {}

        private int _CurSectionID;
        [ProtoMember(1, IsRequired = true, Name=@"CurSectionID", DataFormat = DataFormat.TwosComplement)]
        public int CurSectionID
        {
            get { return _CurSectionID; }
            set { _CurSectionID = value; }
        }

        private int _type = default(int);
        /// <summary>
        /// Optional: written only when typeSpecified is true, so a 0 sent on purpose and a 0 left
        /// unset differ on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            // Any assignment, including 0, marks the field as specified. Deserializing a present
            // field does the same.
            set { _type = value; _typeSpecified = true; }
        }
        private bool _typeSpecified;
        /// <summary>
        /// Clearing this stops type being sent without resetting its value.
        /// </summary>
        public bool typeSpecified
        {
            get { return _typeSpecified; }
            set { _typeSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
