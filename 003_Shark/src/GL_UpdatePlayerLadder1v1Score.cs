/*
 * Defines a protobuf-net message that bundles one player's ladder update. Required fields are a
 * 64-bit Guid, an int Score, server and platform name strings, a 64-bit CombatPower, a nested
 * SMDFullUserData message and an int Result, plus there is an optional IsXinRui flag. protobuf-net
 * writes the nested user data inline as a sub-message, so that type's own contract must stay
 * compatible too. Only IsXinRui tracks presence; every other field reads as its type default if a
 * peer omits it.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Shark
{
    /// <summary>更新数据（Ladder 1v1）</summary>
    [global::System.Serializable, ProtoContract(Name = @"GL_UpdatePlayerLadder1v1Score")]
    public partial class GL_UpdatePlayerLadder1v1Score : global::ProtoBuf.IExtensible
    {
        public GL_UpdatePlayerLadder1v1Score() { }

        private long _Guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _Score;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }

        private string _ServerName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }

        private string _PlatformName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"PlatformName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlatformName
        {
            get { return _PlatformName; }
            set { _PlatformName = value; }
        }

        private long _CombatPower;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"CombatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CombatPower
        {
            get { return _CombatPower; }
            set { _CombatPower = value; }
        }

        /// <summary>
        /// DataFormat.Default on a contract type makes this a length-prefixed embedded message as
        /// field 6.
        /// </summary>
        private global::Shark.SMDFullUserData _FullUserData;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"FullUserData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Shark.SMDFullUserData FullUserData
        {
            get { return _FullUserData; }
            set { _FullUserData = value; }
        }

        private int _Result;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// A bool? so that false and "not sent" stay distinct, although the getter reads both as
        /// false.
        /// </summary>
        private bool? _IsXinRui;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"IsXinRui", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsXinRui
        {
            get { return _IsXinRui ?? default(bool); }
            set { _IsXinRui = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsXinRuiSpecified
        {
            get { return _IsXinRui != null; }
            // Setting true on an unset flag stores false as an explicit value, so field 8 is then
            // written as false. Setting false clears it back to null.
            set { if (value == (_IsXinRui == null)) _IsXinRui = value ? this.IsXinRui : (bool?)null; }
        }
        private bool ShouldSerializeIsXinRui() { return IsXinRuiSpecified; }
        /// <summary>
        /// Clears presence instead of assigning false, so field 8 is omitted afterwards.
        /// </summary>
        private void ResetIsXinRui() { IsXinRuiSpecified = false; }
        /// <summary>
        /// Keeps fields from incoming data that this contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
