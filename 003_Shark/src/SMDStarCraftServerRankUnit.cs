/*
 * Describes one entry of a server ranking as a protobuf-net message; SMDStarCraftData uses it for
 * both of its ranking lists. Apart from ServerID and ServerName every scalar is optional: the
 * numeric ones live in nullable fields, and Progress uses null to mean absent. Each optional
 * member works the same way. Its getter reads 0 or "" when absent, a Specified property reports or
 * changes presence, and private ShouldSerialize and Reset methods let the serializer skip absent
 * members. The center and all-success tags differ from SMDStarCraftServerData's, and the totals
 * are optional here, so the two messages don't share a wire layout.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Shark;

    [Serializable, ProtoContract(Name="SMDStarCraftServerRankUnit")]
    public class SMDStarCraftServerRankUnit : IExtensible
    {
        private int _ServerID;
        private string _ServerName;
        /// <summary>
        /// Unlike SMDStarCraftServerData, both totals may be absent; null means the value was not
        /// sent.
        /// </summary>
        private int? _CurTotalScore;
        private int? _MaxScore;
        /// <summary>
        /// Null marks an absent progress. The getter hides the null by returning "", so read
        /// ProgressSpecified to tell absent from empty.
        /// </summary>
        private string _Progress;
        private int? _CenterCurScore;
        private long? _AllSuccessUseTime;
        private long? _CenterSuccessTime;
        private IExtension extensionObject;
        private readonly List<int> _SuccessIDList = new List<int>();

        /// <summary>
        /// Tag 11 here, against tag 10 for the same name in SMDStarCraftServerData.
        /// </summary>
        [ProtoMember(11, IsRequired=false, Name="AllSuccessUseTime", DataFormat=DataFormat.Default)]
        public long AllSuccessUseTime
        {
            get
            {
                long? num = this._AllSuccessUseTime;
                return (num.HasValue ? num.GetValueOrDefault() : 0L);
            }
            set
            {
                this._AllSuccessUseTime = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool AllSuccessUseTimeSpecified
        {
            get
            {
                return this._AllSuccessUseTime.HasValue;
            }
            set
            {
                // Example: on a fresh unit, setting AllSuccessUseTimeSpecified to true stores 0,
                // and a 0 is then serialized. After AllSuccessUseTime = 300, setting it to false
                // discards the 300 and tag 11 is omitted.
                if (value == !this._AllSuccessUseTime.HasValue)
                {
                    SMDStarCraftServerRankUnit unit = this;
                    long? nullable2 = value ? new long?(this.AllSuccessUseTime) : null;
                    unit._AllSuccessUseTime = nullable2;
                }
            }
        }

        private bool ShouldSerializeAllSuccessUseTime()
        {
            return this.AllSuccessUseTimeSpecified;
        }

        private void ResetAllSuccessUseTime()
        {
            this.AllSuccessUseTimeSpecified = false;
        }

        /// <summary>
        /// Tag 10. An absent center score reads as 0.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="CenterCurScore", DataFormat=DataFormat.Default)]
        public int CenterCurScore
        {
            get
            {
                int? num = this._CenterCurScore;
                return (num.HasValue ? num.GetValueOrDefault() : 0);
            }
            set
            {
                this._CenterCurScore = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool CenterCurScoreSpecified
        {
            get
            {
                return this._CenterCurScore.HasValue;
            }
            set
            {
                if (value == !this._CenterCurScore.HasValue)
                {
                    SMDStarCraftServerRankUnit unit = this;
                    int? nullable2 = value ? new int?(this.CenterCurScore) : null;
                    unit._CenterCurScore = nullable2;
                }
            }
        }

        private bool ShouldSerializeCenterCurScore()
        {
            return this.CenterCurScoreSpecified;
        }

        private void ResetCenterCurScore()
        {
            this.CenterCurScoreSpecified = false;
        }

        /// <summary>
        /// Tag 12. The field is written only when CenterSuccessTimeSpecified is true.
        /// </summary>
        [ProtoMember(12, IsRequired=false, Name="CenterSuccessTime", DataFormat=DataFormat.Default)]
        public long CenterSuccessTime
        {
            get
            {
                long? num = this._CenterSuccessTime;
                return (num.HasValue ? num.GetValueOrDefault() : 0L);
            }
            set
            {
                this._CenterSuccessTime = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool CenterSuccessTimeSpecified
        {
            get
            {
                return this._CenterSuccessTime.HasValue;
            }
            set
            {
                if (value == !this._CenterSuccessTime.HasValue)
                {
                    SMDStarCraftServerRankUnit unit = this;
                    long? nullable2 = value ? new long?(this.CenterSuccessTime) : null;
                    unit._CenterSuccessTime = nullable2;
                }
            }
        }

        private bool ShouldSerializeCenterSuccessTime()
        {
            return this.CenterSuccessTimeSpecified;
        }

        private void ResetCenterSuccessTime()
        {
            this.CenterSuccessTimeSpecified = false;
        }

        /// <summary>
        /// Optional here. Reading a message without it leaves CurTotalScoreSpecified false and
        /// CurTotalScore reading 0.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="CurTotalScore", DataFormat=DataFormat.TwosComplement)]
        public int CurTotalScore
        {
            get
            {
                int? num = this._CurTotalScore;
                return (num.HasValue ? num.GetValueOrDefault() : 0);
            }
            set
            {
                this._CurTotalScore = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool CurTotalScoreSpecified
        {
            get
            {
                return this._CurTotalScore.HasValue;
            }
            set
            {
                // Example: with _CurTotalScore at 5, setting true does nothing, because presence
                // is already true. Setting false clears it, and CurTotalScore then reads 0.
                if (value == !this._CurTotalScore.HasValue)
                {
                    SMDStarCraftServerRankUnit unit = this;
                    int? nullable2 = value ? new int?(this.CurTotalScore) : null;
                    unit._CurTotalScore = nullable2;
                }
            }
        }

        private bool ShouldSerializeCurTotalScore()
        {
            return this.CurTotalScoreSpecified;
        }

        private void ResetCurTotalScore()
        {
            this.CurTotalScoreSpecified = false;
        }

        /// <summary>
        /// An absent maximum also reads 0, so check MaxScoreSpecified before treating 0 as a real
        /// maximum.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="MaxScore", DataFormat=DataFormat.TwosComplement)]
        public int MaxScore
        {
            get
            {
                int? num = this._MaxScore;
                return (num.HasValue ? num.GetValueOrDefault() : 0);
            }
            set
            {
                this._MaxScore = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool MaxScoreSpecified
        {
            get
            {
                return this._MaxScore.HasValue;
            }
            set
            {
                if (value == !this._MaxScore.HasValue)
                {
                    SMDStarCraftServerRankUnit unit = this;
                    int? nullable2 = value ? new int?(this.MaxScore) : null;
                    unit._MaxScore = nullable2;
                }
            }
        }

        private bool ShouldSerializeMaxScore()
        {
            return this.MaxScoreSpecified;
        }

        private void ResetMaxScore()
        {
            this.MaxScoreSpecified = false;
        }

        [ProtoMember(5, IsRequired=false, Name="Progress", DataFormat=DataFormat.Default)]
        public string Progress
        {
            get
            {
                // Reading Progress never yields null, even when ProgressSpecified is false.
                return (this._Progress ?? "");
            }
            set
            {
                this._Progress = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool ProgressSpecified
        {
            get
            {
                return (this._Progress != null);
            }
            set
            {
                // Acts only on a change of presence. Setting true on a null field stores
                // this.Progress, which is "" at that point, so an empty string is then written.
                // Setting false sets null. Assigning Progress = null directly also marks it
                // absent.
                if (value == (this._Progress == null))
                {
                    this._Progress = value ? this.Progress : null;
                }
            }
        }

        /// <summary>
        /// When this returns false, protobuf-net leaves tag 5 out of the output.
        /// </summary>
        private bool ShouldSerializeProgress()
        {
            return this.ProgressSpecified;
        }

        private void ResetProgress()
        {
            this.ProgressSpecified = false;
        }

        /// <summary>
        /// ServerID and ServerName are the only required members, so every written entry carries
        /// them.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="ServerID", DataFormat=DataFormat.TwosComplement)]
        public int ServerID
        {
            get
            {
                return this._ServerID;
            }
            set
            {
                this._ServerID = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="ServerName", DataFormat=DataFormat.Default)]
        public string ServerName
        {
            get
            {
                return this._ServerName;
            }
            set
            {
                this._ServerName = value;
            }
        }

        /// <summary>
        /// Get-only list: deserialization adds to this instance, and an empty list writes nothing
        /// for tag 7.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="SuccessIDList", DataFormat=DataFormat.Default)]
        public List<int> SuccessIDList
        {
            get
            {
                return this._SuccessIDList;
            }
        }

        /// <summary>
        /// Keeps unknown fields for round trips. The extension object is created only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
