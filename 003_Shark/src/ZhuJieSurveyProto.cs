/*
 * Declares two protobuf-net messages. CG_RewardSurvey sends an optional TabId and Type plus
 * repeated AnswerId ints and InputStr strings. GC_RewardSurvey holds an optional Type,
 * CcurAnswerId, RewardStatu and AnswerNum. Every scalar field follows one pattern: a nullable
 * backing field, a getter that reads 0 when unset, and a Specified flag that protobuf-net checks
 * through ShouldSerialize to decide whether to write the tag.
 */
namespace Shark {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CG_RewardSurvey")]
    public class CG_RewardSurvey : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Null means TabId was never set or was cleared. Any assigned value, even 0, makes it
        /// present.
        /// </summary>
        private int? _TabId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TabId {
            // Returns 0 for an unset field, so callers must read TabIdSpecified to tell unset from
            // an explicit 0.
            get { return _TabId ?? default(int); }
            set { _TabId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool TabIdSpecified {
            get { return _TabId != null; }
            set {
                // Acts only when the flag actually changes. Setting true on an unset field stores
                // the getter's 0, making it an explicit 0, and setting false on a set field nulls
                // it. Example: TabId = 7 followed by TabIdSpecified = true leaves 7 unchanged.
                if (value == (_TabId == null))
                    _TabId = value ? TabId : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net skips tag 1 when this returns false, so an unset TabId is absent from the
        /// bytes rather than sent as 0.
        /// </summary>
        private bool ShouldSerializeTabId() { return TabIdSpecified; }
        /// <summary>
        /// Returns TabId to the unset state through the flag's setter.
        /// </summary>
        private void ResetTabId() { TabIdSpecified = false; }
        
        private readonly global::System.Collections.Generic.List<int> _AnswerId = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Repeated and not packed: each answer id is its own varint under tag 2. The list is
        /// readonly and starts empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"AnswerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> AnswerId {
            get { return _AnswerId; }
        }
        
        private readonly global::System.Collections.Generic.List<string> _InputStr = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// Kept in list order, with one length-delimited string per entry under tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"InputStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> InputStr {
            get { return _InputStr; }
        }
        private int? _Type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type {
            get { return _Type ?? default(int); }
            set { _Type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified {
            get { return _Type != null; }
            set {
                if (value == (_Type == null))
                    _Type = value ? Type : (int?)null;
            }
        }
        private bool ShouldSerializeType() { return TypeSpecified; }
        private void ResetType() { TypeSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Every field here is optional, so an instance with nothing set writes no fields of its own,
    /// only any extension fields it has kept.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GC_RewardSurvey")]
    public class GC_RewardSurvey : global::ProtoBuf.IExtensible {
        private int? _Type;
        /// <summary>
        /// Type is tag 1 here but tag 4 in CG_RewardSurvey. The two classes share names, not wire
        /// layout.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type {
            get { return _Type ?? default(int); }
            set { _Type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified {
            get { return _Type != null; }
            set {
                if (value == (_Type == null))
                    _Type = value ? Type : (int?)null;
            }
        }
        private bool ShouldSerializeType() { return TypeSpecified; }
        private void ResetType() { TypeSpecified = false; }
        
        private int? _CcurAnswerId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CcurAnswerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CcurAnswerId {
            get { return _CcurAnswerId ?? default(int); }
            set { _CcurAnswerId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool CcurAnswerIdSpecified {
            get { return _CcurAnswerId != null; }
            set {
                // Same flip-only rule as the other Specified setters: turning the flag on while
                // unset yields an explicit 0.
                if (value == (_CcurAnswerId == null))
                    _CcurAnswerId = value ? CcurAnswerId : (int?)null;
            }
        }
        private bool ShouldSerializeCcurAnswerId() { return CcurAnswerIdSpecified; }
        private void ResetCcurAnswerId() { CcurAnswerIdSpecified = false; }
        
        private int? _RewardStatu;
        /// <summary>
        /// RewardStatu reads 0 both when unset and when sent as 0. Check RewardStatuSpecified
        /// before treating 0 as a received value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RewardStatu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardStatu {
            get { return _RewardStatu ?? default(int); }
            set { _RewardStatu = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool RewardStatuSpecified {
            get { return _RewardStatu != null; }
            set {
                if (value == (_RewardStatu == null))
                    _RewardStatu = value ? RewardStatu : (int?)null;
            }
        }
        private bool ShouldSerializeRewardStatu() { return RewardStatuSpecified; }
        private void ResetRewardStatu() { RewardStatuSpecified = false; }
        
        private int? _AnswerNum;
        /// <summary>
        /// Presence follows the nullable field, not the value, so assigning 0 still sends tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AnswerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AnswerNum {
            get { return _AnswerNum ?? default(int); }
            set { _AnswerNum = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool AnswerNumSpecified {
            get { return _AnswerNum != null; }
            set {
                if (value == (_AnswerNum == null))
                    _AnswerNum = value ? AnswerNum : (int?)null;
            }
        }
        private bool ShouldSerializeAnswerNum() { return AnswerNumSpecified; }
        private void ResetAnswerNum() { AnswerNumSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
