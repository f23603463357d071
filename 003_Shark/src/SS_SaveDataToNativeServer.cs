/*
 * Defines a server-to-server protobuf-net message carrying a player's full user data (field 1) and
 * an int NextStep (field 2), both marked required. Unlike SS_ReqGoIsland, it keeps no presence
 * flags. NextStep is a plain int, so a value of 0 is still written like any other.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
    /// <summary>
    /// 跳转到原服的数据保存请求
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"SS_SaveDataToNativeServer")]
    public class SS_SaveDataToNativeServer : global::ProtoBuf.IExtensible
    {
        private SMDFullUserData _PlayerData;
        private int _NextStep;
        private IExtension extensionObject;

        public SS_SaveDataToNativeServer() { }

        [ProtoMember(1, IsRequired = true, Name = @"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDFullUserData PlayerData
        {
            get { return _PlayerData; }
            set { _PlayerData = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"NextStep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NextStep
        {
            get { return _NextStep; }
            set { _NextStep = value; }
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
