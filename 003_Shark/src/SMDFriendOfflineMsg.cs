/*
 * Carries a batch of message records as protobuf-net contracts. SMDFriendOfflineMsg only wraps a
 * list of SMDFriendOfflineMsgUnit. Each unit holds sender and receiver ids, text and type codes,
 * and optional attachments: URL data, item id and count lists, nested deal, member and artifact
 * messages, and sound bytes. Tags 1 to 14 use plain fields that fall back to zero or null. Tags 15
 * to 24 keep backing fields that stay null until set, each with a Specified flag and a
 * ShouldSerialize method, so an explicit zero or false is written but an unset value is not.
 */
namespace Shark {
        /// <summary>
        /// RecGuid, SenderName and Type are the required members and are written even when 0.
        /// Everything else is optional and left out at its default or while unset.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDFriendOfflineMsgUnit")]
        public class SMDFriendOfflineMsgUnit : global::ProtoBuf.IExtensible
        {
            private long _SenderGuid = default(long);
            private long _RecGuid = default(long);
            private long _SendTime = default(long);
            private string _SenderName = default(string);
            private string _Message = default(string);
            private int _Type = default(int);
            private int _MsgResult = default(int);
            private int _UnitType = default(int);
            /// <summary>
            /// Backing fields for tags 15 to 24. Each getter maps null to 0, false or 0f, so only
            /// the matching Specified flag tells whether a value was ever assigned.
            /// </summary>
            private bool? _IsForever = null;
            private ulong? _SoundDataGuid = null;
            private byte[] _SoundData;
            private float? _SoundDataLength = null;
            private int? _MenPai = null;
            private int? _VipLvl = null;
            private int? _HeadPeiShiId = null;
            private int? _ChatPeiShiId = null;
            private int? _EmotionId = null;
            private int? _Sex = null;
            /// <summary>
            /// The three lists are created with the object and only appended to by the
            /// deserializer. Reading a second message into the same instance adds to the earlier
            /// entries.
            /// </summary>
            private readonly global::System.Collections.Generic.List<Shark.UrlData> _UrlData = new global::System.Collections.Generic.List<Shark.UrlData>();
            private readonly global::System.Collections.Generic.List<int> _ItemIdList = new global::System.Collections.Generic.List<int>();
            private readonly global::System.Collections.Generic.List<int> _ItemCountList = new global::System.Collections.Generic.List<int>();
            private Shark.SMDAuctionDealRecord _DealRecord = null;
            private Shark.SMDFriendMember _FriendMember = null;
            private Shark.SMDArtifactUnit _ArtifactUnit = null;


            /// <summary>
            /// SenderGuid is optional while RecGuid is required, so a SenderGuid of 0 is omitted
            /// and reads back as 0, but RecGuid always appears on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SenderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long SenderGuid
            {
                get { return _SenderGuid; }
                set { _SenderGuid = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RecGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long RecGuid
            {
                get { return _RecGuid; }
                set { _RecGuid = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long SendTime
            {
                get { return _SendTime; }
                set { _SendTime = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SenderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string SenderName
            {
                get { return _SenderName; }
                set { _SenderName = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Message
            {
                get { return _Message; }
                set { _Message = value; }
            }
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Type
            {
                get { return _Type; }
                set { _Type = value; }
            }
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MsgResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int MsgResult
            {
                get { return _MsgResult; }
                set { _MsgResult = value; }
            }
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"UrlData", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Shark.UrlData> UrlData
            {
                get { return _UrlData; }
            }
            /// <summary>
            /// A List&lt;int&gt; without IsPacked: each id goes out as its own tag 9 entry.
            /// ItemIdList and ItemCountList are separate lists, and nothing in this class ties
            /// their lengths together.
            /// </summary>
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ItemIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> ItemIdList
            {
                get { return _ItemIdList; }
            }
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ItemCountList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> ItemCountList
            {
                get { return _ItemCountList; }
            }
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"UnitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int UnitType
            {
                get { return _UnitType; }
                set { _UnitType = value; }
            }
            /// <summary>
            /// The nested messages at tags 12 to 14 are written only when non-null and read back as
            /// null when their tag is absent.
            /// </summary>
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"DealRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public Shark.SMDAuctionDealRecord DealRecord
            {
                get { return _DealRecord; }
                set { _DealRecord = value; }
            }
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"FriendMember", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public Shark.SMDFriendMember FriendMember
            {
                get { return _FriendMember; }
                set { _FriendMember = value; }
            }
  	        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ArtifactUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDArtifactUnit ArtifactUnit
        {
            get { return _ArtifactUnit; }
            set { _ArtifactUnit = value; }
        }
        
  	        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"IsForever", DataFormat = global::ProtoBuf.DataFormat.Default)]
	        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsForever
        {
            // Reads false while unset. Assigning false still marks the field set, so that false is
            // written.
            get { return _IsForever ?? default(bool); }
            set { _IsForever = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsForeverSpecified
        {
            get { return _IsForever != null; }
            // With the field unset, setting IsForeverSpecified true stores false. With it holding
            // true, setting the flag true again changes nothing, and setting it false nulls the
            // field.
            set { if(value == (_IsForever==null)) _IsForever = value ? IsForever : (bool?)null; }
        }
        private bool ShouldSerializeIsForever() { return IsForeverSpecified; }
        private void ResetIsForever() { IsForeverSpecified = false; }
  	        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"SoundDataGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong SoundDataGuid
        {
            // A ulong with TwosComplement format is an unsigned varint, so the whole 64-bit range
            // round-trips. Unset reads as 0.
            get { return _SoundDataGuid ?? default(ulong); }
            set { _SoundDataGuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SoundDataGuidSpecified
        {
            get { return _SoundDataGuid != null; }
            set { if(value == (_SoundDataGuid==null)) _SoundDataGuid = value ? SoundDataGuid : (ulong?)null; }
        }
        private bool ShouldSerializeSoundDataGuid() { return SoundDataGuidSpecified; }
        private void ResetSoundDataGuid() { SoundDataGuidSpecified = false; }
  	        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"SoundData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] SoundData
        {
            // Returns the stored array itself, so changing the returned array's contents changes
            // what a later serialization writes.
            get { return _SoundData; }
            set { _SoundData = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SoundDataSpecified
        {
            // True whenever any array is stored, an empty one included. Assigning null through
            // SoundData makes it false.
            get { return _SoundData != null; }
            set { if (value == (_SoundData == null)) _SoundData = value ? SoundData : null; }
        }
        private bool ShouldSerializeSoundData() { return SoundDataSpecified; }
        private void ResetSoundData() { SoundDataSpecified = false; }
  	        /// <summary>
  	        /// FixedSize writes the float as a fixed 32-bit value. Unset reads as 0f, and an
  	        /// explicit 0f is still written because the Specified pattern marks it set.
  	        /// </summary>
  	        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"SoundDataLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
	        [global::System.ComponentModel.DefaultValue(default(float))]
        public float SoundDataLength
        {
            get { return _SoundDataLength ?? default(float); }
            set { _SoundDataLength = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SoundDataLengthSpecified
        {
            get { return _SoundDataLength != null; }
            set { if(value == (_SoundDataLength==null)) _SoundDataLength = value ? SoundDataLength : (float?)null; }
        }
        private bool ShouldSerializeSoundDataLength() { return SoundDataLengthSpecified; }
        private void ResetSoundDataLength() { SoundDataLengthSpecified = false; }

		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MenPai
		{
            // A nullable, tracked field under tag 19, separate from the plain Menpai int at tag 6
            // in SMDFriendMember.
            get { return _MenPai ?? default(int); }
            set { _MenPai = value; }
		}
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MenPaiSpecified
        {
            get { return _MenPai != null; }
            // For example, after MenPai = 3, setting MenPaiSpecified false drops the 3 and the
            // getter returns 0. Setting it true again stores 0, not 3.
            set { if(value == (_MenPai==null)) _MenPai = value ? MenPai : (int?)null; }
        }
        private bool ShouldSerializeMenPai() { return MenPaiSpecified; }
        private void ResetMenPai() { MenPaiSpecified = false; }

		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"VipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int VipLvl
		{
            get { return _VipLvl ?? default(int); }
            set { _VipLvl = value; }
		}
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool VipLvlSpecified
        {
            get { return _VipLvl != null; }
            set { if(value == (_VipLvl==null)) _VipLvl = value ? VipLvl : (int?)null; }
        }
        /// <summary>
        /// Each ShouldSerialize/Reset pair follows the naming pattern that protobuf-net and
        /// System.ComponentModel look for. Reset only clears the Specified flag, which nulls the
        /// backing field.
        /// </summary>
        private bool ShouldSerializeVipLvl() { return VipLvlSpecified; }
        private void ResetVipLvl() { VipLvlSpecified = false; }
  	        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"HeadPeiShiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HeadPeiShiId
        {
            get { return _HeadPeiShiId ?? default(int); }
            set { _HeadPeiShiId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HeadPeiShiIdSpecified
        {
            get { return _HeadPeiShiId != null; }
            set { if(value == (_HeadPeiShiId==null)) _HeadPeiShiId = value ? HeadPeiShiId : (int?)null; }
        }
        private bool ShouldSerializeHeadPeiShiId() { return HeadPeiShiIdSpecified; }
        private void ResetHeadPeiShiId() { HeadPeiShiIdSpecified = false; }
  	        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"ChatPeiShiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ChatPeiShiId
        {
            get { return _ChatPeiShiId ?? default(int); }
            set { _ChatPeiShiId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChatPeiShiIdSpecified
        {
            get { return _ChatPeiShiId != null; }
            set { if(value == (_ChatPeiShiId==null)) _ChatPeiShiId = value ? ChatPeiShiId : (int?)null; }
        }
        private bool ShouldSerializeChatPeiShiId() { return ChatPeiShiIdSpecified; }
        private void ResetChatPeiShiId() { ChatPeiShiIdSpecified = false; }
  	        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"EmotionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EmotionId
        {
            get { return _EmotionId ?? default(int); }
            set { _EmotionId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool EmotionIdSpecified
        {
            get { return _EmotionId != null; }
            set { if(value == (_EmotionId==null)) _EmotionId = value ? EmotionId : (int?)null; }
        }
        private bool ShouldSerializeEmotionId() { return EmotionIdSpecified; }
        private void ResetEmotionId() { EmotionIdSpecified = false; }
  	        /// <summary>
  	        /// Sex is tag 24 here and tag 16 in SMDFriendMember. Each message numbers its fields on
  	        /// its own, so the two never collide.
  	        /// </summary>
  	        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Sex
        {
            get { return _Sex ?? default(int); }
            set { _Sex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SexSpecified
        {
            get { return _Sex != null; }
            set { if(value == (_Sex==null)) _Sex = value ? Sex : (int?)null; }
        }
        private bool ShouldSerializeSex() { return SexSpecified; }
        private void ResetSex() { SexSpecified = false; }
  
            /// <summary>
            /// Keeps fields read under tags this unit does not declare, beyond 24 or in any gap, so
            /// they are not lost when the object is read.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

        /// <summary>
        /// A list wrapper only. With an empty list and no extension data, the message serializes to
        /// zero bytes.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDFriendOfflineMsg")]
        public class SMDFriendOfflineMsg : global::ProtoBuf.IExtensible
        {
            private readonly global::System.Collections.Generic.List<Shark.SMDFriendOfflineMsgUnit> _OfflineMsgUnits = new global::System.Collections.Generic.List<Shark.SMDFriendOfflineMsgUnit>();
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"OfflineMsgUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Shark.SMDFriendOfflineMsgUnit> OfflineMsgUnits
            {
                get { return _OfflineMsgUnits; }
            }
  
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
