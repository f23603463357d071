/*
 * Carries one server's standing as a protobuf-net message. It holds an id, a name, current and
 * maximum totals that are always written, a free-text progress string, a list of ints, and three
 * optional values kept in nullable fields. Each optional value follows the same scheme: its getter
 * reads 0 when absent, a Specified property reports or toggles presence, and private
 * ShouldSerialize and Reset methods are found by name by the serializer. It carries much the same
 * data as SMDStarCraftServerRankUnit, but with different tags and required flags, so the two are
 * not interchangeable on the wire.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Shark;

    [Serializable, ProtoContract(Name="SMDStarCraftServerData")]
    public class SMDStarCraftServerData : IExtensible
    {
        private int _ServerID;
        private string _ServerName;
        private int _CurTotalScore;
        private int _MaxScore;
        private string _Progress;
        /// <summary>
        /// The nullable backing fields record presence. Because the int and long getters turn null
        /// into 0, a caller reading only the property can't tell an absent value from a stored 0.
        /// </summary>
        private int? _CenterCurScore;
        private long? _CenterSuccessTime;
        private long? _AllSuccessUseTime;
        private IExtension extensionObject;
        /// <summary>
        /// The list is readonly and exposed without a setter, so deserialization adds to this
        /// instance. Merging a message into an existing object appends to the entries already
        /// present.
        /// </summary>
        private readonly List<int> _SuccessIDList = new List<int>();

        /// <summary>
        /// DataFormat.Default on a long is a varint, so small durations stay compact, unlike the
        /// FixedSize timestamps in SMDStarCraftData.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="AllSuccessUseTime", DataFormat=DataFormat.Default)]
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

        [Browsable(false), XmlIgnore]
        public bool AllSuccessUseTimeSpecified
        {
            get
            {
                return this._AllSuccessUseTime.HasValue;
            }
            set
            {
                // Example: with _AllSuccessUseTime null, setting true stores 0, the getter's
                // fallback, so a 0 is serialized. With 42 held, setting false drops the 42 and tag
                // 10 is omitted. Setting true while 42 is held changes nothing.
                if (value == !this._AllSuccessUseTime.HasValue)
                {
                    SMDStarCraftServerData data = this;
                    long? nullable2 = value ? new long?(this.AllSuccessUseTime) : null;
                    data._AllSuccessUseTime = nullable2;
                }
            }
        }

        /// <summary>
        /// Returning false makes protobuf-net leave tag 10 out of the output.
        /// </summary>
        private bool ShouldSerializeAllSuccessUseTime()
        {
            return this.AllSuccessUseTimeSpecified;
        }

        /// <summary>
        /// Reset clears presence through the Specified setter, after which the getter reads 0.
        /// </summary>
        private void ResetAllSuccessUseTime()
        {
            this.AllSuccessUseTimeSpecified = false;
        }

        /// <summary>
        /// CenterCurScore uses tag 8 here but tag 10 in SMDStarCraftServerRankUnit.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="CenterCurScore", DataFormat=DataFormat.Default)]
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
                    SMDStarCraftServerData data = this;
                    int? nullable2 = value ? new int?(this.CenterCurScore) : null;
                    data._CenterCurScore = nullable2;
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
        /// CenterSuccessTime uses tag 9 here but tag 12 in SMDStarCraftServerRankUnit. Its presence
        /// is handled like AllSuccessUseTime's.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="CenterSuccessTime", DataFormat=DataFormat.Default)]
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

        [Browsable(false), XmlIgnore]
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
                    SMDStarCraftServerData data = this;
                    long? nullable2 = value ? new long?(this.CenterSuccessTime) : null;
                    data._CenterSuccessTime = nullable2;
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
        /// TwosComplement writes a varint of the two's-complement value, so a negative total takes
        /// ten bytes. IsRequired makes the field be written even when it is 0.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="CurTotalScore", DataFormat=DataFormat.TwosComplement)]
        public int CurTotalScore
        {
            get
            {
                return this._CurTotalScore;
            }
            set
            {
                this._CurTotalScore = value;
            }
        }

        /// <summary>
        /// Required here but optional in SMDStarCraftServerRankUnit, so copying between the two
        /// types must decide what an absent maximum means.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="MaxScore", DataFormat=DataFormat.TwosComplement)]
        public int MaxScore
        {
            get
            {
                return this._MaxScore;
            }
            set
            {
                this._MaxScore = value;
            }
        }

        /// <summary>
        /// Optional, but with no Specified flag. A null Progress is not written, and after reading
        /// a message without it the property stays null, unlike SMDStarCraftServerRankUnit, whose
        /// getter turns null into "".
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="Progress", DataFormat=DataFormat.Default)]
        public string Progress
        {
            get
            {
                return this._Progress;
            }
            set
            {
                this._Progress = value;
            }
        }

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
        /// DataFormat.Default on a List&lt;int&gt; writes one tag-7 entry per element, so an empty
        /// list adds no bytes.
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
        /// Keeps unknown fields across a round trip. The extension object is created lazily, only
        /// when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
