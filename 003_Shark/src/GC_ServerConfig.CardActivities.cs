/*
 * Declares part of the protobuf-net message GC_ServerConfig: field tags 118 to 144, carrying long
 * time values, int and long ids and parameters, one bool, and four required int day counts. Each
 * optional field keeps its presence in one nullable backing field. The value property, its
 * Specified flag, and its ShouldSerialize and Reset methods all read or write that same nullable,
 * so they can never disagree. Assigning a value marks the field present. When writing, the
 * serializer asks ShouldSerialize whether to emit it. Reset or Specified = false makes it absent
 * again and discards the stored value. The four required fields have no presence state and are
 * always written.
 */
namespace Shark
{
    using ProtoBuf;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public partial class GC_ServerConfig : IExtensible
    {
        /// <summary>
        /// Serializers that follow the ShouldSerializeX naming pattern call this to decide whether
        /// to write the field. It returns the Specified flag, which is just HasValue on the backing
        /// nullable. An absent field is therefore left off the wire entirely, while a field
        /// explicitly set to 0 is still written. Every ShouldSerialize method below follows the
        /// same rule for its own field.
        /// </summary>
        private bool ShouldSerializeCardJiBanActivityStartTime()
        {
            return this.CardJiBanActivityStartTimeSpecified;
        }

        /// <summary>
        /// Answers from the FestivalShopStart2Specified flag, so this field's presence depends only
        /// on that flag's backing nullable and not on what the value is.
        /// </summary>
        private bool ShouldSerializeFestivalShopStart2()
        {
            return this.FestivalShopStart2Specified;
        }

        private bool ShouldSerializeFestivalShopEnd2()
        {
            return this.FestivalShopEnd2Specified;
        }

        /// <summary>
        /// FesShopActivityBaseId2 is held as a long, but presence works exactly as it does for the
        /// int fields: only a non-null backing value makes this return true.
        /// </summary>
        private bool ShouldSerializeFesShopActivityBaseId2()
        {
            return this.FesShopActivityBaseId2Specified;
        }

        private bool ShouldSerializeFestivalDropStart2()
        {
            return this.FestivalDropStart2Specified;
        }

        private bool ShouldSerializeFestivalDropEnd2()
        {
            return this.FestivalDropEnd2Specified;
        }

        private bool ShouldSerializeActivityIdDrop2()
        {
            return this.ActivityIdDrop2Specified;
        }

        private bool ShouldSerializeFesDropActivityBaseId2()
        {
            return this.FesDropActivityBaseId2Specified;
        }

        /// <summary>
        /// Each ExpAdd field (start, end, activity id) is emitted on its own presence, so a message
        /// may carry any subset of the three.
        /// </summary>
        private bool ShouldSerializeExpAddStartTime2()
        {
            return this.ExpAddStartTime2Specified;
        }

        private bool ShouldSerializeExpAddEndTime2()
        {
            return this.ExpAddEndTime2Specified;
        }

        private bool ShouldSerializeExpAddActivityId2()
        {
            return this.ExpAddActivityId2Specified;
        }

        /// <summary>
        /// For the bool field this returns true whenever a value was assigned, even false, so an
        /// explicit false is written while an untouched field is not.
        /// </summary>
        private bool ShouldSerializeIsXianYuOpen()
        {
            return this.IsXianYuOpenSpecified;
        }

        /// <summary>
        /// LuckyRollStartTime, SetLuckyRollEndTime and LuckyRollABId are each checked separately,
        /// so the serializer never requires them to appear together.
        /// </summary>
        private bool ShouldSerializeLuckyRollStartTime()
        {
            return this.LuckyRollStartTimeSpecified;
        }

        private bool ShouldSerializeSetLuckyRollEndTime()
        {
            return this.SetLuckyRollEndTimeSpecified;
        }

        private bool ShouldSerializeLuckyRollABId()
        {
            return this.LuckyRollABIdSpecified;
        }

        /// <summary>
        /// The ADDLExpClinetParam pair uses tags 135 and 136 and is gated independently, so sending
        /// the first says nothing about the second.
        /// </summary>
        private bool ShouldSerializeADDLExpClinetParam()
        {
            return this.ADDLExpClinetParamSpecified;
        }

        private bool ShouldSerializeADDLExpClinetParam2()
        {
            return this.ADDLExpClinetParam2Specified;
        }

        /// <summary>
        /// The three CardRank fields (tags 137, 138, 139) each rely on their own flag, so a start
        /// time can be sent without an end or continue time.
        /// </summary>
        private bool ShouldSerializeCardRankActivityStartTime()
        {
            return this.CardRankActivityStartTimeSpecified;
        }

        private bool ShouldSerializeCardRankActivityEndTime()
        {
            return this.CardRankActivityEndTimeSpecified;
        }

        private bool ShouldSerializeCardRankActivityContinueTime()
        {
            return this.CardRankActivityContinueTimeSpecified;
        }

        private bool ShouldSerializeCardXunBaoActivityStartTime()
        {
            return this.CardXunBaoActivityStartTimeSpecified;
        }

        private bool ShouldSerializeCardXunBaoActivityEndTime()
        {
            return this.CardXunBaoActivityEndTimeSpecified;
        }

        /// <summary>
        /// The CardFlop start and end times (tags 142 and 143) are decided on their own, with no
        /// check that both are present.
        /// </summary>
        private bool ShouldSerializeCardFlopActivityStartTime()
        {
            return this.CardFlopActivityStartTimeSpecified;
        }

        private bool ShouldSerializeCardFlopActivityEndTime()
        {
            return this.CardFlopActivityEndTimeSpecified;
        }

        /// <summary>
        /// Follows the ResetX naming pattern that System.ComponentModel property descriptors look
        /// up. Setting the flag to false nulls the backing field, so the getter returns 0 and
        /// ShouldSerialize returns false afterwards. The old value is gone and is not brought back
        /// by setting the flag to true again.
        /// </summary>
        private void ResetADDLExpClinetParam()
        {
            this.ADDLExpClinetParamSpecified = false;
        }

        private void ResetADDLExpClinetParam2()
        {
            this.ADDLExpClinetParam2Specified = false;
        }

        /// <summary>
        /// Reset methods come in a different order from the ShouldSerialize methods above, but each
        /// one touches only its own field, so their order here does not matter.
        /// </summary>
        private void ResetCardFlopActivityEndTime()
        {
            this.CardFlopActivityEndTimeSpecified = false;
        }

        private void ResetCardFlopActivityStartTime()
        {
            this.CardFlopActivityStartTimeSpecified = false;
        }

        /// <summary>
        /// After this reset, CardRankActivityContinueTime reads 0L and is left out of output until
        /// it is assigned again.
        /// </summary>
        private void ResetCardRankActivityContinueTime()
        {
            this.CardRankActivityContinueTimeSpecified = false;
        }

        private void ResetCardRankActivityEndTime()
        {
            this.CardRankActivityEndTimeSpecified = false;
        }

        private void ResetCardRankActivityStartTime()
        {
            this.CardRankActivityStartTimeSpecified = false;
        }

        private void ResetCardXunBaoActivityEndTime()
        {
            this.CardXunBaoActivityEndTimeSpecified = false;
        }

        private void ResetCardXunBaoActivityStartTime()
        {
            this.CardXunBaoActivityStartTimeSpecified = false;
        }

        /// <summary>
        /// Clears only the activity id, so ExpAddStartTime2 and ExpAddEndTime2 keep their values
        /// and their presence.
        /// </summary>
        private void ResetExpAddActivityId2()
        {
            this.ExpAddActivityId2Specified = false;
        }

        private void ResetExpAddEndTime2()
        {
            this.ExpAddEndTime2Specified = false;
        }

        private void ResetExpAddStartTime2()
        {
            this.ExpAddStartTime2Specified = false;
        }

        private void ResetFesDropActivityBaseId2()
        {
            this.FesDropActivityBaseId2Specified = false;
        }

        private void ResetFestivalDropEnd2()
        {
            this.FestivalDropEnd2Specified = false;
        }

        private void ResetFestivalDropStart2()
        {
            this.FestivalDropStart2Specified = false;
        }

        private void ResetFestivalShopEnd2()
        {
            this.FestivalShopEnd2Specified = false;
        }

        private void ResetFestivalShopStart2()
        {
            this.FestivalShopStart2Specified = false;
        }

        private void ResetFesShopActivityBaseId2()
        {
            this.FesShopActivityBaseId2Specified = false;
        }

        /// <summary>
        /// After this reset, IsXianYuOpen reads false and is not serialized. An explicit false that
        /// was assigned earlier is dropped along with it.
        /// </summary>
        private void ResetIsXianYuOpen()
        {
            this.IsXianYuOpenSpecified = false;
        }

        private void ResetActivityIdDrop2()
        {
            this.ActivityIdDrop2Specified = false;
        }

        /// <summary>
        /// Makes LuckyRollABId absent. Its getter then returns 0, which the caller cannot tell
        /// apart from an explicit 0 except by checking LuckyRollABIdSpecified.
        /// </summary>
        private void ResetLuckyRollABId()
        {
            this.LuckyRollABIdSpecified = false;
        }

        private void ResetLuckyRollStartTime()
        {
            this.LuckyRollStartTimeSpecified = false;
        }

        /// <summary>
        /// Resets the end-time field that pairs with LuckyRollStartTime. The start time is left
        /// untouched.
        /// </summary>
        private void ResetSetLuckyRollEndTime()
        {
            this.SetLuckyRollEndTimeSpecified = false;
        }

        /// <summary>
        /// Tag 0x87 is 135. The key is 135 &lt;&lt; 3 with varint wire type 0, which gives 1080 and
        /// encodes as the two bytes B8 08. A value of 5 therefore costs three bytes in total. With
        /// TwosComplement a negative int is sign-extended to ten bytes rather than ZigZag-encoded.
        /// </summary>
        [ProtoMember(0x87, IsRequired=false, Name="ADDLExpClinetParam", DataFormat=DataFormat.TwosComplement)]
        public int ADDLExpClinetParam
        {
            get
            {
                // An absent field reads as 0, so readers get a number either way and must use
                // ADDLExpClinetParamSpecified to tell unset from zero.
                return (this._ADDLExpClinetParam ?? 0);
            }
            set
            {
                // Any assignment, including 0, makes the field present. This is also how a value
                // read from the wire ends up marked as specified.
                this._ADDLExpClinetParam = new int?(value);
            }
        }

        /// <summary>
        /// The flag is hidden from XML serialization and designer property grids, because it only
        /// mirrors HasValue on the backing nullable and holds no data of its own.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public bool ADDLExpClinetParamSpecified
        {
            get
            {
                return this._ADDLExpClinetParam.HasValue;
            }
            set
            {
                // Acts only when the requested state differs from the current one. Asking for true
                // while a value is stored, or for false while none is, changes nothing, so an
                // existing value such as 42 survives Specified = true.
                if (value == !this._ADDLExpClinetParam.HasValue)
                {
                    // Turning presence on stores the getter's current result, which is always 0 at
                    // this point because the field was absent. Turning it off stores null.
                    // Example: absent, set true, the field is now present with value 0. Set false,
                    // it is absent again.
                    this._ADDLExpClinetParam = value ? new int?(this.ADDLExpClinetParam) : null;
                }
            }
        }

        /// <summary>
        /// Tag 0x88 is 136, directly after ADDLExpClinetParam. The same default-0,
        /// set-to-mark-present behavior applies.
        /// </summary>
        [ProtoMember(0x88, IsRequired=false, Name="ADDLExpClinetParam2", DataFormat=DataFormat.TwosComplement)]
        public int ADDLExpClinetParam2
        {
            get
            {
                return (this._ADDLExpClinetParam2 ?? 0);
            }
            set
            {
                this._ADDLExpClinetParam2 = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool ADDLExpClinetParam2Specified
        {
            get
            {
                return this._ADDLExpClinetParam2.HasValue;
            }
            set
            {
                // The same toggle rule applies: setting true on a stored value keeps it, and
                // setting false discards it.
                if (value == !this._ADDLExpClinetParam2.HasValue)
                {
                    this._ADDLExpClinetParam2 = value ? new int?(this.ADDLExpClinetParam2) : null;
                }
            }
        }

        /// <summary>
        /// Tag 0x8a is 138. The value is a long written as a varint, so a negative value such as -1
        /// takes ten bytes on the wire, while small non-negative values take one or two.
        /// </summary>
        [ProtoMember(0x8a, IsRequired=false, Name="CardRankActivityEndTime", DataFormat=DataFormat.TwosComplement)]
        public long CardRankActivityEndTime
        {
            get
            {
                return (this._CardRankActivityEndTime ?? 0L);
            }
            set
            {
                this._CardRankActivityEndTime = new long?(value);
            }
        }

        /// <summary>
        /// The flag and the CardRankActivityEndTime value share one nullable. Setting this true on
        /// an absent field gives an end time of 0L, not some earlier value.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public bool CardRankActivityEndTimeSpecified
        {
            get
            {
                return this._CardRankActivityEndTime.HasValue;
            }
            set
            {
                if (value == !this._CardRankActivityEndTime.HasValue)
                {
                    this._CardRankActivityEndTime = value ? new long?(this.CardRankActivityEndTime) : null;
                }
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool CardRankActivityStartTimeSpecified
        {
            get
            {
                return this._CardRankActivityStartTime.HasValue;
            }
            set
            {
                if (value == !this._CardRankActivityStartTime.HasValue)
                {
                    // Marking the start time present without assigning it stores 0L, and that 0 is
                    // then serialized at tag 137.
                    this._CardRankActivityStartTime = value ? new long?(this.CardRankActivityStartTime) : null;
                }
            }
        }

        /// <summary>
        /// The tag is written in decimal: 140 is 0x8c, and it sits between
        /// CardRankActivityContinueTime (0x8b) and CardXunBaoActivityEndTime (0x8d).
        /// </summary>
        [ProtoMember(140, IsRequired=false, Name="CardXunBaoActivityStartTime", DataFormat=DataFormat.TwosComplement)]
        public long CardXunBaoActivityStartTime
        {
            get
            {
                return (this._CardXunBaoActivityStartTime ?? 0L);
            }
            set
            {
                this._CardXunBaoActivityStartTime = new long?(value);
            }
        }

        /// <summary>
        /// Cleared and restored only through the shared nullable. Setting false and then true
        /// leaves CardXunBaoActivityStartTime at 0L, not at its previous value.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public bool CardXunBaoActivityStartTimeSpecified
        {
            get
            {
                return this._CardXunBaoActivityStartTime.HasValue;
            }
            set
            {
                if (value == !this._CardXunBaoActivityStartTime.HasValue)
                {
                    this._CardXunBaoActivityStartTime = value ? new long?(this.CardXunBaoActivityStartTime) : null;
                }
            }
        }

        /// <summary>
        /// Tag 0x8d is 141, paired with the XunBao start time at 140. Each of the two is optional
        /// on its own.
        /// </summary>
        [ProtoMember(0x8d, IsRequired=false, Name="CardXunBaoActivityEndTime", DataFormat=DataFormat.TwosComplement)]
        public long CardXunBaoActivityEndTime
        {
            get
            {
                return (this._CardXunBaoActivityEndTime ?? 0L);
            }
            set
            {
                this._CardXunBaoActivityEndTime = new long?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool CardXunBaoActivityEndTimeSpecified
        {
            get
            {
                return this._CardXunBaoActivityEndTime.HasValue;
            }
            set
            {
                if (value == !this._CardXunBaoActivityEndTime.HasValue)
                {
                    this._CardXunBaoActivityEndTime = value ? new long?(this.CardXunBaoActivityEndTime) : null;
                }
            }
        }

        /// <summary>
        /// Trace: if CardFlopActivityStartTime holds 500, setting this true compares true with
        /// false and does nothing, so 500 is kept. Setting it false nulls the field, so later reads
        /// return 0L.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public bool CardFlopActivityStartTimeSpecified
        {
            get
            {
                return this._CardFlopActivityStartTime.HasValue;
            }
            set
            {
                if (value == !this._CardFlopActivityStartTime.HasValue)
                {
                    this._CardFlopActivityStartTime = value ? new long?(this.CardFlopActivityStartTime) : null;
                }
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool CardFlopActivityEndTimeSpecified
        {
            get
            {
                return this._CardFlopActivityEndTime.HasValue;
            }
            set
            {
                if (value == !this._CardFlopActivityEndTime.HasValue)
                {
                    this._CardFlopActivityEndTime = value ? new long?(this.CardFlopActivityEndTime) : null;
                }
            }
        }

        /// <summary>
        /// The presence flag for tag 144, the highest field number in this part of the class.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool CardJiBanActivityStartTimeSpecified
        {
            get
            {
                return this._CardJiBanActivityStartTime.HasValue;
            }
            set
            {
                if (value == !this._CardJiBanActivityStartTime.HasValue)
                {
                    this._CardJiBanActivityStartTime = value ? new long?(this.CardJiBanActivityStartTime) : null;
                }
            }
        }

        /// <summary>
        /// Tag 0x7c is 124. The ExpAdd start, end and id fields occupy 124, 125 and 126, though
        /// they are declared here in the order start, id, end.
        /// </summary>
        [ProtoMember(0x7c, IsRequired=false, Name="ExpAddStartTime2", DataFormat=DataFormat.TwosComplement)]
        public long ExpAddStartTime2
        {
            get
            {
                return (this._ExpAddStartTime2 ?? 0L);
            }
            set
            {
                // Assigning 0L still marks the start time present, so
                // ShouldSerializeExpAddStartTime2 returns true and the 0 is written.
                this._ExpAddStartTime2 = new long?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool ExpAddStartTime2Specified
        {
            get
            {
                return this._ExpAddStartTime2.HasValue;
            }
            set
            {
                if (value == !this._ExpAddStartTime2.HasValue)
                {
                    this._ExpAddStartTime2 = value ? new long?(this.ExpAddStartTime2) : null;
                }
            }
        }

        /// <summary>
        /// Tag 0x7e is 126. Unlike the start and end times next to it, this is an int, so its
        /// nullable is int?.
        /// </summary>
        [ProtoMember(0x7e, IsRequired=false, Name="ExpAddActivityId2", DataFormat=DataFormat.TwosComplement)]
        public int ExpAddActivityId2
        {
            get
            {
                return (this._ExpAddActivityId2 ?? 0);
            }
            set
            {
                this._ExpAddActivityId2 = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool ExpAddActivityId2Specified
        {
            get
            {
                return this._ExpAddActivityId2.HasValue;
            }
            set
            {
                if (value == !this._ExpAddActivityId2.HasValue)
                {
                    this._ExpAddActivityId2 = value ? new int?(this.ExpAddActivityId2) : null;
                }
            }
        }

        /// <summary>
        /// Tag 0x7d is 125. Absent reads as 0L, the same as an explicit zero, so callers must check
        /// ExpAddEndTime2Specified to tell them apart.
        /// </summary>
        [ProtoMember(0x7d, IsRequired=false, Name="ExpAddEndTime2", DataFormat=DataFormat.TwosComplement)]
        public long ExpAddEndTime2
        {
            get
            {
                return (this._ExpAddEndTime2 ?? 0L);
            }
            set
            {
                this._ExpAddEndTime2 = new long?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool ExpAddEndTime2Specified
        {
            get
            {
                return this._ExpAddEndTime2.HasValue;
            }
            set
            {
                if (value == !this._ExpAddEndTime2.HasValue)
                {
                    this._ExpAddEndTime2 = value ? new long?(this.ExpAddEndTime2) : null;
                }
            }
        }

        [Browsable(false), XmlIgnore]
        public bool FesDropActivityBaseId2Specified
        {
            get
            {
                return this._FesDropActivityBaseId2.HasValue;
            }
            set
            {
                if (value == !this._FesDropActivityBaseId2.HasValue)
                {
                    // The flag rebuilds an int? because FesDropActivityBaseId2 is declared as int
                    // (tag 123).
                    this._FesDropActivityBaseId2 = value ? new int?(this.FesDropActivityBaseId2) : null;
                }
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool FestivalDropEnd2Specified
        {
            get
            {
                return this._FestivalDropEnd2.HasValue;
            }
            set
            {
                if (value == !this._FestivalDropEnd2.HasValue)
                {
                    this._FestivalDropEnd2 = value ? new long?(this.FestivalDropEnd2) : null;
                }
            }
        }

        [Browsable(false), XmlIgnore]
        public bool FestivalDropStart2Specified
        {
            get
            {
                return this._FestivalDropStart2.HasValue;
            }
            set
            {
                if (value == !this._FestivalDropStart2.HasValue)
                {
                    // Shares its nullable with FestivalDropStart2 at tag 120. Turning the flag on
                    // for an absent field sets that start time to 0L.
                    this._FestivalDropStart2 = value ? new long?(this.FestivalDropStart2) : null;
                }
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool FestivalShopEnd2Specified
        {
            get
            {
                return this._FestivalShopEnd2.HasValue;
            }
            set
            {
                if (value == !this._FestivalShopEnd2.HasValue)
                {
                    this._FestivalShopEnd2 = value ? new long?(this.FestivalShopEnd2) : null;
                }
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool FesShopActivityBaseId2Specified
        {
            get
            {
                return this._FesShopActivityBaseId2.HasValue;
            }
            set
            {
                if (value == !this._FesShopActivityBaseId2.HasValue)
                {
                    // Unlike the drop base id, this one rebuilds a long?, because
                    // FesShopActivityBaseId2 is declared as long.
                    this._FesShopActivityBaseId2 = value ? new long?(this.FesShopActivityBaseId2) : null;
                }
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool IsXianYuOpenSpecified
        {
            get
            {
                return this._IsXianYuOpen.HasValue;
            }
            set
            {
                if (value == !this._IsXianYuOpen.HasValue)
                {
                    // Rebuilds a bool? from the getter. For an absent field that getter returns
                    // false, so enabling the flag makes the field present with the value false.
                    this._IsXianYuOpen = value ? new bool?(this.IsXianYuOpen) : null;
                }
            }
        }

        /// <summary>
        /// Tag 0x79 is 121, the end time that pairs with FestivalDropStart2 at 120.
        /// </summary>
        [ProtoMember(0x79, IsRequired=false, Name="FestivalDropEnd2", DataFormat=DataFormat.TwosComplement)]
        public long FestivalDropEnd2
        {
            get
            {
                return (this._FestivalDropEnd2 ?? 0L);
            }
            set
            {
                this._FestivalDropEnd2 = new long?(value);
            }
        }

        /// <summary>
        /// A required field with no nullable, no Specified flag and no ShouldSerialize method. It
        /// is always written, even when 0, and has no way to express absence.
        /// </summary>
        [ProtoMember(0x81, IsRequired=true, Name="LingYuanGouDayDuration", DataFormat=DataFormat.TwosComplement)]
        public int LingYuanGouDayDuration
        {
            get
            {
                return this._LingYuanGouDayDuration;
            }
            set
            {
                this._LingYuanGouDayDuration = value;
            }
        }

        /// <summary>
        /// Tag 0x80 is 128, just below LingYuanGouDayDuration at 129. The key 1024 needs two varint
        /// bytes, 80 08.
        /// </summary>
        [ProtoMember(0x80, IsRequired=true, Name="LingYuanGouStartDay", DataFormat=DataFormat.TwosComplement)]
        public int LingYuanGouStartDay
        {
            get
            {
                return this._LingYuanGouStartDay;
            }
            set
            {
                this._LingYuanGouStartDay = value;
            }
        }

        /// <summary>
        /// Tags 130 and 131 hold LevelRewardStartDay and LevelRewardDuration. Both are required
        /// plain ints with the same always-written behavior.
        /// </summary>
        [ProtoMember(0x82, IsRequired=true, Name="LevelRewardStartDay", DataFormat=DataFormat.TwosComplement)]
        public int LevelRewardStartDay
        {
            get
            {
                return this._LevelRewardStartDay;
            }
            set
            {
                this._LevelRewardStartDay = value;
            }
        }

        /// <summary>
        /// Always emitted. A freshly constructed message sends 0 here unless something assigns it.
        /// </summary>
        [ProtoMember(0x83, IsRequired=true, Name="LevelRewardDuration", DataFormat=DataFormat.TwosComplement)]
        public int LevelRewardDuration
        {
            get
            {
                return this._LevelRewardDuration;
            }
            set
            {
                this._LevelRewardDuration = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool LuckyRollABIdSpecified
        {
            get
            {
                return this._LuckyRollABId.HasValue;
            }
            set
            {
                if (value == !this._LuckyRollABId.HasValue)
                {
                    // Enabling presence on an absent LuckyRollABId stores 0. An id that was set
                    // earlier is kept, because the assignment is skipped when it is already
                    // present.
                    this._LuckyRollABId = value ? new int?(this.LuckyRollABId) : null;
                }
            }
        }

        /// <summary>
        /// Tag 0x86 is 134. The getter falls back to 0 when no id has been set.
        /// </summary>
        [ProtoMember(0x86, IsRequired=false, Name="LuckyRollABId", DataFormat=DataFormat.TwosComplement)]
        public int LuckyRollABId
        {
            get
            {
                return (this._LuckyRollABId ?? 0);
            }
            set
            {
                this._LuckyRollABId = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool LuckyRollStartTimeSpecified
        {
            get
            {
                return this._LuckyRollStartTime.HasValue;
            }
            set
            {
                if (value == !this._LuckyRollStartTime.HasValue)
                {
                    // Turning this flag on for an absent field makes LuckyRollStartTime present
                    // with value 0L at tag 132.
                    this._LuckyRollStartTime = value ? new long?(this.LuckyRollStartTime) : null;
                }
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool SetLuckyRollEndTimeSpecified
        {
            get
            {
                return this._SetLuckyRollEndTime.HasValue;
            }
            set
            {
                if (value == !this._SetLuckyRollEndTime.HasValue)
                {
                    this._SetLuckyRollEndTime = value ? new long?(this.SetLuckyRollEndTime) : null;
                }
            }
        }

        /// <summary>
        /// Tag 0x90 is 144. Its key, 1152, encodes as the two varint bytes 80 09.
        /// </summary>
        [ProtoMember(0x90, IsRequired=false, Name="CardJiBanActivityStartTime", DataFormat=DataFormat.TwosComplement)]
        public long CardJiBanActivityStartTime
        {
            get
            {
                return (this._CardJiBanActivityStartTime ?? 0L);
            }
            set
            {
                this._CardJiBanActivityStartTime = new long?(value);
            }
        }

        /// <summary>
        /// Tag 0x7a is 122. The int id is emitted only when assigned or explicitly flagged.
        /// </summary>
        [ProtoMember(0x7a, IsRequired=false, Name="ActivityIdDrop2", DataFormat=DataFormat.TwosComplement)]
        public int ActivityIdDrop2
        {
            get
            {
                return (this._ActivityIdDrop2 ?? 0);
            }
            set
            {
                this._ActivityIdDrop2 = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool ActivityIdDrop2Specified
        {
            get
            {
                return this._ActivityIdDrop2.HasValue;
            }
            set
            {
                if (value == !this._ActivityIdDrop2.HasValue)
                {
                    this._ActivityIdDrop2 = value ? new int?(this.ActivityIdDrop2) : null;
                }
            }
        }

        /// <summary>
        /// Tag 0x76 is 118, the lowest field number in this part of the class.
        /// </summary>
        [ProtoMember(0x76, IsRequired=false, Name="FestivalShopEnd2", DataFormat=DataFormat.TwosComplement)]
        public long FestivalShopEnd2
        {
            get
            {
                return (this._FestivalShopEnd2 ?? 0L);
            }
            set
            {
                this._FestivalShopEnd2 = new long?(value);
            }
        }

        /// <summary>
        /// Tag 0x7b is 123. An absent value reads as 0.
        /// </summary>
        [ProtoMember(0x7b, IsRequired=false, Name="FesDropActivityBaseId2", DataFormat=DataFormat.TwosComplement)]
        public int FesDropActivityBaseId2
        {
            get
            {
                return (this._FesDropActivityBaseId2 ?? 0);
            }
            set
            {
                this._FesDropActivityBaseId2 = new int?(value);
            }
        }

        /// <summary>
        /// Tag 0x84 is 132. Setting this also makes LuckyRollStartTimeSpecified report true.
        /// </summary>
        [ProtoMember(0x84, IsRequired=false, Name="LuckyRollStartTime", DataFormat=DataFormat.TwosComplement)]
        public long LuckyRollStartTime
        {
            get
            {
                return (this._LuckyRollStartTime ?? 0L);
            }
            set
            {
                this._LuckyRollStartTime = new long?(value);
            }
        }

        /// <summary>
        /// Tag 0x8b is 139, the last of the three CardRank fields.
        /// </summary>
        [ProtoMember(0x8b, IsRequired=false, Name="CardRankActivityContinueTime", DataFormat=DataFormat.TwosComplement)]
        public long CardRankActivityContinueTime
        {
            get
            {
                return (this._CardRankActivityContinueTime ?? 0L);
            }
            set
            {
                this._CardRankActivityContinueTime = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool CardRankActivityContinueTimeSpecified
        {
            get
            {
                return this._CardRankActivityContinueTime.HasValue;
            }
            set
            {
                if (value == !this._CardRankActivityContinueTime.HasValue)
                {
                    this._CardRankActivityContinueTime = value ? new long?(this.CardRankActivityContinueTime) : null;
                }
            }
        }

        /// <summary>
        /// Tag 0x89 is 137, the first of the CardRank fields. Its Specified flag is declared
        /// earlier in the class.
        /// </summary>
        [ProtoMember(0x89, IsRequired=false, Name="CardRankActivityStartTime", DataFormat=DataFormat.TwosComplement)]
        public long CardRankActivityStartTime
        {
            get
            {
                return (this._CardRankActivityStartTime ?? 0L);
            }
            set
            {
                this._CardRankActivityStartTime = new long?(value);
            }
        }

        /// <summary>
        /// Tag 0x77 is 119. It is stored as long, so values beyond the int range are carried
        /// without truncation.
        /// </summary>
        [ProtoMember(0x77, IsRequired=false, Name="FesShopActivityBaseId2", DataFormat=DataFormat.TwosComplement)]
        public long FesShopActivityBaseId2
        {
            get
            {
                return (this._FesShopActivityBaseId2 ?? 0L);
            }
            set
            {
                this._FesShopActivityBaseId2 = new long?(value);
            }
        }

        /// <summary>
        /// Tag 0x78 is 120. The flag that controls its presence is FestivalDropStart2Specified.
        /// </summary>
        [ProtoMember(0x78, IsRequired=false, Name="FestivalDropStart2", DataFormat=DataFormat.TwosComplement)]
        public long FestivalDropStart2
        {
            get
            {
                return (this._FestivalDropStart2 ?? 0L);
            }
            set
            {
                this._FestivalDropStart2 = new long?(value);
            }
        }

        /// <summary>
        /// When enabled on an absent field, this stores the FestivalShopStart2 getter's default.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool FestivalShopStart2Specified
        {
            get
            {
                return this._FestivalShopStart2.HasValue;
            }
            set
            {
                if (value == !this._FestivalShopStart2.HasValue)
                {
                    this._FestivalShopStart2 = value ? new long?(this.FestivalShopStart2) : null;
                }
            }
        }

        /// <summary>
        /// Tag 0x8f is 143. Absent reads as 0L.
        /// </summary>
        [ProtoMember(0x8f, IsRequired=false, Name="CardFlopActivityEndTime", DataFormat=DataFormat.TwosComplement)]
        public long CardFlopActivityEndTime
        {
            get
            {
                return (this._CardFlopActivityEndTime ?? 0L);
            }
            set
            {
                this._CardFlopActivityEndTime = new long?(value);
            }
        }

        /// <summary>
        /// DataFormat.Default writes the bool as a one-byte varint, 0 or 1. With its two-byte key
        /// (127 &lt;&lt; 3 = 1016, bytes F8 07), a present value costs three bytes.
        /// </summary>
        [ProtoMember(0x7f, IsRequired=false, Name="IsXianYuOpen", DataFormat=DataFormat.Default)]
        public bool IsXianYuOpen
        {
            get
            {
                return (this._IsXianYuOpen ?? false);
            }
            set
            {
                // Assigning false still makes the field present, which is the only way an explicit
                // false gets written.
                this._IsXianYuOpen = new bool?(value);
            }
        }

        /// <summary>
        /// Tag 0x8e is 142. It is written only when CardFlopActivityStartTimeSpecified is true.
        /// </summary>
        [ProtoMember(0x8e, IsRequired=false, Name="CardFlopActivityStartTime", DataFormat=DataFormat.TwosComplement)]
        public long CardFlopActivityStartTime
        {
            get
            {
                return (this._CardFlopActivityStartTime ?? 0L);
            }
            set
            {
                this._CardFlopActivityStartTime = new long?(value);
            }
        }

        /// <summary>
        /// Tag 0x85 is 133, between LuckyRollStartTime (132) and LuckyRollABId (134).
        /// </summary>
        [ProtoMember(0x85, IsRequired=false, Name="SetLuckyRollEndTime", DataFormat=DataFormat.TwosComplement)]
        public long SetLuckyRollEndTime
        {
            get
            {
                return (this._SetLuckyRollEndTime ?? 0L);
            }
            set
            {
                // Like every optional setter here, this wraps the value in a new nullable, so an
                // assignment of 0L still marks the field present.
                this._SetLuckyRollEndTime = new long?(value);
            }
        }
    }
}
