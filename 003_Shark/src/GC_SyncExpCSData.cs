/*
 * Message of ten required members, Stage through ExpLost as fields 1 to 10, followed by five
 * optional members, StageOneStr, StagetwoTop, StagetwoBottom, YuanShenExp and YuanShenExpPotion as
 * fields 11 to 15, serialized by protobuf-net. Required members use plain backing fields and are
 * written on every send, zeros included. Each optional member keeps a nullable backing field
 * shared by its getter, Specified property, ShouldSerialize method and Reset method. protobuf-net
 * writes an optional member only after it has been assigned or read.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_SyncExpCSData")]
    public class GC_SyncExpCSData : IExtensible
    {
        /// <summary>
        /// Fields 1 to 10 have no absent state; an unassigned one is sent as 0 or false.
        /// </summary>
        private int _Stage;
        private int _MonsterKillNum;
        /// <summary>
        /// 64-bit, like StartTime and ExpLost; the other required numbers are ints.
        /// </summary>
        private long _Exp;
        private int _Buff;
        private int _ExpPotion;
        private int _ExpTeam;
        private int _StageTime;
        /// <summary>
        /// A long with no unit stated in this class; it is carried as a varint like the others.
        /// </summary>
        private long _StartTime;
        /// <summary>
        /// Field 9 is the only required bool, encoded as a varint of 0 or 1.
        /// </summary>
        private bool _Start;
        private long _ExpLost;
        /// <summary>
        /// Null means absent for fields 11 to 15; assigning any value, 0 included, makes the field
        /// present.
        /// </summary>
        private int? _StageOneStr;
        private int? _StagetwoTop;
        private int? _StagetwoBottom;
        private long? _YuanShenExp;
        private long? _YuanShenExpPotion;
        private IExtension extensionObject;

        public GC_SyncExpCSData()
        {
        }

        /// <summary>
        /// TwosComplement on every numeric member means plain varints, so each negative value costs
        /// ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Stage
        {
            get { return _Stage; }
            set { _Stage = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"MonsterKillNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MonsterKillNum
        {
            get { return _MonsterKillNum; }
            set { _MonsterKillNum = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Buff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Buff
        {
            get { return _Buff; }
            set { _Buff = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ExpPotion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExpPotion
        {
            get { return _ExpPotion; }
            set { _ExpPotion = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"ExpTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExpTeam
        {
            get { return _ExpTeam; }
            set { _ExpTeam = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"StageTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StageTime
        {
            get { return _StageTime; }
            set { _StageTime = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// DataFormat.Default is the standard varint encoding for a bool.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"Start", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Start
        {
            get { return _Start; }
            set { _Start = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"ExpLost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ExpLost
        {
            get { return _ExpLost; }
            set { _ExpLost = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"StageOneStr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StageOneStr
        {
            // Gives 0 when absent, so use StageOneStrSpecified to tell an absent value from an
            // explicit 0.
            get { return _StageOneStr ?? default(int); }
            set { _StageOneStr = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StageOneStrSpecified
        {
            get { return _StageOneStr != null; }
            set
            {
                // Acts only when the request flips the state: true on an absent field stores the
                // fallback 0, and false on a present one sets it to null. Asking for the current
                // state does nothing.
                if (value == (_StageOneStr == null)) _StageOneStr = value ? StageOneStr : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net calls this by name and skips field 11 when it returns false.
        /// </summary>
        private bool ShouldSerializeStageOneStr() { return StageOneStrSpecified; }
        /// <summary>
        /// Returns the field to absent; the value it held is discarded.
        /// </summary>
        private void ResetStageOneStr() { StageOneStrSpecified = false; }

        /// <summary>
        /// Same optional pattern as StageOneStr, on field 12.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"StagetwoTop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StagetwoTop
        {
            get { return _StagetwoTop ?? default(int); }
            set { _StagetwoTop = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StagetwoTopSpecified
        {
            get { return _StagetwoTop != null; }
            set
            {
                if (value == (_StagetwoTop == null)) _StagetwoTop = value ? StagetwoTop : (int?)null;
            }
        }
        private bool ShouldSerializeStagetwoTop() { return StagetwoTopSpecified; }
        private void ResetStagetwoTop() { StagetwoTopSpecified = false; }

        /// <summary>
        /// Field 13 follows the same nullable pattern.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"StagetwoBottom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StagetwoBottom
        {
            get { return _StagetwoBottom ?? default(int); }
            set { _StagetwoBottom = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StagetwoBottomSpecified
        {
            get { return _StagetwoBottom != null; }
            set
            {
                if (value == (_StagetwoBottom == null)) _StagetwoBottom = value ? StagetwoBottom : (int?)null;
            }
        }
        private bool ShouldSerializeStagetwoBottom() { return StagetwoBottomSpecified; }
        private void ResetStagetwoBottom() { StagetwoBottomSpecified = false; }

        /// <summary>
        /// A 64-bit optional; when absent, the getter gives 0L and nothing is written for field 14.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"YuanShenExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long YuanShenExp
        {
            get { return _YuanShenExp ?? default(long); }
            set { _YuanShenExp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool YuanShenExpSpecified
        {
            get { return _YuanShenExp != null; }
            set
            {
                // Example: with _YuanShenExp null, setting YuanShenExpSpecified to true stores 0,
                // and field 14 will then be written as 0.
                if (value == (_YuanShenExp == null)) _YuanShenExp = value ? YuanShenExp : (long?)null;
            }
        }
        private bool ShouldSerializeYuanShenExp() { return YuanShenExpSpecified; }
        private void ResetYuanShenExp() { YuanShenExpSpecified = false; }

        /// <summary>
        /// Shares its name with field 3 of GC_ExpPotion_Ret, but here it is optional and numbered
        /// 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"YuanShenExpPotion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long YuanShenExpPotion
        {
            get { return _YuanShenExpPotion ?? default(long); }
            set { _YuanShenExpPotion = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool YuanShenExpPotionSpecified
        {
            get { return _YuanShenExpPotion != null; }
            set
            {
                if (value == (_YuanShenExpPotion == null)) _YuanShenExpPotion = value ? YuanShenExpPotion : (long?)null;
            }
        }
        private bool ShouldSerializeYuanShenExpPotion() { return YuanShenExpPotionSpecified; }
        private void ResetYuanShenExpPotion() { YuanShenExpPotionSpecified = false; }
        /// <summary>
        /// Unknown fields read from the wire are kept here so that a later write can carry them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
