/*
 * Protocol-buffer message with no declared fields, so it carries only its message type;
 * unrecognized incoming fields are kept in the extension object.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CG_ResetShenShiKuangMaiScenePoint")]
	public class CG_ResetShenShiKuangMaiScenePoint : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
