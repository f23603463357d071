/*
 * Protobuf-net message of four optional int fields under tags 1 to 4: a tab id, an unlock level, a
 * perception level and an attribute addition. Each field lives in a nullable so that unset and
 * zero differ. The getter hides that difference by returning 0, while the Specified property
 * exposes it. The private ShouldSerialize and Reset methods let protobuf-net omit unset fields and
 * clear them. A reader that receives a message without some tag leaves that field null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

using Shark;
using System.Xml.Serialization;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"SMDXianYuZhiYiData")]
    public class SMDXianYuZhiYiData : IExtensible
    {
        /// <summary>
        /// Null means no tab id was given; test TabIdSpecified before trusting a 0 from TabId.
        /// </summary>
        private int? _TabId;

        [ProtoMember(1, IsRequired = false, Name = @"TabId", DataFormat = DataFormat.TwosComplement)]
        public int TabId
        {
            get { return _TabId ?? default(int); }
            set { _TabId = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool TabIdSpecified
        {
            get { return _TabId != null; }
            // Acts only when asked to change presence: true on an absent field stores 0, and false
            // on a present field drops the value.
            set { if (value == (_TabId == null)) _TabId = value ? TabId : (int?)null; }
        }

        private bool ShouldSerializeTabId()
        {
            return TabIdSpecified;
        }
        /// <summary>
        /// Clears presence through the Specified setter, so tag 1 stops being written.
        /// </summary>
        private void ResetTabId() { TabIdSpecified = false; }


        private int? _UnlockLevel;

        [ProtoMember(2, IsRequired = false, Name = @"UnlockLevel", DataFormat = DataFormat.TwosComplement)]
        public int UnlockLevel
        {
            get { return _UnlockLevel ?? default(int); }
            set { _UnlockLevel = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool UnlockLevelSpecified
        {
            get { return _UnlockLevel != null; }
            set { if (value == (_UnlockLevel == null)) _UnlockLevel = value ? UnlockLevel : (int?)null; }
        }

        private bool ShouldSerializeUnlockLevel()
        {
            return UnlockLevelSpecified;
        }

        private void ResetUnlockLevel()
        {
            UnlockLevelSpecified = false;
        }

        /// <summary>
        /// Tag 3; as with the other fields, any assignment through PerceptionLevel, 0 included,
        /// marks it present.
        /// </summary>
        private int? _PerceptionLevel;

        [ProtoMember(3, IsRequired = false, Name = @"PerceptionLevel", DataFormat = DataFormat.TwosComplement)]
        public int PerceptionLevel
        {
            get { return _PerceptionLevel ?? default(int); }
            set { _PerceptionLevel = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool PerceptionLevelSpecified
        {
            get { return _PerceptionLevel != null; }
            set { if (value == (_PerceptionLevel == null)) _PerceptionLevel = value ? PerceptionLevel : (int?)null; }
        }

        private bool ShouldSerializePerceptionLevel()
        {
            return PerceptionLevelSpecified;
        }

        private void ResetPerceptionLevel()
        {
            PerceptionLevelSpecified = false;
        }

        /// <summary>
        /// Tag 4; negative additions can be stored but each takes ten bytes as a TwosComplement
        /// varint.
        /// </summary>
        private int? _AttrAddition;

        [ProtoMember(4, IsRequired = false, Name = @"AttrAddition", DataFormat = DataFormat.TwosComplement)]
        public int AttrAddition
        {
            get { return _AttrAddition ?? default(int); }
            set { _AttrAddition = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool AttrAdditionSpecified
        {
            get { return _AttrAddition != null; }
            set { if (value == (_AttrAddition == null)) _AttrAddition = value ? AttrAddition : (int?)null; }
        }

        private bool ShouldSerializeAttrAddition()
        {
            return AttrAdditionSpecified;
        }

        private void ResetAttrAddition()
        {
            AttrAdditionSpecified = false;
        }

        /// <summary>
        /// Keeps unknown tags across a read-then-write round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
