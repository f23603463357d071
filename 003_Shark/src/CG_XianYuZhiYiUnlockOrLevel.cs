/*
 * A request/reply pair serialized by protobuf-net. CG_XianYuZhiYiUnlockOrLevel carries an optional
 * TabId and an optional IsCostCastCard flag, each kept in a nullable field with the
 * Specified/ShouldSerialize pattern. GC_XianYuZhiYiUnlockOrLevel returns an optional
 * SMDXianYuZhiYiData message that is left off the wire when null. An ask with nothing set encodes
 * to no fields at all.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"CG_XianYuZhiYiUnlockOrLevel")]
    public class CG_XianYuZhiYiUnlockOrLevel : IExtensible
    {
        /// <summary>
        /// Null means TabId is not sent, and the getter then reads 0.
        /// </summary>
        private int? _TabId;

        [ProtoMember(1, IsRequired = false, Name = @"TabId", DataFormat = DataFormat.TwosComplement)]
        public int TabId
        { get { return _TabId ?? default(int); } set { _TabId = value; } }

        [XmlIgnore]
        [Browsable(false)]
        public bool TabIdSpecified
        { get { return _TabId != null; } set { if (value == (_TabId == null)) _TabId = value ? this.TabId : (int?)null; } }

        private bool ShouldSerializeTabId() { return TabIdSpecified; }

        private void ResetTabId() { TabIdSpecified = false; }

        /// <summary>
        /// Nullable so that a sent false differs from an unsent flag. The getter reports both as
        /// false, so check IsCostCastCardSpecified to tell them apart.
        /// </summary>
        private bool? _IsCostCastCard;

        [ProtoMember(2, IsRequired = false, Name = @"IsCostCastCard", DataFormat = DataFormat.Default)]
        public bool IsCostCastCard
        { get { return _IsCostCastCard ?? default(bool); } set { _IsCostCastCard = value; } }

        /// <summary>
        /// On an unset flag, setting true stores false and makes the field go out as false. Setting
        /// false later drops the stored value, whatever it was.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool IsCostCastCardSpecified
        { get { return _IsCostCastCard != null; } set { if (value == (_IsCostCastCard == null)) _IsCostCastCard = value ? this.IsCostCastCard : (bool?)null; } }

        /// <summary>
        /// protobuf-net finds this method by its name. It returns false while the flag is unset, so
        /// the bool field stays off the wire.
        /// </summary>
        private bool ShouldSerializeIsCostCastCard() { return IsCostCastCardSpecified; }

        /// <summary>
        /// Paired with ShouldSerialize by naming convention; it puts the flag back to unsent.
        /// </summary>
        private void ResetIsCostCastCard() { IsCostCastCardSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GC_XianYuZhiYiUnlockOrLevel")]
    public class GC_XianYuZhiYiUnlockOrLevel : IExtensible
    {
        /// <summary>
        /// Starts null, and DefaultValue(null) lets protobuf-net skip tag 1 when no data is
        /// attached.
        /// </summary>
        private SMDXianYuZhiYiData _XianYuZhiYiData = null;

        [ProtoMember(1, IsRequired = false, Name = @"XianYuZhiYiData", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SMDXianYuZhiYiData XianYuZhiYiData
        {
            get { return _XianYuZhiYiData; }
            set { _XianYuZhiYiData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
