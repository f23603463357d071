/*
 * Holds optional protobuf fields, tagged 145 to 169, on a server configuration message; each is a
 * long or int whose presence is tracked apart from its number. The fields share one pattern: a
 * nullable backing field records whether a value was ever set, and the public property reads it
 * with 0 as fallback. A Specified property exposes and toggles that presence, ShouldSerialize
 * reports it to the serializer, and Reset clears it. Any assignment marks a field present, so an
 * explicit 0 and an absent field read alike through the property but differ through Specified. No
 * member here reads another field, so setting order does not matter.
 */
namespace Shark
{
    using global::Shark;
    using ProtoBuf;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class GC_ServerConfig : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Returns the field to the unset state by going through the Specified setter. Afterwards
        /// the property reads 0 and its ShouldSerialize partner reports false. The method follows
        /// the Reset-plus-name pattern that System.ComponentModel property descriptors look for
        /// when resetting a property.
        /// </summary>
        private void ResetCardJiBanActivityStartTime()
        {
            // Going through the setter instead of nulling the field keeps the presence logic in
            // one place. If the field is already unset, the setter's guard makes this a no-op.
            this.CardJiBanActivityStartTimeSpecified = false;
        }

        /// <summary>
        /// Tag 145 is the field's wire identity, so changing it breaks decoding of stored or
        /// in-flight messages; the Name only labels the member. TwosComplement is the plain varint
        /// encoding: a value like 1,700,000,000,000 needs 41 bits and so 6 bytes, while any
        /// negative long takes the full 10 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(145, IsRequired=false, Name="CardJiBanActivityEndTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long CardJiBanActivityEndTime
        {
            get
            {
                // The local copy is coalesced to 0L, so an unset field and a field explicitly set
                // to 0 return the same result. Callers that must tell them apart check
                // CardJiBanActivityEndTimeSpecified instead.
                long? v = _CardJiBanActivityEndTime;
                return (v ?? 0L);
            }
            set
            {
                // Any assignment, including 0, makes the backing field non-null. For example,
                // setting 0 turns Specified true, so the 0 is then written explicitly rather than
                // left out.
                _CardJiBanActivityEndTime = value;
            }
        }
        /// <summary>
        /// XmlIgnore stops XmlSerializer from emitting the flag as an element of its own, and
        /// Browsable(false) hides it from property grids. The flag has no storage; it is derived
        /// entirely from whether the backing field is null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool CardJiBanActivityEndTimeSpecified
        {
            get
            {
                // Presence means the nullable backing field holds a value; this is the single
                // source of truth for the flag.
                return (_CardJiBanActivityEndTime != null);
            }
            set
            {
                // The guard passes only when the requested state differs from the current one:
                // true on a null field, or false on a set field. Setting true on a set field, or
                // false on an unset one, leaves everything untouched.
                if ((value == (_CardJiBanActivityEndTime == null)))
                {
                    // Turning presence on reads the property getter, which yields 0 for an unset
                    // field, so Specified = true on an empty field stores an explicit 0L. Turning
                    // it off stores null. A field holding 500 keeps 500 if Specified is set to
                    // true again, because the guard skips the write.
                    this._CardJiBanActivityEndTime = value ? ((long?)(this.CardJiBanActivityEndTime)) : ((long?)(null));
                }
            }
        }
        
        /// <summary>
        /// Serializers that honor the ShouldSerialize-plus-name pattern, protobuf-net among them,
        /// consult this to decide whether to write tag 145. It returns true exactly when a value
        /// has been assigned, even 0.
        /// </summary>
        private bool ShouldSerializeCardJiBanActivityEndTime()
        {
            return this.CardJiBanActivityEndTimeSpecified;
        }
        
        /// <summary>
        /// Clears presence for tag 145; after this the field is omitted by ShouldSerialize and
        /// reads back as 0.
        /// </summary>
        private void ResetCardJiBanActivityEndTime()
        {
            this.CardJiBanActivityEndTimeSpecified = false;
        }



        /// <summary>
        /// Tag 146 sits directly after the previous field; the sequence runs unbroken from 145 to
        /// 169, so a new field here would need a tag outside that range.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(146, IsRequired = false, Name = "FestivalShopStart3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FestivalShopStart3
        {
            get
            {
                // The int literal 0 widens to long inside the coalesce, so an unset field reads as
                // 0L, the same as the explicit 0L used by CardJiBanActivityEndTime.
                return ((long)(this._FestivalShopStart3 ?? 0));
            }
            set
            {
                // Assigning here is the normal way to mark the field present; the Specified
                // property is needed only to clear it or to force an explicit zero.
                this._FestivalShopStart3 = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool FestivalShopStart3Specified
        {
            get
            {
                return (this._FestivalShopStart3 != null);
            }
            set
            {
                // Same toggle rule as the other fields: only a change of presence writes the
                // backing field, so repeated true or false assignments are harmless.
                if ((value == (this._FestivalShopStart3 == null)))
                {
                    this._FestivalShopStart3 = value ? ((long?)(this.FestivalShopStart3)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeFestivalShopStart3()
        {
            // Drives whether tag 146 appears in the encoded message; an assigned 0 is still
            // written, an unassigned field is skipped.
            return this.FestivalShopStart3Specified;
        }

        private void ResetFestivalShopStart3()
        {
            this.FestivalShopStart3Specified = false;
        }

        /// <summary>
        /// Tag 147 pairs by name with FestivalShopStart3, but each value is stored and serialized
        /// on its own, and no ordering between the two is enforced in this code.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(147, IsRequired = false, Name = "FestivalShopEnd3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FestivalShopEnd3
        {
            get
            {
                // Reads as 0 when absent; because a stored 0 looks identical, callers needing an
                // end value should check FestivalShopEnd3Specified first.
                return ((long)(this._FestivalShopEnd3 ?? 0));
            }
            set
            {
                this._FestivalShopEnd3 = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool FestivalShopEnd3Specified
        {
            get
            {
                return (this._FestivalShopEnd3 != null);
            }
            set
            {
                // Example trace: with the field unset, Specified = false compares false with true,
                // so nothing happens; with the field holding 10, Specified = false compares false
                // with false and nulls it.
                if ((value == (this._FestivalShopEnd3 == null)))
                {
                    this._FestivalShopEnd3 = value ? ((long?)(this.FestivalShopEnd3)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeFestivalShopEnd3()
        {
            return this.FestivalShopEnd3Specified;
        }

        private void ResetFestivalShopEnd3()
        {
            this.FestivalShopEnd3Specified = false;
        }

        /// <summary>
        /// Tag 148 is a long-typed identifier, unlike the int-typed identifiers at tags 151 and
        /// 152; changing the property type would alter how the serializer reads existing payloads.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(148, IsRequired = false, Name = "FesShopActivityBaseId3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FesShopActivityBaseId3
        {
            get
            {
                // Absent and zero are indistinguishable here; a 0 identifier should be checked
                // against FesShopActivityBaseId3Specified before it is treated as meaningful.
                return ((long)(this._FesShopActivityBaseId3 ?? 0));
            }
            set
            {
                this._FesShopActivityBaseId3 = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool FesShopActivityBaseId3Specified
        {
            get
            {
                return (this._FesShopActivityBaseId3 != null);
            }
            set
            {
                if ((value == (this._FesShopActivityBaseId3 == null)))
                {
                    // When switching presence on for an empty field, this reads the getter's
                    // fallback, so the stored identifier becomes 0 rather than any earlier value.
                    this._FesShopActivityBaseId3 = value ? ((long?)(this.FesShopActivityBaseId3)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeFesShopActivityBaseId3()
        {
            return this.FesShopActivityBaseId3Specified;
        }

        private void ResetFesShopActivityBaseId3()
        {
            this.FesShopActivityBaseId3Specified = false;
        }

        /// <summary>
        /// Tag 149; its presence handling matches the shop fields above, including an explicit 0
        /// being distinct from absence only through Specified.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(149, IsRequired = false, Name = "FestivalDropStart3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FestivalDropStart3
        {
            get
            {
                return ((long)(this._FestivalDropStart3 ?? 0));
            }
            set
            {
                // The implicit conversion from long to long? always yields a non-null value, which
                // is what flips FestivalDropStart3Specified to true.
                this._FestivalDropStart3 = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool FestivalDropStart3Specified
        {
            get
            {
                return (this._FestivalDropStart3 != null);
            }
            set
            {
                if ((value == (this._FestivalDropStart3 == null)))
                {
                    this._FestivalDropStart3 = value ? ((long?)(this.FestivalDropStart3)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeFestivalDropStart3()
        {
            // Private, yet still reachable by serializers that look these members up through
            // reflection by name, so renaming the property without renaming this method would
            // break the pairing.
            return this.FestivalDropStart3Specified;
        }

        private void ResetFestivalDropStart3()
        {
            this.FestivalDropStart3Specified = false;
        }

        /// <summary>
        /// Tag 150; a negative value here, as with any TwosComplement field, encodes as 10 bytes on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(150, IsRequired = false, Name = "FestivalDropEnd3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FestivalDropEnd3
        {
            get
            {
                return ((long)(this._FestivalDropEnd3 ?? 0));
            }
            set
            {
                this._FestivalDropEnd3 = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool FestivalDropEnd3Specified
        {
            get
            {
                return (this._FestivalDropEnd3 != null);
            }
            set
            {
                if ((value == (this._FestivalDropEnd3 == null)))
                {
                    this._FestivalDropEnd3 = value ? ((long?)(this.FestivalDropEnd3)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeFestivalDropEnd3()
        {
            return this.FestivalDropEnd3Specified;
        }

        private void ResetFestivalDropEnd3()
        {
            // Clearing through Specified sets the backing field to null; a second call finds it
            // already null and does nothing.
            this.FestivalDropEnd3Specified = false;
        }

        /// <summary>
        /// Tag 151 is an int field; under TwosComplement a negative int is sign-extended to 64 bits
        /// and also takes 10 bytes, while a value such as 300 needs only 2.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(151, IsRequired = false, Name = "ActivityIdDrop3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActivityIdDrop3
        {
            get
            {
                // The coalesce yields an int 0 when unset; the outer cast leaves the value
                // unchanged.
                return ((int)(this._ActivityIdDrop3 ?? 0));
            }
            set
            {
                this._ActivityIdDrop3 = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool ActivityIdDrop3Specified
        {
            get
            {
                return (this._ActivityIdDrop3 != null);
            }
            set
            {
                if ((value == (this._ActivityIdDrop3 == null)))
                {
                    // Mirrors the long fields but boxes through int?; Specified = true on an empty
                    // field stores 0 as int?.
                    this._ActivityIdDrop3 = value ? ((int?)(this.ActivityIdDrop3)) : ((int?)(null));
                }
            }
        }

        private bool ShouldSerializeActivityIdDrop3()
        {
            return this.ActivityIdDrop3Specified;
        }

        private void ResetActivityIdDrop3()
        {
            this.ActivityIdDrop3Specified = false;
        }

        /// <summary>
        /// Tag 152, another int identifier; its drop-related values at tags 149 to 151 are kept
        /// independently and not cross-checked here.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(152, IsRequired = false, Name = "FesDropActivityBaseId3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FesDropActivityBaseId3
        {
            get
            {
                return ((int)(this._FesDropActivityBaseId3 ?? 0));
            }
            set
            {
                this._FesDropActivityBaseId3 = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool FesDropActivityBaseId3Specified
        {
            get
            {
                return (this._FesDropActivityBaseId3 != null);
            }
            set
            {
                if ((value == (this._FesDropActivityBaseId3 == null)))
                {
                    // Only a change of presence reaches this assignment, so setting Specified to
                    // true on a field holding 7 keeps 7.
                    this._FesDropActivityBaseId3 = value ? ((int?)(this.FesDropActivityBaseId3)) : ((int?)(null));
                }
            }
        }

        private bool ShouldSerializeFesDropActivityBaseId3()
        {
            return this.FesDropActivityBaseId3Specified;
        }

        private void ResetFesDropActivityBaseId3()
        {
            this.FesDropActivityBaseId3Specified = false;
        }

        /// <summary>
        /// Tag 153 begins a start/end pair at 153 and 154, encoded like the other longs in this
        /// file.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(153, IsRequired = false, Name = "LoveCharmActivityStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LoveCharmActivityStartTime
        {
            get
            {
                return ((long)(this._LoveCharmActivityStartTime ?? 0));
            }
            set
            {
                this._LoveCharmActivityStartTime = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool LoveCharmActivityStartTimeSpecified
        {
            get
            {
                return (this._LoveCharmActivityStartTime != null);
            }
            set
            {
                if ((value == (this._LoveCharmActivityStartTime == null)))
                {
                    // Turning presence on for an unset start time stores 0L, which reads back
                    // exactly like an unset field through the property.
                    this._LoveCharmActivityStartTime = value ? ((long?)(this.LoveCharmActivityStartTime)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeLoveCharmActivityStartTime()
        {
            return this.LoveCharmActivityStartTimeSpecified;
        }

        private void ResetLoveCharmActivityStartTime()
        {
            this.LoveCharmActivityStartTimeSpecified = false;
        }

        /// <summary>
        /// Tag 154; assigning any value, 0 included, makes this field present and so serialized.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(154, IsRequired = false, Name = "LoveCharmActivityEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LoveCharmActivityEndTime
        {
            get
            {
                return ((long)(this._LoveCharmActivityEndTime ?? 0));
            }
            set
            {
                this._LoveCharmActivityEndTime = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool LoveCharmActivityEndTimeSpecified
        {
            get
            {
                return (this._LoveCharmActivityEndTime != null);
            }
            set
            {
                if ((value == (this._LoveCharmActivityEndTime == null)))
                {
                    this._LoveCharmActivityEndTime = value ? ((long?)(this.LoveCharmActivityEndTime)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeLoveCharmActivityEndTime()
        {
            return this.LoveCharmActivityEndTimeSpecified;
        }

        private void ResetLoveCharmActivityEndTime()
        {
            this.LoveCharmActivityEndTimeSpecified = false;
        }

        /// <summary>
        /// Tags 155 and 156 form another independent pair; clearing one through Reset leaves the
        /// other untouched.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(155, IsRequired = false, Name = "MarryShopStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MarryShopStartTime
        {
            get
            {
                return ((long)(this._MarryShopStartTime ?? 0));
            }
            set
            {
                this._MarryShopStartTime = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool MarryShopStartTimeSpecified
        {
            get
            {
                return (this._MarryShopStartTime != null);
            }
            set
            {
                if ((value == (this._MarryShopStartTime == null)))
                {
                    // Same guarded toggle: true on null stores the getter's 0L, false on a value
                    // stores null, otherwise no write.
                    this._MarryShopStartTime = value ? ((long?)(this.MarryShopStartTime)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeMarryShopStartTime()
        {
            return this.MarryShopStartTimeSpecified;
        }

        private void ResetMarryShopStartTime()
        {
            this.MarryShopStartTimeSpecified = false;
        }

        /// <summary>
        /// Tag 156, read as 0 when absent; check MarryShopEndTimeSpecified to distinguish absence
        /// from a stored 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(156, IsRequired = false, Name = "MarryShopEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MarryShopEndTime
        {
            get
            {
                return ((long)(this._MarryShopEndTime ?? 0));
            }
            set
            {
                this._MarryShopEndTime = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool MarryShopEndTimeSpecified
        {
            get
            {
                return (this._MarryShopEndTime != null);
            }
            set
            {
                if ((value == (this._MarryShopEndTime == null)))
                {
                    this._MarryShopEndTime = value ? ((long?)(this.MarryShopEndTime)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeMarryShopEndTime()
        {
            return this.MarryShopEndTimeSpecified;
        }

        private void ResetMarryShopEndTime()
        {
            this.MarryShopEndTimeSpecified = false;
        }

        /// <summary>
        /// Tags 157 to 159 group two longs and one int; each keeps its own presence, so any subset
        /// of them may be sent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(157, IsRequired = false, Name = "ArcheanRelicsStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ArcheanRelicsStartTime
        {
            get
            {
                return ((long)(this._ArcheanRelicsStartTime ?? 0));
            }
            set
            {
                this._ArcheanRelicsStartTime = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool ArcheanRelicsStartTimeSpecified
        {
            get
            {
                return (this._ArcheanRelicsStartTime != null);
            }
            set
            {
                if ((value == (this._ArcheanRelicsStartTime == null)))
                {
                    this._ArcheanRelicsStartTime = value ? ((long?)(this.ArcheanRelicsStartTime)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeArcheanRelicsStartTime()
        {
            return this.ArcheanRelicsStartTimeSpecified;
        }

        private void ResetArcheanRelicsStartTime()
        {
            this.ArcheanRelicsStartTimeSpecified = false;
        }

        /// <summary>
        /// Tag 158; the stop value can be present while the start at tag 157 is absent, since
        /// nothing here links them.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(158, IsRequired = false, Name = "ArcheanRelicsStopTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ArcheanRelicsStopTime
        {
            get
            {
                return ((long)(this._ArcheanRelicsStopTime ?? 0));
            }
            set
            {
                this._ArcheanRelicsStopTime = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool ArcheanRelicsStopTimeSpecified
        {
            get
            {
                return (this._ArcheanRelicsStopTime != null);
            }
            set
            {
                if ((value == (this._ArcheanRelicsStopTime == null)))
                {
                    this._ArcheanRelicsStopTime = value ? ((long?)(this.ArcheanRelicsStopTime)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeArcheanRelicsStopTime()
        {
            return this.ArcheanRelicsStopTimeSpecified;
        }

        private void ResetArcheanRelicsStopTime()
        {
            this.ArcheanRelicsStopTimeSpecified = false;
        }

        /// <summary>
        /// Tag 159 is int-typed, so values beyond the int range cannot be assigned here, though the
        /// long fields beside it can hold them.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(159, IsRequired = false, Name = "ArcheanRelicsActId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ArcheanRelicsActId
        {
            get
            {
                return ((int)(this._ArcheanRelicsActId ?? 0));
            }
            set
            {
                this._ArcheanRelicsActId = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool ArcheanRelicsActIdSpecified
        {
            get
            {
                return (this._ArcheanRelicsActId != null);
            }
            set
            {
                if ((value == (this._ArcheanRelicsActId == null)))
                {
                    // For this int field, enabling presence on an empty value stores 0 as int?,
                    // matching the fallback the getter returns.
                    this._ArcheanRelicsActId = value ? ((int?)(this.ArcheanRelicsActId)) : ((int?)(null));
                }
            }
        }

        private bool ShouldSerializeArcheanRelicsActId()
        {
            return this.ArcheanRelicsActIdSpecified;
        }

        private void ResetArcheanRelicsActId()
        {
            this.ArcheanRelicsActIdSpecified = false;
        }

        /// <summary>
        /// Tags 160 to 162 repeat the two-longs-plus-int layout used at 157 to 159.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(160, IsRequired = false, Name = "ChickenLittleStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ChickenLittleStartTime
        {
            get
            {
                return ((long)(this._ChickenLittleStartTime ?? 0));
            }
            set
            {
                this._ChickenLittleStartTime = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool ChickenLittleStartTimeSpecified
        {
            get
            {
                return (this._ChickenLittleStartTime != null);
            }
            set
            {
                if ((value == (this._ChickenLittleStartTime == null)))
                {
                    this._ChickenLittleStartTime = value ? ((long?)(this.ChickenLittleStartTime)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeChickenLittleStartTime()
        {
            return this.ChickenLittleStartTimeSpecified;
        }

        private void ResetChickenLittleStartTime()
        {
            this.ChickenLittleStartTimeSpecified = false;
        }

        /// <summary>
        /// Tag 161; negative values remain legal for this long, only costing 10 bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(161, IsRequired = false, Name = "ChickenLittleStopTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ChickenLittleStopTime
        {
            get
            {
                return ((long)(this._ChickenLittleStopTime ?? 0));
            }
            set
            {
                this._ChickenLittleStopTime = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool ChickenLittleStopTimeSpecified
        {
            get
            {
                return (this._ChickenLittleStopTime != null);
            }
            set
            {
                if ((value == (this._ChickenLittleStopTime == null)))
                {
                    this._ChickenLittleStopTime = value ? ((long?)(this.ChickenLittleStopTime)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeChickenLittleStopTime()
        {
            return this.ChickenLittleStopTimeSpecified;
        }

        private void ResetChickenLittleStopTime()
        {
            this.ChickenLittleStopTimeSpecified = false;
        }

        /// <summary>
        /// Tag 162, int-typed; an explicit 0 here is serialized once assigned, unlike an unset
        /// field.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(162, IsRequired = false, Name = "ChickenLittleActId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChickenLittleActId
        {
            get
            {
                return ((int)(this._ChickenLittleActId ?? 0));
            }
            set
            {
                this._ChickenLittleActId = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool ChickenLittleActIdSpecified
        {
            get
            {
                return (this._ChickenLittleActId != null);
            }
            set
            {
                if ((value == (this._ChickenLittleActId == null)))
                {
                    this._ChickenLittleActId = value ? ((int?)(this.ChickenLittleActId)) : ((int?)(null));
                }
            }
        }

        private bool ShouldSerializeChickenLittleActId()
        {
            return this.ChickenLittleActIdSpecified;
        }

        private void ResetChickenLittleActId()
        {
            this.ChickenLittleActIdSpecified = false;
        }

        /// <summary>
        /// Tags 163 to 166 hold two longs followed by two ints, each optional on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(163, IsRequired = false, Name = "TianCiHongFuStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TianCiHongFuStartTime
        {
            get
            {
                return ((long)(this._TianCiHongFuStartTime ?? 0));
            }
            set
            {
                this._TianCiHongFuStartTime = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool TianCiHongFuStartTimeSpecified
        {
            get
            {
                return (this._TianCiHongFuStartTime != null);
            }
            set
            {
                if ((value == (this._TianCiHongFuStartTime == null)))
                {
                    this._TianCiHongFuStartTime = value ? ((long?)(this.TianCiHongFuStartTime)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeTianCiHongFuStartTime()
        {
            return this.TianCiHongFuStartTimeSpecified;
        }

        private void ResetTianCiHongFuStartTime()
        {
            this.TianCiHongFuStartTimeSpecified = false;
        }

        [global::ProtoBuf.ProtoMemberAttribute(164, IsRequired = false, Name = "TianCiHongFuEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TianCiHongFuEndTime
        {
            get
            {
                return ((long)(this._TianCiHongFuEndTime ?? 0));
            }
            set
            {
                this._TianCiHongFuEndTime = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool TianCiHongFuEndTimeSpecified
        {
            get
            {
                return (this._TianCiHongFuEndTime != null);
            }
            set
            {
                if ((value == (this._TianCiHongFuEndTime == null)))
                {
                    this._TianCiHongFuEndTime = value ? ((long?)(this.TianCiHongFuEndTime)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeTianCiHongFuEndTime()
        {
            return this.TianCiHongFuEndTimeSpecified;
        }

        private void ResetTianCiHongFuEndTime()
        {
            this.TianCiHongFuEndTimeSpecified = false;
        }

        /// <summary>
        /// Tag 165 keeps its mixed-case Name; because the wire uses only the tag number, that name
        /// does not affect encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(165, IsRequired = false, Name = "TianCiHongFuactType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TianCiHongFuactType
        {
            get
            {
                return ((int)(this._TianCiHongFuactType ?? 0));
            }
            set
            {
                this._TianCiHongFuactType = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool TianCiHongFuactTypeSpecified
        {
            get
            {
                return (this._TianCiHongFuactType != null);
            }
            set
            {
                if ((value == (this._TianCiHongFuactType == null)))
                {
                    // Same guarded toggle as the other int fields; setting Specified to true on a
                    // field holding 2 leaves it at 2.
                    this._TianCiHongFuactType = value ? ((int?)(this.TianCiHongFuactType)) : ((int?)(null));
                }
            }
        }

        private bool ShouldSerializeTianCiHongFuactType()
        {
            return this.TianCiHongFuactTypeSpecified;
        }

        private void ResetTianCiHongFuactType()
        {
            this.TianCiHongFuactTypeSpecified = false;
        }

        /// <summary>
        /// Tag 166; absent reads as 0, so a zero identifier is only meaningful when
        /// TianCiHongFuEffActivityBaseIdSpecified is true.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(166, IsRequired = false, Name = "TianCiHongFuEffActivityBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TianCiHongFuEffActivityBaseId
        {
            get
            {
                return ((int)(this._TianCiHongFuEffActivityBaseId ?? 0));
            }
            set
            {
                this._TianCiHongFuEffActivityBaseId = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool TianCiHongFuEffActivityBaseIdSpecified
        {
            get
            {
                return (this._TianCiHongFuEffActivityBaseId != null);
            }
            set
            {
                if ((value == (this._TianCiHongFuEffActivityBaseId == null)))
                {
                    this._TianCiHongFuEffActivityBaseId = value ? ((int?)(this.TianCiHongFuEffActivityBaseId)) : ((int?)(null));
                }
            }
        }

        private bool ShouldSerializeTianCiHongFuEffActivityBaseId()
        {
            return this.TianCiHongFuEffActivityBaseIdSpecified;
        }

        private void ResetTianCiHongFuEffActivityBaseId()
        {
            this.TianCiHongFuEffActivityBaseIdSpecified = false;
        }        

        /// <summary>
        /// Tags 167 to 169 close the range with two longs and one int identifier.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(167, IsRequired = false, Name = "StarWishStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long StarWishStartTime
        {
            get
            {
                return ((long)(this._StarWishStartTime ?? 0));
            }
            set
            {
                this._StarWishStartTime = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool StarWishStartTimeSpecified
        {
            get
            {
                return (this._StarWishStartTime != null);
            }
            set
            {
                if ((value == (this._StarWishStartTime == null)))
                {
                    this._StarWishStartTime = value ? ((long?)(this.StarWishStartTime)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeStarWishStartTime()
        {
            return this.StarWishStartTimeSpecified;
        }

        private void ResetStarWishStartTime()
        {
            this.StarWishStartTimeSpecified = false;
        }

        /// <summary>
        /// Tag 168; stored and serialized independently of the start value at tag 167.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(168, IsRequired = false, Name = "StarWishEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long StarWishEndTime
        {
            get
            {
                return ((long)(this._StarWishEndTime ?? 0));
            }
            set
            {
                this._StarWishEndTime = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool StarWishEndTimeSpecified
        {
            get
            {
                return (this._StarWishEndTime != null);
            }
            set
            {
                if ((value == (this._StarWishEndTime == null)))
                {
                    this._StarWishEndTime = value ? ((long?)(this.StarWishEndTime)) : ((long?)(null));
                }
            }
        }

        private bool ShouldSerializeStarWishEndTime()
        {
            return this.StarWishEndTimeSpecified;
        }

        private void ResetStarWishEndTime()
        {
            this.StarWishEndTimeSpecified = false;
        }

        /// <summary>
        /// Tag 169, int-typed: the getter falls back to 0 when nothing was assigned, and any
        /// assignment, 0 included, stores a non-null value in the backing field.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(169, IsRequired = false, Name = "StarWishEffActivityBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StarWishEffActivityBaseId
        {
            get
            {
                return ((int)(this._StarWishEffActivityBaseId ?? 0));
            }
            set
            {
                this._StarWishEffActivityBaseId = value;
            }
        }
    }
}
