/*
 * Carries a set of counters from server to client as a protobuf-net message: 67 optional numeric
 * fields numbered 1 to 68, plus one required bool at number 12. Each optional field keeps its
 * value in a nullable backing field, so "never assigned" and "assigned zero" stay distinct. The
 * public getter folds null to 0, any assignment marks the field present, and the matching
 * Specified, ShouldSerialize and Reset members read or clear that presence. When the message is
 * written, only present fields are emitted. Numbers this class does not declare are kept in the
 * extension object at the end.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// 游戏服务器到客户端 - 货币信息同步
    /// </summary>
    [ProtoContractAttribute(Name = @"GC_Sync_Coin"), Serializable]
    public class GC_Sync_Coin : IExtensible
    {
        /// <summary>
        /// Null means field 1 has not been set. Any stored value, 0 included, means it has, and
        /// this state alone decides whether number 1 is written.
        /// </summary>
        private int? _m_YuanBao;

        /// <summary>
        /// TwosComplement is a plain varint. A count such as 300 takes two bytes after the one-byte
        /// key (1 &lt;&lt; 3 = 8), but a negative int is sign-extended to 64 bits and always costs
        /// ten bytes. Readers match on the number 1, so renaming the property leaves the wire
        /// format unchanged, while renumbering breaks it.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"m_YuanBao", DataFormat = DataFormat.TwosComplement)]
        public int m_YuanBao
        {
            // An unset field reads as 0, so this getter cannot tell "absent" from "zero";
            // m_YuanBaoSpecified can.
            get { return _m_YuanBao ?? default(int); }
            // Any assignment makes the field present and therefore written, even m_YuanBao = 0.
            set { _m_YuanBao = value; }
        }

        /// <summary>
        /// Hidden from property grids and from XmlSerializer output. It is a view over _m_YuanBao
        /// and stores nothing of its own.
        /// </summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_YuanBaoSpecified
        {
            // Presence is exactly "backing field not null"; there is no separate flag that could
            // drift out of step.
            get { return _m_YuanBao != null; }
            // Acts only when the request changes presence. Field null, set true: true == (null ==
            // null), so it stores m_YuanBao, which reads 0 at that moment. Field holding 7, set
            // false: false == false, so it becomes null. Field holding 7, set true: true != false,
            // nothing happens and 7 survives.
            set { if (value == (_m_YuanBao == null)) _m_YuanBao = value ? m_YuanBao : (int?)null; }
        }

        /// <summary>
        /// Private, so it is reached by name: protobuf-net looks up ShouldSerialize plus the member
        /// name and skips number 1 whenever this returns false.
        /// </summary>
        private bool ShouldSerializem_YuanBao()
        { return m_YuanBaoSpecified; }

        /// <summary>
        /// Follows the System.ComponentModel Reset naming pattern. It goes through the Specified
        /// setter, so the backing field ends as null rather than 0, and a call on an unset field
        /// changes nothing.
        /// </summary>
        private void Resetm_YuanBao()
        { m_YuanBaoSpecified = false; }

        /// <summary>
        /// Field 2 is a long, unlike field 1, so it holds up to 9,223,372,036,854,775,807; the
        /// Specified setter casts null to long? to match.
        /// </summary>
        private long? _m_Money;

        /// <summary>
        /// A long varint takes up to ten bytes. For example, 1,000,000 lies between 2^14 and 2^21
        /// and so takes three.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"m_Money", DataFormat = DataFormat.TwosComplement)]
        public long m_Money
        {
            // An unset amount reads as 0L.
            get { return _m_Money ?? default(long); }
            set { _m_Money = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_MoneySpecified
        {
            get { return _m_Money != null; }
            // Turning the flag on for an empty field stores 0L, so a 0 goes on the wire. Turning
            // it off discards whatever amount was held.
            set { if (value == (_m_Money == null)) _m_Money = value ? m_Money : (long?)null; }
        }

        private bool ShouldSerializem_Money()
        { return m_MoneySpecified; }

        /// <summary>
        /// After a reset the getter still returns 0L. Only m_MoneySpecified and the serialized
        /// output show the difference.
        /// </summary>
        private void Resetm_Money()
        { m_MoneySpecified = false; }

        /// <summary>
        /// The second long field, number 3. Its presence is tracked independently of m_Money, so
        /// either can be sent without the other.
        /// </summary>
        private long? _m_BindMoney;

        [ProtoMember(3, IsRequired = false, Name = @"m_BindMoney", DataFormat = DataFormat.TwosComplement)]
        public long m_BindMoney
        {
            get { return _m_BindMoney ?? default(long); }
            // Setting a value and then setting m_BindMoneySpecified = true is harmless: the flag
            // setter sees the field already present and keeps the value.
            set { _m_BindMoney = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_BindMoneySpecified
        {
            get { return _m_BindMoney != null; }
            // Order matters for callers: setting the value and then setting the flag to false
            // drops the value, while setting the flag to false and then assigning the value leaves
            // the field present.
            set { if (value == (_m_BindMoney == null)) _m_BindMoney = value ? m_BindMoney : (long?)null; }
        }

        private bool ShouldSerializem_BindMoney()
        { return m_BindMoneySpecified; }

        private void Resetm_BindMoney()
        { m_BindMoneySpecified = false; }

        /// <summary>
        /// Back to int storage for number 4. Values range from -2,147,483,648 to 2,147,483,647.
        /// </summary>
        private int? _m_Sense;

        [ProtoMember(4, IsRequired = false, Name = @"m_Sense", DataFormat = DataFormat.TwosComplement)]
        public int m_Sense
        {
            get { return _m_Sense ?? default(int); }
            // Storing into the int? widens implicitly, so the field becomes present with that
            // exact value.
            set { _m_Sense = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_SenseSpecified
        {
            get { return _m_Sense != null; }
            // The (int?)null cast is what lets the conditional mix an int branch with a null
            // branch.
            set { if (value == (_m_Sense == null)) _m_Sense = value ? m_Sense : (int?)null; }
        }

        /// <summary>
        /// Returning m_SenseSpecified equals returning _m_Sense != null, so the write decision
        /// never depends on the value itself: a stored 0 is still sent.
        /// </summary>
        private bool ShouldSerializem_Sense()
        { return m_SenseSpecified; }

        private void Resetm_Sense()
        { m_SenseSpecified = false; }

        /// <summary>
        /// Number 5. Null until assigned or until the reader finds tag 5 in the input.
        /// </summary>
        private int? _m_Vitality;

        /// <summary>
        /// The key byte for number 5 is (5 &lt;&lt; 3) | 0 = 40, one byte like every number up to
        /// 15.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"m_Vitality", DataFormat = DataFormat.TwosComplement)]
        public int m_Vitality
        {
            get { return _m_Vitality ?? default(int); }
            set { _m_Vitality = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_VitalitySpecified
        {
            // Reads false after construction, because the backing field starts null.
            get { return _m_Vitality != null; }
            set { if (value == (_m_Vitality == null)) _m_Vitality = value ? m_Vitality : (int?)null; }
        }

        private bool ShouldSerializem_Vitality()
        { return m_VitalitySpecified; }

        /// <summary>
        /// Clears number 5 through the flag setter, which leaves _m_Vitality null.
        /// </summary>
        private void Resetm_Vitality()
        { m_VitalitySpecified = false; }

        /// <summary>
        /// Number 6, with the same nullable-backing layout as the fields above.
        /// </summary>
        private int? _m_Arena;

        [ProtoMember(6, IsRequired = false, Name = @"m_Arena", DataFormat = DataFormat.TwosComplement)]
        public int m_Arena
        {
            // Unset reads as 0, so code that only adds to this value sees no difference between
            // absent and zero.
            get { return _m_Arena ?? default(int); }
            set { _m_Arena = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_ArenaSpecified
        {
            get { return _m_Arena != null; }
            // Setting true on an unset field makes 0 present, which will then be sent as a real
            // zero.
            set { if (value == (_m_Arena == null)) _m_Arena = value ? m_Arena : (int?)null; }
        }

        private bool ShouldSerializem_Arena()
        { return m_ArenaSpecified; }

        private void Resetm_Arena()
        { m_ArenaSpecified = false; }

        /// <summary>
        /// Number 7, an int counter with independent presence.
        /// </summary>
        private int? _m_PvpMoney;

        /// <summary>
        /// A negative amount here would cost ten bytes on the wire, because TwosComplement
        /// sign-extends ints to 64 bits before writing the varint.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"m_PvpMoney", DataFormat = DataFormat.TwosComplement)]
        public int m_PvpMoney
        {
            get { return _m_PvpMoney ?? default(int); }
            set { _m_PvpMoney = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_PvpMoneySpecified
        {
            get { return _m_PvpMoney != null; }
            // No-op when the flag already matches, so repeated sets of true never overwrite a
            // stored amount.
            set { if (value == (_m_PvpMoney == null)) _m_PvpMoney = value ? m_PvpMoney : (int?)null; }
        }

        private bool ShouldSerializem_PvpMoney()
        { return m_PvpMoneySpecified; }

        private void Resetm_PvpMoney()
        { m_PvpMoneySpecified = false; }

        /// <summary>
        /// Number 8, nullable so that absence survives a round trip.
        /// </summary>
        private int? _m_Chivalrous;

        [ProtoMember(8, IsRequired = false, Name = @"m_Chivalrous", DataFormat = DataFormat.TwosComplement)]
        public int m_Chivalrous
        {
            get { return _m_Chivalrous ?? default(int); }
            // The setter has no range check; any int, negative included, is accepted and marked
            // present.
            set { _m_Chivalrous = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_ChivalrousSpecified
        {
            get { return _m_Chivalrous != null; }
            // Clearing sets the backing field to null; the previous value is not kept anywhere.
            set { if (value == (_m_Chivalrous == null)) _m_Chivalrous = value ? m_Chivalrous : (int?)null; }
        }

        /// <summary>
        /// Checked by name when the message is written; false keeps tag 8 out of the output
        /// entirely.
        /// </summary>
        private bool ShouldSerializem_Chivalrous()
        { return m_ChivalrousSpecified; }

        private void Resetm_Chivalrous()
        { m_ChivalrousSpecified = false; }

        /// <summary>
        /// Number 9.
        /// </summary>
        private int? _m_TeamMoney;

        [ProtoMember(9, IsRequired = false, Name = @"m_TeamMoney", DataFormat = DataFormat.TwosComplement)]
        public int m_TeamMoney
        {
            get { return _m_TeamMoney ?? default(int); }
            // After a deserialize, this is non-null only if tag 9 appeared in the input, which is
            // how a reader can see whether the sender included it.
            set { _m_TeamMoney = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_TeamMoneySpecified
        {
            get { return _m_TeamMoney != null; }
            // Same toggle rule: only a change between present and absent has an effect.
            set { if (value == (_m_TeamMoney == null)) _m_TeamMoney = value ? m_TeamMoney : (int?)null; }
        }

        private bool ShouldSerializem_TeamMoney()
        { return m_TeamMoneySpecified; }

        private void Resetm_TeamMoney()
        { m_TeamMoneySpecified = false; }

        /// <summary>
        /// Number 10.
        /// </summary>
        private int? _m_CardScore;

        [ProtoMember(10, IsRequired = false, Name = @"m_CardScore", DataFormat = DataFormat.TwosComplement)]
        public int m_CardScore
        {
            get { return _m_CardScore ?? default(int); }
            // Assigning here and then calling Resetm_CardScore leaves nothing to send; the reset
            // wins because it runs last.
            set { _m_CardScore = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_CardScoreSpecified
        {
            get { return _m_CardScore != null; }
            // Enabling presence on an empty field yields 0 through the getter, never an earlier
            // value.
            set { if (value == (_m_CardScore == null)) _m_CardScore = value ? m_CardScore : (int?)null; }
        }

        private bool ShouldSerializem_CardScore()
        { return m_CardScoreSpecified; }

        private void Resetm_CardScore()
        { m_CardScoreSpecified = false; }

        /// <summary>
        /// Number 11, the last optional field before the required bool.
        /// </summary>
        private int? _m_LeaderValue;

        [ProtoMember(11, IsRequired = false, Name = @"m_LeaderValue", DataFormat = DataFormat.TwosComplement)]
        public int m_LeaderValue
        {
            get { return _m_LeaderValue ?? default(int); }
            // A stored value is sent even when it equals the default 0, since only null suppresses
            // it.
            set { _m_LeaderValue = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_LeaderValueSpecified
        {
            get { return _m_LeaderValue != null; }
            set { if (value == (_m_LeaderValue == null)) _m_LeaderValue = value ? m_LeaderValue : (int?)null; }
        }

        private bool ShouldSerializem_LeaderValue()
        { return m_LeaderValueSpecified; }

        /// <summary>
        /// Leaves m_LeaderValue reading 0 and excluded from the next write.
        /// </summary>
        private void Resetm_LeaderValue()
        { m_LeaderValueSpecified = false; }

        /// <summary>
        /// Required, with no nullable backing or presence members, so number 12 appears in every
        /// written message, false included, as key byte 96 followed by a one-byte 0 or 1. Default
        /// is the plain varint form for a bool.
        /// </summary>
        [ProtoMember(12, IsRequired = true, Name = @"m_IsNoTip", DataFormat = DataFormat.Default)]
        public bool m_IsNoTip { get; set; }

        /// <summary>
        /// Number 13. The optional pattern resumes here after the required bool.
        /// </summary>
        private int? _m_VipLvl;

        [ProtoMember(13, IsRequired = false, Name = @"m_VipLvl", DataFormat = DataFormat.TwosComplement)]
        public int m_VipLvl
        {
            get { return _m_VipLvl ?? default(int); }
            // Writing 0 still counts as present and is sent.
            set { _m_VipLvl = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_VipLvlSpecified
        {
            get { return _m_VipLvl != null; }
            // Field null plus a true request stores 0; a false request on a null field does
            // nothing.
            set { if (value == (_m_VipLvl == null)) _m_VipLvl = value ? m_VipLvl : (int?)null; }
        }

        private bool ShouldSerializem_VipLvl()
        { return m_VipLvlSpecified; }

        private void Resetm_VipLvl()
        { m_VipLvlSpecified = false; }

        /// <summary>
        /// Number 14.
        /// </summary>
        private int? _m_PkValue;

        /// <summary>
        /// Tag 14 still fits a one-byte key: (14 &lt;&lt; 3) | 0 = 112.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"m_PkValue", DataFormat = DataFormat.TwosComplement)]
        public int m_PkValue
        {
            get { return _m_PkValue ?? default(int); }
            set { _m_PkValue = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_PkValueSpecified
        {
            get { return _m_PkValue != null; }
            // Toggling off then on does not restore the old value; it yields 0.
            set { if (value == (_m_PkValue == null)) _m_PkValue = value ? m_PkValue : (int?)null; }
        }

        private bool ShouldSerializem_PkValue()
        { return m_PkValueSpecified; }

        /// <summary>
        /// Reset goes through the flag rather than writing null directly, so both paths leave the
        /// same state.
        /// </summary>
        private void Resetm_PkValue()
        { m_PkValueSpecified = false; }

        /// <summary>
        /// Number 15, the highest number whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120.
        /// </summary>
        private int? _m_ObjId;

        [ProtoMember(15, IsRequired = false, Name = @"m_ObjId", DataFormat = DataFormat.TwosComplement)]
        public int m_ObjId
        {
            get { return _m_ObjId ?? default(int); }
            // Overwrites any earlier value and keeps the field present.
            set { _m_ObjId = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_ObjIdSpecified
        {
            get { return _m_ObjId != null; }
            // A true request on an already present field returns without touching _m_ObjId.
            set { if (value == (_m_ObjId == null)) _m_ObjId = value ? m_ObjId : (int?)null; }
        }

        private bool ShouldSerializem_ObjId()
        { return m_ObjIdSpecified; }

        private void Resetm_ObjId()
        { m_ObjIdSpecified = false; }

        /// <summary>
        /// Number 16, the first whose key needs two bytes: (16 &lt;&lt; 3) | 0 = 128, one past the
        /// single-byte varint limit of 127. This holds for every later number through 68.
        /// </summary>
        private int? _m_PetPoint;

        [ProtoMember(16, IsRequired = false, Name = @"m_PetPoint", DataFormat = DataFormat.TwosComplement)]
        public int m_PetPoint
        {
            get { return _m_PetPoint ?? default(int); }
            // Assignment alone is enough to include number 16 in the next write; no flag needs
            // setting.
            set { _m_PetPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_PetPointSpecified
        {
            get { return _m_PetPoint != null; }
            // The same presence toggle as the fields above, keyed on _m_PetPoint.
            set { if (value == (_m_PetPoint == null)) _m_PetPoint = value ? m_PetPoint : (int?)null; }
        }

        private bool ShouldSerializem_PetPoint()
        { return m_PetPointSpecified; }

        private void Resetm_PetPoint()
        { m_PetPointSpecified = false; }

        /// <summary>
        /// Number 17, an int, so guild amounts above 2,147,483,647 cannot be held here.
        /// </summary>
        private int? _m_GuildMoney;

        [ProtoMember(17, IsRequired = false, Name = @"m_GuildMoney", DataFormat = DataFormat.TwosComplement)]
        public int m_GuildMoney
        {
            get { return _m_GuildMoney ?? default(int); }
            // Stores without bounds checking; any int is accepted.
            set { _m_GuildMoney = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_GuildMoneySpecified
        {
            get { return _m_GuildMoney != null; }
            set { if (value == (_m_GuildMoney == null)) _m_GuildMoney = value ? m_GuildMoney : (int?)null; }
        }

        /// <summary>
        /// Reports presence only, so a stored 0 is still emitted.
        /// </summary>
        private bool ShouldSerializem_GuildMoney()
        { return m_GuildMoneySpecified; }

        private void Resetm_GuildMoney()
        { m_GuildMoneySpecified = false; }

        /// <summary>
        /// Number 18, int storage, separate from the unbound counterpart at number 1.
        /// </summary>
        private int? _m_BindYuanBao;

        [ProtoMember(18, IsRequired = false, Name = @"m_BindYuanBao", DataFormat = DataFormat.TwosComplement)]
        public int m_BindYuanBao
        {
            get { return _m_BindYuanBao ?? default(int); }
            // Any write marks number 18 present.
            set { _m_BindYuanBao = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_BindYuanBaoSpecified
        {
            get { return _m_BindYuanBao != null; }
            // Casting to int? keeps both branches of the conditional the same type.
            set { if (value == (_m_BindYuanBao == null)) _m_BindYuanBao = value ? m_BindYuanBao : (int?)null; }
        }

        private bool ShouldSerializem_BindYuanBao()
        { return m_BindYuanBaoSpecified; }

        private void Resetm_BindYuanBao()
        { m_BindYuanBaoSpecified = false; }

        /// <summary>
        /// Number 19.
        /// </summary>
        private int? _m_RuneSpar;

        [ProtoMember(19, IsRequired = false, Name = @"m_RuneSpar", DataFormat = DataFormat.TwosComplement)]
        public int m_RuneSpar
        {
            get { return _m_RuneSpar ?? default(int); }
            // Presence begins with this assignment.
            set { _m_RuneSpar = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_RuneSparSpecified
        {
            get { return _m_RuneSpar != null; }
            // Switching off drops the stored amount, and switching back on brings back 0, not that
            // amount.
            set { if (value == (_m_RuneSpar == null)) _m_RuneSpar = value ? m_RuneSpar : (int?)null; }
        }

        private bool ShouldSerializem_RuneSpar()
        { return m_RuneSparSpecified; }

        private void Resetm_RuneSpar()
        { m_RuneSparSpecified = false; }

        /// <summary>
        /// Number 20.
        /// </summary>
        private int? _m_RuneExp;

        [ProtoMember(20, IsRequired = false, Name = @"m_RuneExp", DataFormat = DataFormat.TwosComplement)]
        public int m_RuneExp
        {
            get { return _m_RuneExp ?? default(int); }
            // The value is wrapped into the int? backing field and flagged present in a single
            // step.
            set { _m_RuneExp = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_RuneExpSpecified
        {
            get { return _m_RuneExp != null; }
            set { if (value == (_m_RuneExp == null)) _m_RuneExp = value ? m_RuneExp : (int?)null; }
        }

        /// <summary>
        /// Read by name during serialization to decide whether tag 20 is written.
        /// </summary>
        private bool ShouldSerializem_RuneExp()
        { return m_RuneExpSpecified; }

        private void Resetm_RuneExp()
        { m_RuneExpSpecified = false; }

        /// <summary>
        /// Number 21.
        /// </summary>
        private int? _m_JuHunExp;

        [ProtoMember(21, IsRequired = false, Name = @"m_JuHunExp", DataFormat = DataFormat.TwosComplement)]
        public int m_JuHunExp
        {
            get { return _m_JuHunExp ?? default(int); }
            // Setting 0 here differs from never setting it: the 0 is sent.
            set { _m_JuHunExp = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_JuHunExpSpecified
        {
            get { return _m_JuHunExp != null; }
            // A change only happens when the requested flag differs from the current presence.
            set { if (value == (_m_JuHunExp == null)) _m_JuHunExp = value ? m_JuHunExp : (int?)null; }
        }

        private bool ShouldSerializem_JuHunExp()
        { return m_JuHunExpSpecified; }

        private void Resetm_JuHunExp()
        { m_JuHunExpSpecified = false; }

        /// <summary>
        /// Number 22.
        /// </summary>
        private int? _m_JuHunStone;

        [ProtoMember(22, IsRequired = false, Name = @"m_JuHunStone", DataFormat = DataFormat.TwosComplement)]
        public int m_JuHunStone
        {
            get { return _m_JuHunStone ?? default(int); }
            // Assigning makes the field present at once.
            set { _m_JuHunStone = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_JuHunStoneSpecified
        {
            get { return _m_JuHunStone != null; }
            set { if (value == (_m_JuHunStone == null)) _m_JuHunStone = value ? m_JuHunStone : (int?)null; }
        }

        private bool ShouldSerializem_JuHunStone()
        { return m_JuHunStoneSpecified; }

        /// <summary>
        /// Afterwards m_JuHunStoneSpecified reads false and tag 22 is omitted.
        /// </summary>
        private void Resetm_JuHunStone()
        { m_JuHunStoneSpecified = false; }

        /// <summary>
        /// Number 23.
        /// </summary>
        private int? _m_JuHunSpar;

        [ProtoMember(23, IsRequired = false, Name = @"m_JuHunSpar", DataFormat = DataFormat.TwosComplement)]
        public int m_JuHunSpar
        {
            get { return _m_JuHunSpar ?? default(int); }
            // Overwrites any previous value.
            set { _m_JuHunSpar = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_JuHunSparSpecified
        {
            get { return _m_JuHunSpar != null; }
            // Enabling presence for an empty field stores a 0 that will be written.
            set { if (value == (_m_JuHunSpar == null)) _m_JuHunSpar = value ? m_JuHunSpar : (int?)null; }
        }

        private bool ShouldSerializem_JuHunSpar()
        { return m_JuHunSparSpecified; }

        private void Resetm_JuHunSpar()
        { m_JuHunSparSpecified = false; }

        /// <summary>
        /// Number 24.
        /// </summary>
        private int? _m_CopySceneScore;

        [ProtoMember(24, IsRequired = false, Name = @"m_CopySceneScore", DataFormat = DataFormat.TwosComplement)]
        public int m_CopySceneScore
        {
            get { return _m_CopySceneScore ?? default(int); }
            // Any int is accepted, including negatives, which cost ten bytes under TwosComplement.
            set { _m_CopySceneScore = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_CopySceneScoreSpecified
        {
            get { return _m_CopySceneScore != null; }
            // Same one-way presence switch as every optional field here.
            set { if (value == (_m_CopySceneScore == null)) _m_CopySceneScore = value ? m_CopySceneScore : (int?)null; }
        }

        private bool ShouldSerializem_CopySceneScore()
        { return m_CopySceneScoreSpecified; }

        private void Resetm_CopySceneScore()
        { m_CopySceneScoreSpecified = false; }

        /// <summary>
        /// Number 25.
        /// </summary>
        private int? _m_WorldCupPoint;

        [ProtoMember(25, IsRequired = false, Name = @"m_WorldCupPoint", DataFormat = DataFormat.TwosComplement)]
        public int m_WorldCupPoint
        {
            get { return _m_WorldCupPoint ?? default(int); }
            // Assignment marks number 25 for output.
            set { _m_WorldCupPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_WorldCupPointSpecified
        {
            get { return _m_WorldCupPoint != null; }
            // Turning the flag off discards the stored points.
            set { if (value == (_m_WorldCupPoint == null)) _m_WorldCupPoint = value ? m_WorldCupPoint : (int?)null; }
        }

        private bool ShouldSerializem_WorldCupPoint()
        { return m_WorldCupPointSpecified; }

        private void Resetm_WorldCupPoint()
        { m_WorldCupPointSpecified = false; }

        /// <summary>
        /// Number 26, a long. Numbers 26 to 32 form a run of longs, each tracked on its own.
        /// </summary>
        private long? _m_LingGongPoint;

        [ProtoMember(26, IsRequired = false, Name = @"m_LingGongPoint", DataFormat = DataFormat.TwosComplement)]
        public long m_LingGongPoint
        {
            get { return _m_LingGongPoint ?? default(long); }
            // Takes the full long range; a value such as 3,000,000,000 that would overflow an int
            // fits here.
            set { _m_LingGongPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_LingGongPointSpecified
        {
            get { return _m_LingGongPoint != null; }
            // The (long?)null cast here matches the long type of this field.
            set { if (value == (_m_LingGongPoint == null)) _m_LingGongPoint = value ? m_LingGongPoint : (long?)null; }
        }

        private bool ShouldSerializem_LingGongPoint()
        { return m_LingGongPointSpecified; }

        private void Resetm_LingGongPoint()
        { m_LingGongPointSpecified = false; }

        /// <summary>
        /// Number 27, long.
        /// </summary>
        private long? _m_LingYuPoint;

        [ProtoMember(27, IsRequired = false, Name = @"m_LingYuPoint", DataFormat = DataFormat.TwosComplement)]
        public long m_LingYuPoint
        {
            get { return _m_LingYuPoint ?? default(long); }
            // Assigning 0L still makes the field present and sent.
            set { _m_LingYuPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_LingYuPointSpecified
        {
            get { return _m_LingYuPoint != null; }
            // A true request on a present field leaves the value untouched.
            set { if (value == (_m_LingYuPoint == null)) _m_LingYuPoint = value ? m_LingYuPoint : (long?)null; }
        }

        private bool ShouldSerializem_LingYuPoint()
        { return m_LingYuPointSpecified; }

        private void Resetm_LingYuPoint()
        { m_LingYuPointSpecified = false; }

        /// <summary>
        /// Number 28, long.
        /// </summary>
        private long? _m_LingBaoPointPurple;

        [ProtoMember(28, IsRequired = false, Name = @"m_LingBaoPointPurple", DataFormat = DataFormat.TwosComplement)]
        public long m_LingBaoPointPurple
        {
            get { return _m_LingBaoPointPurple ?? default(long); }
            // Presence begins with the first assignment.
            set { _m_LingBaoPointPurple = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_LingBaoPointPurpleSpecified
        {
            get { return _m_LingBaoPointPurple != null; }
            // Flag off: null. Flag on from null: 0L.
            set { if (value == (_m_LingBaoPointPurple == null)) _m_LingBaoPointPurple = value ? m_LingBaoPointPurple : (long?)null; }
        }

        private bool ShouldSerializem_LingBaoPointPurple()
        { return m_LingBaoPointPurpleSpecified; }

        private void Resetm_LingBaoPointPurple()
        { m_LingBaoPointPurpleSpecified = false; }

        /// <summary>
        /// Number 29, long, with its own presence bit so it can be sent apart from numbers 28, 30
        /// and 31.
        /// </summary>
        private long? _m_LingBaoPointOrange;

        [ProtoMember(29, IsRequired = false, Name = @"m_LingBaoPointOrange", DataFormat = DataFormat.TwosComplement)]
        public long m_LingBaoPointOrange
        {
            get { return _m_LingBaoPointOrange ?? default(long); }
            // Any long is stored and flagged present.
            set { _m_LingBaoPointOrange = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_LingBaoPointOrangeSpecified
        {
            get { return _m_LingBaoPointOrange != null; }
            set { if (value == (_m_LingBaoPointOrange == null)) _m_LingBaoPointOrange = value ? m_LingBaoPointOrange : (long?)null; }
        }

        /// <summary>
        /// A stored 0L still counts as present and is written.
        /// </summary>
        private bool ShouldSerializem_LingBaoPointOrange()
        { return m_LingBaoPointOrangeSpecified; }

        private void Resetm_LingBaoPointOrange()
        { m_LingBaoPointOrangeSpecified = false; }

        /// <summary>
        /// Number 30, long.
        /// </summary>
        private long? _m_LingBaoPointRed;

        [ProtoMember(30, IsRequired = false, Name = @"m_LingBaoPointRed", DataFormat = DataFormat.TwosComplement)]
        public long m_LingBaoPointRed
        {
            get { return _m_LingBaoPointRed ?? default(long); }
            // Overwrites and marks present.
            set { _m_LingBaoPointRed = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_LingBaoPointRedSpecified
        {
            get { return _m_LingBaoPointRed != null; }
            // No effect when the requested presence already holds.
            set { if (value == (_m_LingBaoPointRed == null)) _m_LingBaoPointRed = value ? m_LingBaoPointRed : (long?)null; }
        }

        private bool ShouldSerializem_LingBaoPointRed()
        { return m_LingBaoPointRedSpecified; }

        private void Resetm_LingBaoPointRed()
        { m_LingBaoPointRedSpecified = false; }

        /// <summary>
        /// Number 31, long.
        /// </summary>
        private long? _m_LingBaoPointGold;

        [ProtoMember(31, IsRequired = false, Name = @"m_LingBaoPointGold", DataFormat = DataFormat.TwosComplement)]
        public long m_LingBaoPointGold
        {
            get { return _m_LingBaoPointGold ?? default(long); }
            // A negative long costs ten bytes on the wire under TwosComplement, the same as a
            // negative int.
            set { _m_LingBaoPointGold = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_LingBaoPointGoldSpecified
        {
            get { return _m_LingBaoPointGold != null; }
            set { if (value == (_m_LingBaoPointGold == null)) _m_LingBaoPointGold = value ? m_LingBaoPointGold : (long?)null; }
        }

        private bool ShouldSerializem_LingBaoPointGold()
        { return m_LingBaoPointGoldSpecified; }

        /// <summary>
        /// Drops the value; the getter then reads 0L.
        /// </summary>
        private void Resetm_LingBaoPointGold()
        { m_LingBaoPointGoldSpecified = false; }

        /// <summary>
        /// Number 32, the last of the long run.
        /// </summary>
        private long? _m_JieYuanPoint;

        [ProtoMember(32, IsRequired = false, Name = @"m_JieYuanPoint", DataFormat = DataFormat.TwosComplement)]
        public long m_JieYuanPoint
        {
            get { return _m_JieYuanPoint ?? default(long); }
            // Assignment makes the field present.
            set { _m_JieYuanPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_JieYuanPointSpecified
        {
            get { return _m_JieYuanPoint != null; }
            // Turning the flag on from empty yields 0L, never an earlier value.
            set { if (value == (_m_JieYuanPoint == null)) _m_JieYuanPoint = value ? m_JieYuanPoint : (long?)null; }
        }

        private bool ShouldSerializem_JieYuanPoint()
        { return m_JieYuanPointSpecified; }

        private void Resetm_JieYuanPoint()
        { m_JieYuanPointSpecified = false; }

        /// <summary>
        /// Number 33, back to int storage.
        /// </summary>
        private int? _m_ZhuanJingPoint;

        [ProtoMember(33, IsRequired = false, Name = @"m_ZhuanJingPoint", DataFormat = DataFormat.TwosComplement)]
        public int m_ZhuanJingPoint
        {
            get { return _m_ZhuanJingPoint ?? default(int); }
            // Any int is accepted and flagged present.
            set { _m_ZhuanJingPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_ZhuanJingPointSpecified
        {
            get { return _m_ZhuanJingPoint != null; }
            // Uses the (int?)null cast again now that the storage is int.
            set { if (value == (_m_ZhuanJingPoint == null)) _m_ZhuanJingPoint = value ? m_ZhuanJingPoint : (int?)null; }
        }

        private bool ShouldSerializem_ZhuanJingPoint()
        { return m_ZhuanJingPointSpecified; }

        private void Resetm_ZhuanJingPoint()
        { m_ZhuanJingPointSpecified = false; }

        /// <summary>
        /// Number 34.
        /// </summary>
        private int? _m_TeZhiPoint;

        [ProtoMember(34, IsRequired = false, Name = @"m_TeZhiPoint", DataFormat = DataFormat.TwosComplement)]
        public int m_TeZhiPoint
        {
            get { return _m_TeZhiPoint ?? default(int); }
            // Writing 0 still sends tag 34.
            set { _m_TeZhiPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_TeZhiPointSpecified
        {
            get { return _m_TeZhiPoint != null; }
            // A false request on an unset field does nothing.
            set { if (value == (_m_TeZhiPoint == null)) _m_TeZhiPoint = value ? m_TeZhiPoint : (int?)null; }
        }

        private bool ShouldSerializem_TeZhiPoint()
        { return m_TeZhiPointSpecified; }

        private void Resetm_TeZhiPoint()
        { m_TeZhiPointSpecified = false; }

        /// <summary>
        /// Number 35.
        /// </summary>
        private int? _m_GongChengPoint;

        [ProtoMember(35, IsRequired = false, Name = @"m_GongChengPoint", DataFormat = DataFormat.TwosComplement)]
        public int m_GongChengPoint
        {
            get { return _m_GongChengPoint ?? default(int); }
            // Assignment alone makes the field present.
            set { _m_GongChengPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_GongChengPointSpecified
        {
            get { return _m_GongChengPoint != null; }
            set { if (value == (_m_GongChengPoint == null)) _m_GongChengPoint = value ? m_GongChengPoint : (int?)null; }
        }

        /// <summary>
        /// False keeps number 35 out of the output.
        /// </summary>
        private bool ShouldSerializem_GongChengPoint()
        { return m_GongChengPointSpecified; }

        private void Resetm_GongChengPoint()
        { m_GongChengPointSpecified = false; }

        /// <summary>
        /// Number 36.
        /// </summary>
        private int? _m_ChiJiPoint;

        [ProtoMember(36, IsRequired = false, Name = @"m_ChiJiPoint", DataFormat = DataFormat.TwosComplement)]
        public int m_ChiJiPoint
        {
            get { return _m_ChiJiPoint ?? default(int); }
            // The value is stored as given; there is no clamping.
            set { _m_ChiJiPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_ChiJiPointSpecified
        {
            get { return _m_ChiJiPoint != null; }
            // Toggling the flag off loses the stored value.
            set { if (value == (_m_ChiJiPoint == null)) _m_ChiJiPoint = value ? m_ChiJiPoint : (int?)null; }
        }

        private bool ShouldSerializem_ChiJiPoint()
        { return m_ChiJiPointSpecified; }

        private void Resetm_ChiJiPoint()
        { m_ChiJiPointSpecified = false; }

        /// <summary>
        /// Number 37.
        /// </summary>
        private int? _m_ShiLiShop;

        [ProtoMember(37, IsRequired = false, Name = @"m_ShiLiShop", DataFormat = DataFormat.TwosComplement)]
        public int m_ShiLiShop
        {
            get { return _m_ShiLiShop ?? default(int); }
            // Marks number 37 present for the next write.
            set { _m_ShiLiShop = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_ShiLiShopSpecified
        {
            get { return _m_ShiLiShop != null; }
            // A true request when already present leaves the value as it is.
            set { if (value == (_m_ShiLiShop == null)) _m_ShiLiShop = value ? m_ShiLiShop : (int?)null; }
        }

        private bool ShouldSerializem_ShiLiShop()
        { return m_ShiLiShopSpecified; }

        private void Resetm_ShiLiShop()
        { m_ShiLiShopSpecified = false; }

        /// <summary>
        /// Number 38.
        /// </summary>
        private int? _m_BossMoney;

        [ProtoMember(38, IsRequired = false, Name = @"m_BossMoney", DataFormat = DataFormat.TwosComplement)]
        public int m_BossMoney
        {
            get { return _m_BossMoney ?? default(int); }
            // Overwrites any earlier amount.
            set { _m_BossMoney = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_BossMoneySpecified
        {
            get { return _m_BossMoney != null; }
            // Same presence switch: it only acts on a change.
            set { if (value == (_m_BossMoney == null)) _m_BossMoney = value ? m_BossMoney : (int?)null; }
        }

        private bool ShouldSerializem_BossMoney()
        { return m_BossMoneySpecified; }

        private void Resetm_BossMoney()
        { m_BossMoneySpecified = false; }

        /// <summary>
        /// Number 39.
        /// </summary>
        private int? _m_YiLuoZhanJingPoint;

        [ProtoMember(39, IsRequired = false, Name = @"m_YiLuoZhanJingPoint", DataFormat = DataFormat.TwosComplement)]
        public int m_YiLuoZhanJingPoint
        {
            get { return _m_YiLuoZhanJingPoint ?? default(int); }
            // Assigning 0 still makes the field present.
            set { _m_YiLuoZhanJingPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_YiLuoZhanJingPointSpecified
        {
            get { return _m_YiLuoZhanJingPoint != null; }
            set { if (value == (_m_YiLuoZhanJingPoint == null)) _m_YiLuoZhanJingPoint = value ? m_YiLuoZhanJingPoint : (int?)null; }
        }

        private bool ShouldSerializem_YiLuoZhanJingPoint()
        { return m_YiLuoZhanJingPointSpecified; }

        /// <summary>
        /// Resetting an absent field leaves it absent; the call is idempotent.
        /// </summary>
        private void Resetm_YiLuoZhanJingPoint()
        { m_YiLuoZhanJingPointSpecified = false; }

        /// <summary>
        /// Number 40.
        /// </summary>
        private int? _m_ZhanJiaMoney;

        [ProtoMember(40, IsRequired = false, Name = @"m_ZhanJiaMoney", DataFormat = DataFormat.TwosComplement)]
        public int m_ZhanJiaMoney
        {
            get { return _m_ZhanJiaMoney ?? default(int); }
            // Any int is accepted.
            set { _m_ZhanJiaMoney = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_ZhanJiaMoneySpecified
        {
            get { return _m_ZhanJiaMoney != null; }
            // Enabling presence from null stores 0.
            set { if (value == (_m_ZhanJiaMoney == null)) _m_ZhanJiaMoney = value ? m_ZhanJiaMoney : (int?)null; }
        }

        private bool ShouldSerializem_ZhanJiaMoney()
        { return m_ZhanJiaMoneySpecified; }

        private void Resetm_ZhanJiaMoney()
        { m_ZhanJiaMoneySpecified = false; }

        /// <summary>
        /// Number 41.
        /// </summary>
        private int? _m_BattlefieldMoney;

        [ProtoMember(41, IsRequired = false, Name = @"m_BattlefieldMoney", DataFormat = DataFormat.TwosComplement)]
        public int m_BattlefieldMoney
        {
            get { return _m_BattlefieldMoney ?? default(int); }
            // Marks number 41 present.
            set { _m_BattlefieldMoney = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_BattlefieldMoneySpecified
        {
            get { return _m_BattlefieldMoney != null; }
            // Disabling presence nulls the backing field.
            set { if (value == (_m_BattlefieldMoney == null)) _m_BattlefieldMoney = value ? m_BattlefieldMoney : (int?)null; }
        }

        private bool ShouldSerializem_BattlefieldMoney()
        { return m_BattlefieldMoneySpecified; }

        private void Resetm_BattlefieldMoney()
        { m_BattlefieldMoneySpecified = false; }

        /// <summary>
        /// Number 42, the first of five int fields numbered 42 to 46, each with separate presence.
        /// </summary>
        private int? _m_SoulPowerGold;

        [ProtoMember(42, IsRequired = false, Name = @"m_SoulPowerGold", DataFormat = DataFormat.TwosComplement)]
        public int m_SoulPowerGold
        {
            get { return _m_SoulPowerGold ?? default(int); }
            // Setting this field leaves the presence of numbers 43 to 46 untouched.
            set { _m_SoulPowerGold = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_SoulPowerGoldSpecified
        {
            get { return _m_SoulPowerGold != null; }
            // Acts only when the requested presence differs from the current one.
            set { if (value == (_m_SoulPowerGold == null)) _m_SoulPowerGold = value ? m_SoulPowerGold : (int?)null; }
        }

        private bool ShouldSerializem_SoulPowerGold()
        { return m_SoulPowerGoldSpecified; }

        private void Resetm_SoulPowerGold()
        { m_SoulPowerGoldSpecified = false; }

        /// <summary>
        /// Number 43.
        /// </summary>
        private int? _m_SoulPowerWood;

        [ProtoMember(43, IsRequired = false, Name = @"m_SoulPowerWood", DataFormat = DataFormat.TwosComplement)]
        public int m_SoulPowerWood
        {
            get { return _m_SoulPowerWood ?? default(int); }
            // Assignment makes tag 43 part of the next write.
            set { _m_SoulPowerWood = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_SoulPowerWoodSpecified
        {
            get { return _m_SoulPowerWood != null; }
            // Turning the flag on from empty yields 0.
            set { if (value == (_m_SoulPowerWood == null)) _m_SoulPowerWood = value ? m_SoulPowerWood : (int?)null; }
        }

        private bool ShouldSerializem_SoulPowerWood()
        { return m_SoulPowerWoodSpecified; }

        private void Resetm_SoulPowerWood()
        { m_SoulPowerWoodSpecified = false; }

        /// <summary>
        /// Number 44.
        /// </summary>
        private int? _m_SoulPowerWater;

        [ProtoMember(44, IsRequired = false, Name = @"m_SoulPowerWater", DataFormat = DataFormat.TwosComplement)]
        public int m_SoulPowerWater
        {
            get { return _m_SoulPowerWater ?? default(int); }
            // A negative value here takes ten bytes on the wire.
            set { _m_SoulPowerWater = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_SoulPowerWaterSpecified
        {
            get { return _m_SoulPowerWater != null; }
            // A false request on an empty field does nothing.
            set { if (value == (_m_SoulPowerWater == null)) _m_SoulPowerWater = value ? m_SoulPowerWater : (int?)null; }
        }

        private bool ShouldSerializem_SoulPowerWater()
        { return m_SoulPowerWaterSpecified; }

        private void Resetm_SoulPowerWater()
        { m_SoulPowerWaterSpecified = false; }

        /// <summary>
        /// Number 45.
        /// </summary>
        private int? _m_SoulPowerFire;

        [ProtoMember(45, IsRequired = false, Name = @"m_SoulPowerFire", DataFormat = DataFormat.TwosComplement)]
        public int m_SoulPowerFire
        {
            get { return _m_SoulPowerFire ?? default(int); }
            // Overwrites any earlier value.
            set { _m_SoulPowerFire = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_SoulPowerFireSpecified
        {
            get { return _m_SoulPowerFire != null; }
            set { if (value == (_m_SoulPowerFire == null)) _m_SoulPowerFire = value ? m_SoulPowerFire : (int?)null; }
        }

        /// <summary>
        /// False keeps tag 45 out of the output.
        /// </summary>
        private bool ShouldSerializem_SoulPowerFire()
        { return m_SoulPowerFireSpecified; }

        private void Resetm_SoulPowerFire()
        { m_SoulPowerFireSpecified = false; }

        /// <summary>
        /// Number 46, the last of the five.
        /// </summary>
        private int? _m_SoulPowerSoil;

        [ProtoMember(46, IsRequired = false, Name = @"m_SoulPowerSoil", DataFormat = DataFormat.TwosComplement)]
        public int m_SoulPowerSoil
        {
            get { return _m_SoulPowerSoil ?? default(int); }
            // Marks number 46 present.
            set { _m_SoulPowerSoil = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_SoulPowerSoilSpecified
        {
            get { return _m_SoulPowerSoil != null; }
            set { if (value == (_m_SoulPowerSoil == null)) _m_SoulPowerSoil = value ? m_SoulPowerSoil : (int?)null; }
        }

        private bool ShouldSerializem_SoulPowerSoil()
        { return m_SoulPowerSoilSpecified; }

        /// <summary>
        /// After the reset the getter still returns 0; only presence changes.
        /// </summary>
        private void Resetm_SoulPowerSoil()
        { m_SoulPowerSoilSpecified = false; }

        /// <summary>
        /// Number 47, the first of four int fields numbered 47 to 50 whose names differ only in the
        /// trailing digit; each number is tracked on its own.
        /// </summary>
        private int? _m_XianYuZhiYi1;

        [ProtoMember(47, IsRequired = false, Name = @"m_XianYuZhiYi1", DataFormat = DataFormat.TwosComplement)]
        public int m_XianYuZhiYi1
        {
            get { return _m_XianYuZhiYi1 ?? default(int); }
            // Assigning here does not touch numbers 48 to 50.
            set { _m_XianYuZhiYi1 = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_XianYuZhiYi1Specified
        {
            get { return _m_XianYuZhiYi1 != null; }
            // The usual rule: only a change of presence takes effect.
            set { if (value == (_m_XianYuZhiYi1 == null)) _m_XianYuZhiYi1 = value ? m_XianYuZhiYi1 : (int?)null; }
        }

        private bool ShouldSerializem_XianYuZhiYi1()
        { return m_XianYuZhiYi1Specified; }

        private void Resetm_XianYuZhiYi1()
        { m_XianYuZhiYi1Specified = false; }

        /// <summary>
        /// Number 48.
        /// </summary>
        private int? _m_XianYuZhiYi2;

        [ProtoMember(48, IsRequired = false, Name = @"m_XianYuZhiYi2", DataFormat = DataFormat.TwosComplement)]
        public int m_XianYuZhiYi2
        {
            get { return _m_XianYuZhiYi2 ?? default(int); }
            // Presence begins with this assignment.
            set { _m_XianYuZhiYi2 = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_XianYuZhiYi2Specified
        {
            get { return _m_XianYuZhiYi2 != null; }
            // Flag on from null gives 0; flag off drops the value.
            set { if (value == (_m_XianYuZhiYi2 == null)) _m_XianYuZhiYi2 = value ? m_XianYuZhiYi2 : (int?)null; }
        }

        private bool ShouldSerializem_XianYuZhiYi2()
        { return m_XianYuZhiYi2Specified; }

        private void Resetm_XianYuZhiYi2()
        { m_XianYuZhiYi2Specified = false; }

        /// <summary>
        /// Number 49.
        /// </summary>
        private int? _m_XianYuZhiYi3;

        [ProtoMember(49, IsRequired = false, Name = @"m_XianYuZhiYi3", DataFormat = DataFormat.TwosComplement)]
        public int m_XianYuZhiYi3
        {
            get { return _m_XianYuZhiYi3 ?? default(int); }
            // Writing 0 still sends tag 49.
            set { _m_XianYuZhiYi3 = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_XianYuZhiYi3Specified
        {
            get { return _m_XianYuZhiYi3 != null; }
            // A true request on a present field keeps the value.
            set { if (value == (_m_XianYuZhiYi3 == null)) _m_XianYuZhiYi3 = value ? m_XianYuZhiYi3 : (int?)null; }
        }

        private bool ShouldSerializem_XianYuZhiYi3()
        { return m_XianYuZhiYi3Specified; }

        private void Resetm_XianYuZhiYi3()
        { m_XianYuZhiYi3Specified = false; }

        /// <summary>
        /// Number 50.
        /// </summary>
        private int? _m_XianYuZhiYi4;

        [ProtoMember(50, IsRequired = false, Name = @"m_XianYuZhiYi4", DataFormat = DataFormat.TwosComplement)]
        public int m_XianYuZhiYi4
        {
            get { return _m_XianYuZhiYi4 ?? default(int); }
            // Any int is stored and flagged present.
            set { _m_XianYuZhiYi4 = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_XianYuZhiYi4Specified
        {
            get { return _m_XianYuZhiYi4 != null; }
            set { if (value == (_m_XianYuZhiYi4 == null)) _m_XianYuZhiYi4 = value ? m_XianYuZhiYi4 : (int?)null; }
        }

        private bool ShouldSerializem_XianYuZhiYi4()
        { return m_XianYuZhiYi4Specified; }

        /// <summary>
        /// Clears number 50, so it is omitted from the next write.
        /// </summary>
        private void Resetm_XianYuZhiYi4()
        { m_XianYuZhiYi4Specified = false; }

        /// <summary>
        /// Number 51.
        /// </summary>
        private int? _m_JiLingWuHunLevelUpPoint;

        [ProtoMember(51, IsRequired = false, Name = @"m_JiLingWuHunLevelUpPoint", DataFormat = DataFormat.TwosComplement)]
        public int m_JiLingWuHunLevelUpPoint
        {
            get { return _m_JiLingWuHunLevelUpPoint ?? default(int); }
            // Overwrites any earlier value and marks the field present.
            set { _m_JiLingWuHunLevelUpPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_JiLingWuHunLevelUpPointSpecified
        {
            get { return _m_JiLingWuHunLevelUpPoint != null; }
            // A false request on an unset field does nothing.
            set { if (value == (_m_JiLingWuHunLevelUpPoint == null)) _m_JiLingWuHunLevelUpPoint = value ? m_JiLingWuHunLevelUpPoint : (int?)null; }
        }

        private bool ShouldSerializem_JiLingWuHunLevelUpPoint()
        { return m_JiLingWuHunLevelUpPointSpecified; }

        private void Resetm_JiLingWuHunLevelUpPoint()
        { m_JiLingWuHunLevelUpPointSpecified = false; }

        /// <summary>
        /// Number 52.
        /// </summary>
        private int? _m_JiLingWuHunNingHunPoint;

        [ProtoMember(52, IsRequired = false, Name = @"m_JiLingWuHunNingHunPoint", DataFormat = DataFormat.TwosComplement)]
        public int m_JiLingWuHunNingHunPoint
        {
            get { return _m_JiLingWuHunNingHunPoint ?? default(int); }
            // Assignment makes number 52 present.
            set { _m_JiLingWuHunNingHunPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_JiLingWuHunNingHunPointSpecified
        {
            get { return _m_JiLingWuHunNingHunPoint != null; }
            // Disabling presence nulls _m_JiLingWuHunNingHunPoint.
            set { if (value == (_m_JiLingWuHunNingHunPoint == null)) _m_JiLingWuHunNingHunPoint = value ? m_JiLingWuHunNingHunPoint : (int?)null; }
        }

        private bool ShouldSerializem_JiLingWuHunNingHunPoint()
        { return m_JiLingWuHunNingHunPointSpecified; }

        private void Resetm_JiLingWuHunNingHunPoint()
        { m_JiLingWuHunNingHunPointSpecified = false; }

        /// <summary>
        /// Number 53. Numbers 53 to 55 have separate presence bits.
        /// </summary>
        private int? _m_JiLingQiLingWuQi;

        [ProtoMember(53, IsRequired = false, Name = @"m_JiLingQiLingWuQi", DataFormat = DataFormat.TwosComplement)]
        public int m_JiLingQiLingWuQi
        {
            get { return _m_JiLingQiLingWuQi ?? default(int); }
            // Setting this field leaves numbers 54 and 55 as they were.
            set { _m_JiLingQiLingWuQi = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_JiLingQiLingWuQiSpecified
        {
            get { return _m_JiLingQiLingWuQi != null; }
            // Acts only when presence would change.
            set { if (value == (_m_JiLingQiLingWuQi == null)) _m_JiLingQiLingWuQi = value ? m_JiLingQiLingWuQi : (int?)null; }
        }

        private bool ShouldSerializem_JiLingQiLingWuQi()
        { return m_JiLingQiLingWuQiSpecified; }

        private void Resetm_JiLingQiLingWuQi()
        { m_JiLingQiLingWuQiSpecified = false; }

        /// <summary>
        /// Number 54.
        /// </summary>
        private int? _m_JiLingQiLingFangJu;

        [ProtoMember(54, IsRequired = false, Name = @"m_JiLingQiLingFangJu", DataFormat = DataFormat.TwosComplement)]
        public int m_JiLingQiLingFangJu
        {
            get { return _m_JiLingQiLingFangJu ?? default(int); }
            // Any int is accepted.
            set { _m_JiLingQiLingFangJu = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_JiLingQiLingFangJuSpecified
        {
            get { return _m_JiLingQiLingFangJu != null; }
            // Turning the flag on from empty stores 0.
            set { if (value == (_m_JiLingQiLingFangJu == null)) _m_JiLingQiLingFangJu = value ? m_JiLingQiLingFangJu : (int?)null; }
        }

        private bool ShouldSerializem_JiLingQiLingFangJu()
        { return m_JiLingQiLingFangJuSpecified; }

        private void Resetm_JiLingQiLingFangJu()
        { m_JiLingQiLingFangJuSpecified = false; }

        /// <summary>
        /// Number 55.
        /// </summary>
        private int? _m_JiLingQiLingShouShi;

        [ProtoMember(55, IsRequired = false, Name = @"m_JiLingQiLingShouShi", DataFormat = DataFormat.TwosComplement)]
        public int m_JiLingQiLingShouShi
        {
            get { return _m_JiLingQiLingShouShi ?? default(int); }
            // Marks number 55 present.
            set { _m_JiLingQiLingShouShi = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_JiLingQiLingShouShiSpecified
        {
            get { return _m_JiLingQiLingShouShi != null; }
            set { if (value == (_m_JiLingQiLingShouShi == null)) _m_JiLingQiLingShouShi = value ? m_JiLingQiLingShouShi : (int?)null; }
        }

        /// <summary>
        /// A stored 0 still returns true here and is written.
        /// </summary>
        private bool ShouldSerializem_JiLingQiLingShouShi()
        { return m_JiLingQiLingShouShiSpecified; }

        private void Resetm_JiLingQiLingShouShi()
        { m_JiLingQiLingShouShiSpecified = false; }

        /// <summary>
        /// Number 56.
        /// </summary>
        private int? _m_JiLingDestiny;

        [ProtoMember(56, IsRequired = false, Name = @"m_JiLingDestiny", DataFormat = DataFormat.TwosComplement)]
        public int m_JiLingDestiny
        {
            get { return _m_JiLingDestiny ?? default(int); }
            // Overwrites and flags present.
            set { _m_JiLingDestiny = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_JiLingDestinySpecified
        {
            get { return _m_JiLingDestiny != null; }
            // A true request on an already present field changes nothing.
            set { if (value == (_m_JiLingDestiny == null)) _m_JiLingDestiny = value ? m_JiLingDestiny : (int?)null; }
        }

        private bool ShouldSerializem_JiLingDestiny()
        { return m_JiLingDestinySpecified; }

        private void Resetm_JiLingDestiny()
        { m_JiLingDestinySpecified = false; }

        /// <summary>
        /// Number 57.
        /// </summary>
        private int? _m_JiLingJingJie;

        [ProtoMember(57, IsRequired = false, Name = @"m_JiLingJingJie", DataFormat = DataFormat.TwosComplement)]
        public int m_JiLingJingJie
        {
            get { return _m_JiLingJingJie ?? default(int); }
            // Writing 0 still counts as present.
            set { _m_JiLingJingJie = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool m_JiLingJingJieSpecified
        {
            get { return _m_JiLingJingJie != null; }
            set { if (value == (_m_JiLingJingJie == null)) _m_JiLingJingJie = value ? m_JiLingJingJie : (int?)null; }
        }

        private bool ShouldSerializem_JiLingJingJie()
        { return m_JiLingJingJieSpecified; }

        /// <summary>
        /// Leaves the field absent and reading 0.
        /// </summary>
        private void Resetm_JiLingJingJie()
        { m_JiLingJingJieSpecified = false; }

        /// <summary>
        /// Number 58. From here on, member and wire names carry no m_ prefix; only the number 58
        /// matters on the wire.
        /// </summary>
        private int? _ShenZhuangPoint;

        [ProtoMember(58, IsRequired = false, Name = @"ShenZhuangPoint", DataFormat = DataFormat.TwosComplement)]
        public int ShenZhuangPoint
        {
            get { return _ShenZhuangPoint ?? default(int); }
            // Assignment makes number 58 present.
            set { _ShenZhuangPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool ShenZhuangPointSpecified
        {
            get { return _ShenZhuangPoint != null; }
            // Same presence toggle, keyed on _ShenZhuangPoint.
            set { if (value == (_ShenZhuangPoint == null)) _ShenZhuangPoint = value ? ShenZhuangPoint : (int?)null; }
        }

        /// <summary>
        /// Follows the same ShouldSerialize naming pattern, built on the unprefixed property name.
        /// </summary>
        private bool ShouldSerializeShenZhuangPoint()
        { return ShenZhuangPointSpecified; }

        private void ResetShenZhuangPoint()
        { ShenZhuangPointSpecified = false; }

        /// <summary>
        /// Number 59.
        /// </summary>
        private int? _ShenKuMoney;

        [ProtoMember(59, IsRequired = false, Name = @"ShenKuMoney", DataFormat = DataFormat.TwosComplement)]
        public int ShenKuMoney
        {
            get { return _ShenKuMoney ?? default(int); }
            // Any int is stored as given.
            set { _ShenKuMoney = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool ShenKuMoneySpecified
        {
            get { return _ShenKuMoney != null; }
            // Flag off drops the value; flag on from null gives 0.
            set { if (value == (_ShenKuMoney == null)) _ShenKuMoney = value ? ShenKuMoney : (int?)null; }
        }

        private bool ShouldSerializeShenKuMoney()
        { return ShenKuMoneySpecified; }

        private void ResetShenKuMoney()
        { ShenKuMoneySpecified = false; }

        /// <summary>
        /// Number 60, distinct from the level-up point at number 51 despite the similar name.
        /// </summary>
        private int? _JiLingWuHunNewPoint;

        [ProtoMember(60, IsRequired = false, Name = @"JiLingWuHunNewPoint", DataFormat = DataFormat.TwosComplement)]
        public int JiLingWuHunNewPoint
        {
            get { return _JiLingWuHunNewPoint ?? default(int); }
            // Marks number 60 present.
            set { _JiLingWuHunNewPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool JiLingWuHunNewPointSpecified
        {
            get { return _JiLingWuHunNewPoint != null; }
            // Only a change of presence has an effect.
            set { if (value == (_JiLingWuHunNewPoint == null)) _JiLingWuHunNewPoint = value ? JiLingWuHunNewPoint : (int?)null; }
        }

        private bool ShouldSerializeJiLingWuHunNewPoint()
        { return JiLingWuHunNewPointSpecified; }

        private void ResetJiLingWuHunNewPoint()
        { JiLingWuHunNewPointSpecified = false; }

        /// <summary>
        /// Number 61.
        /// </summary>
        private int? _ShenYuMoney;

        [ProtoMember(61, IsRequired = false, Name = @"ShenYuMoney", DataFormat = DataFormat.TwosComplement)]
        public int ShenYuMoney
        {
            get { return _ShenYuMoney ?? default(int); }
            // Overwrites any earlier value.
            set { _ShenYuMoney = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool ShenYuMoneySpecified
        {
            get { return _ShenYuMoney != null; }
            // A false request on an empty field does nothing.
            set { if (value == (_ShenYuMoney == null)) _ShenYuMoney = value ? ShenYuMoney : (int?)null; }
        }

        private bool ShouldSerializeShenYuMoney()
        { return ShenYuMoneySpecified; }

        private void ResetShenYuMoney()
        { ShenYuMoneySpecified = false; }

        /// <summary>
        /// Number 62.
        /// </summary>
        private int? _ShenYuPVPPoint;

        [ProtoMember(62, IsRequired = false, Name = @"ShenYuPVPPoint", DataFormat = DataFormat.TwosComplement)]
        public int ShenYuPVPPoint
        {
            get { return _ShenYuPVPPoint ?? default(int); }
            // Writing 0 still sends tag 62.
            set { _ShenYuPVPPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool ShenYuPVPPointSpecified
        {
            get { return _ShenYuPVPPoint != null; }
            // Turning presence on from null stores 0.
            set { if (value == (_ShenYuPVPPoint == null)) _ShenYuPVPPoint = value ? ShenYuPVPPoint : (int?)null; }
        }

        private bool ShouldSerializeShenYuPVPPoint()
        { return ShenYuPVPPointSpecified; }

        private void ResetShenYuPVPPoint()
        { ShenYuPVPPointSpecified = false; }

        /// <summary>
        /// Number 63.
        /// </summary>
        private int? _StarCraftMenPiao;

        [ProtoMember(63, IsRequired = false, Name = @"StarCraftMenPiao", DataFormat = DataFormat.TwosComplement)]
        public int StarCraftMenPiao
        {
            get { return _StarCraftMenPiao ?? default(int); }
            // Assignment makes the field present.
            set { _StarCraftMenPiao = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool StarCraftMenPiaoSpecified
        {
            get { return _StarCraftMenPiao != null; }
            // A true request when already present leaves the value alone.
            set { if (value == (_StarCraftMenPiao == null)) _StarCraftMenPiao = value ? StarCraftMenPiao : (int?)null; }
        }

        private bool ShouldSerializeStarCraftMenPiao()
        { return StarCraftMenPiaoSpecified; }

        private void ResetStarCraftMenPiao()
        { StarCraftMenPiaoSpecified = false; }

        /// <summary>
        /// Number 64.
        /// </summary>
        private int? _CangLingJingShi;

        [ProtoMember(64, IsRequired = false, Name = @"CangLingJingShi", DataFormat = DataFormat.TwosComplement)]
        public int CangLingJingShi
        {
            get { return _CangLingJingShi ?? default(int); }
            // Any int is accepted and flagged present.
            set { _CangLingJingShi = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool CangLingJingShiSpecified
        {
            get { return _CangLingJingShi != null; }
            set { if (value == (_CangLingJingShi == null)) _CangLingJingShi = value ? CangLingJingShi : (int?)null; }
        }

        private bool ShouldSerializeCangLingJingShi()
        { return CangLingJingShiSpecified; }

        /// <summary>
        /// Clears number 64 so it is not written.
        /// </summary>
        private void ResetCangLingJingShi()
        { CangLingJingShiSpecified = false; }

        /// <summary>
        /// Number 65. It has separate presence from number 66.
        /// </summary>
        private int? _OldGodItemPoint;

        [ProtoMember(65, IsRequired = false, Name = @"OldGodItemPoint", DataFormat = DataFormat.TwosComplement)]
        public int OldGodItemPoint
        {
            get { return _OldGodItemPoint ?? default(int); }
            // Setting this leaves number 66 as it was.
            set { _OldGodItemPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool OldGodItemPointSpecified
        {
            get { return _OldGodItemPoint != null; }
            // Acts only when presence would change.
            set { if (value == (_OldGodItemPoint == null)) _OldGodItemPoint = value ? OldGodItemPoint : (int?)null; }
        }

        private bool ShouldSerializeOldGodItemPoint()
        { return OldGodItemPointSpecified; }

        private void ResetOldGodItemPoint()
        { OldGodItemPointSpecified = false; }

        /// <summary>
        /// Number 66.
        /// </summary>
        private int? _OldGodDiamondPoint;

        [ProtoMember(66, IsRequired = false, Name = @"OldGodDiamondPoint", DataFormat = DataFormat.TwosComplement)]
        public int OldGodDiamondPoint
        {
            get { return _OldGodDiamondPoint ?? default(int); }
            // Marks number 66 present.
            set { _OldGodDiamondPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool OldGodDiamondPointSpecified
        {
            get { return _OldGodDiamondPoint != null; }
            // Disabling presence nulls the backing field.
            set { if (value == (_OldGodDiamondPoint == null)) _OldGodDiamondPoint = value ? OldGodDiamondPoint : (int?)null; }
        }

        private bool ShouldSerializeOldGodDiamondPoint()
        { return OldGodDiamondPointSpecified; }

        private void ResetOldGodDiamondPoint()
        { OldGodDiamondPointSpecified = false; }

        /// <summary>
        /// Number 67, a long, unlike its int neighbours.
        /// </summary>
        private long? _TianYuMoney;

        [ProtoMember(67, IsRequired = false, Name = @"TianYuMoney", DataFormat = DataFormat.TwosComplement)]
        public long TianYuMoney
        {
            get { return _TianYuMoney ?? default(long); }
            // Takes the full long range and marks the field present.
            set { _TianYuMoney = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool TianYuMoneySpecified
        {
            get { return _TianYuMoney != null; }
            // The (long?)null cast matches this field's long storage.
            set { if (value == (_TianYuMoney == null)) _TianYuMoney = value ? TianYuMoney : (long?)null; }
        }

        private bool ShouldSerializeTianYuMoney()
        { return TianYuMoneySpecified; }

        private void ResetTianYuMoney()
        { TianYuMoneySpecified = false; }

        /// <summary>
        /// Number 68, the highest number declared here.
        /// </summary>
        private int? _PrayPoint;

        [ProtoMember(68, IsRequired = false, Name = @"PrayPoint", DataFormat = DataFormat.TwosComplement)]
        public int PrayPoint
        {
            get { return _PrayPoint ?? default(int); }
            // Assignment makes number 68 present.
            set { _PrayPoint = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool PrayPointSpecified
        {
            get { return _PrayPoint != null; }
            // Flag on from empty yields 0; flag off discards the value.
            set { if (value == (_PrayPoint == null)) _PrayPoint = value ? PrayPoint : (int?)null; }
        }

        private bool ShouldSerializePrayPoint()
        { return PrayPointSpecified; }

        /// <summary>
        /// After the reset, tag 68 is left out of the next write.
        /// </summary>
        private void ResetPrayPoint()
        { PrayPointSpecified = false; }

        /// <summary>
        /// Holds fields read from the wire under numbers none of these members declare, so they can
        /// be written back out when the message is serialized again. It stays null until
        /// GetExtensionObject is first called with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, so it is callable only through an IExtensible
        /// reference. Extensible.GetExtensionObject receives extensionObject by ref, which lets it
        /// create the store once and reuse it on later calls.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
