/*
 * Protobuf-net message with a required StarID and an optional SceneId. The presence of SceneId is
 * tracked separately from its value, so a sent 0 and an absent field stay distinguishable.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_XingYuEnterCopy_Ask")]
	public class CG_XingYuEnterCopy_Ask : global::ProtoBuf.IExtensible
	{
		public CG_XingYuEnterCopy_Ask() {}
		
        private int _StarID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StarID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StarID
        {
            get { return _StarID; }
            set { _StarID = value; }
        }
        /// <summary>
        /// Null means the field is not present. The getter turns null into 0, so read
        /// SceneIdSpecified to tell an absent field from an explicit 0.
        /// </summary>
        private int? _SceneId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneId
        {
            get { return _SceneId ?? default(int); }
            set { _SceneId = value; }
        }
        [XmlIgnore]
		[Browsable(false)]
        public bool SceneIdSpecified
        {
            get { return _SceneId != null; }
            set
            {
                // This setter acts only when the requested state differs from the current one.
                // True on a null field stores 0 (the getter's fallback), and false on a set field
                // clears it to null. For example, SceneId=5 followed by SceneIdSpecified=true
                // leaves 5 unchanged.
                if (value == (_SceneId == null)) _SceneId = value ? SceneId : (int?)null;
            }
        }
        /// <summary>
        /// Protobuf-net finds ShouldSerializeSceneId and ResetSceneId by naming convention and
        /// calls them to decide whether to write field 2 and to clear it.
        /// </summary>
        private bool ShouldSerializeSceneId() { return SceneIdSpecified; }
        private void ResetSceneId() { SceneIdSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
