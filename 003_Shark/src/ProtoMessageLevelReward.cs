/*
 * Defines the level reward request and reply as protobuf-net contracts with no declared fields, so
 * unknown fields read off the wire are kept only through IExtensible.
 */
using System;
using ProtoBuf;

namespace Shark
{
    #region Game


    /// <summary>
    /// 关卡奖励包
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_LevelRewardAsk")]
    public class CG_LevelRewardAsk : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields read during deserialization that match no member; it stays null until
        /// protobuf-net asks with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        public CG_LevelRewardAsk()
        {
        }

        /// <summary>
        /// The explicit implementation hides this from ordinary callers; the Extensible helper
        /// creates the store through the ref field on demand.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// 关卡奖励返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_LevelRewardRet")]
    public class GC_LevelRewardRet : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public GC_LevelRewardRet()
        {
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }



    #endregion
}
