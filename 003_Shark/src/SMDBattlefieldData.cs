/*
 * Protobuf-net message of four optional int fields under tags 1 to 4, each kept in a nullable
 * backing field so that presence is tracked apart from the value. For each field the getter
 * returns 0 when unset, and the Specified property exposes and toggles presence. protobuf-net
 * finds the private ShouldSerialize and Reset methods by their names; they decide whether the tag
 * is written and clear it. A message built without setting a field therefore writes no bytes for
 * that field.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using Shark;
using System.Xml.Serialization;

namespace Shark
{

    [Serializable, ProtoContract(Name = @"SMDBattlefieldData")]
    public class SMDBattlefieldData : IExtensible
    {
        /// <summary>
        /// Null until assigned or decoded; CollectNum reads 0 while it stays null, which looks the
        /// same as a stored 0.
        /// </summary>
        private int? _CollectNum;

        [ProtoMember(1, IsRequired = false, Name = @"CollectNum", DataFormat = DataFormat.TwosComplement)]
        public int CollectNum
        {
            get { return _CollectNum ?? default(int); }
            set { _CollectNum = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool CollectNumSpecified
        {
            get { return _CollectNum != null; }
            // Worked case: if the field is null, setting true stores CollectNum, which is 0. If
            // the field holds 5, setting true leaves it at 5, and setting false makes it null.
            set { if (value == (_CollectNum == null)) _CollectNum = value ? CollectNum : (int?)null; }
        }

        private bool ShouldSerializeCollectNum()
        {
            return CollectNumSpecified;
        }

        private void ResetCollectNum()
        {
            CollectNumSpecified = false;
        }

        /// <summary>
        /// Tag 2, with the same presence rules as CollectNum.
        /// </summary>
        private int? _SeniorCollectNum;

        [ProtoMember(2, IsRequired = false, Name = @"SeniorCollectNum", DataFormat = DataFormat.TwosComplement)]
        public int SeniorCollectNum
        {
            get { return _SeniorCollectNum ?? default(int); }
            set { _SeniorCollectNum = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool SeniorCollectNumSpecified
        {
            get { return _SeniorCollectNum != null; }
            set { if (value == (_SeniorCollectNum == null)) _SeniorCollectNum = value ? SeniorCollectNum : (int?)null; }
        }

        private bool ShouldSerializeSeniorCollectNum()
        {
            return SeniorCollectNumSpecified;
        }

        private void ResetSeniorCollectNum()
        {
            SeniorCollectNumSpecified = false;
        }

        /// <summary>
        /// Tag 3; negative values fit the int but encode as ten-byte varints under TwosComplement.
        /// </summary>
        private int? _SubmitType;

        [ProtoMember(3, IsRequired = false, Name = @"SubmitType", DataFormat = DataFormat.TwosComplement)]
        public int SubmitType
        {
            get { return _SubmitType ?? default(int); }
            set { _SubmitType = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool SubmitTypeSpecified
        {
            get { return _SubmitType != null; }
            set { if (value == (_SubmitType == null)) _SubmitType = value ? SubmitType : (int?)null; }
        }

        private bool ShouldSerializeSubmitType()
        {
            return SubmitTypeSpecified;
        }

        private void ResetSubmitType()
        {
            SubmitTypeSpecified = false;
        }

        private int? _KillBossNum;

        [ProtoMember(4, IsRequired = false, Name = @"KillBossNum", DataFormat = DataFormat.TwosComplement)]
        public int KillBossNum
        {
            get { return _KillBossNum ?? default(int); }
            set { _KillBossNum = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool KillBossNumSpecified
        {
            get { return _KillBossNum != null; }
            set { if (value == (_KillBossNum == null)) _KillBossNum = value ? KillBossNum : (int?)null; }
        }

        private bool ShouldSerializeKillBossNum()
        {
            return KillBossNumSpecified;
        }

        private void ResetKillBossNum()
        {
            // Reset only turns presence off through the Specified setter, so the field becomes
            // null and is no longer serialized.
            KillBossNumSpecified = false;
        }

        /// <summary>
        /// Keeps unknown tags so a read-then-write round trip preserves them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
