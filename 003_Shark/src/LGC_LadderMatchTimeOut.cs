/*
 * Defines a protobuf-net message that carries one required string, Session, as field 1. It has no
 * optional members, so it tracks no presence flags.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;


namespace Shark
{
    /// <summary>匹配超时 客户端只需要session 跟 角色</summary>
    [global::System.Serializable, ProtoContract(Name = @"LGC_LadderMatchTimeOut")]
    public partial class LGC_LadderMatchTimeOut : global::ProtoBuf.IExtensible
    {
        public LGC_LadderMatchTimeOut() { }

        private string _Session;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Session", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Session
        {
            get { return _Session; }
            set { _Session = value; }
        }
        /// <summary>
        /// Keeps unrecognised fields from incoming data so they are not lost if the message is
        /// written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
