/*
 * Describes one user's rank entry as a protobuf-net message, holding a 64-bit user id, a name and
 * a score. All three are required and so written on every serialization. Instances fill
 * SMDStarCraftData.UserRankData.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    using Shark;

    [Serializable, ProtoContract(Name="SMDStarCraftUserRankUnit")]
    public class SMDStarCraftUserRankUnit : IExtensible
    {
        private long _UserGuid;
        private string _UserName;
        private int _Score;
        private IExtension extensionObject;

        /// <summary>
        /// A TwosComplement varint: a negative score takes ten bytes.
        /// </summary>
        [ProtoMember(3, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="Score")]
        public int Score
        {
            get
            {
                return this._Score;
            }
            set
            {
                this._Score = value;
            }
        }

        [ProtoMember(2, DataFormat=DataFormat.Default, IsRequired=true, Name="UserName")]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this._UserName = value;
            }
        }

        /// <summary>
        /// As a TwosComplement varint, a large or negative UserGuid can take up to ten bytes.
        /// </summary>
        [ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="UserGuid")]
        public long UserGuid
        {
            get
            {
                return this._UserGuid;
            }
            set
            {
                this._UserGuid = value;
            }
        }

        /// <summary>
        /// Keeps unrecognized fields so they survive a round trip. The extension object is created
        /// only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
