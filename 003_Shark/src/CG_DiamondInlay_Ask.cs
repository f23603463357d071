/*
 * Carries a request to put a diamond into a slot of the equipment at an equip point, serialized
 * with protobuf-net. The four required fields are written even when they are 0 or false.
 * diamondGuid is optional and is written only after something has assigned it, which the class
 * tracks by whether its nullable backing field holds a value.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
	#region Messages
	[Serializable, ProtoContract(Name=@"CG_DiamondInlay_Ask")]
	public partial class CG_DiamondInlay_Ask : IExtensible
	{
		public CG_DiamondInlay_Ask(){}
		
		private int _equipPoint;
		[ProtoMember(1, IsRequired = true, Name=@"equipPoint", DataFormat = DataFormat.TwosComplement)]
		public int equipPoint
		{
			get { return _equipPoint; }
			set { _equipPoint = value; }
		}
		private int _slotIndex;
		[ProtoMember(2, IsRequired = true, Name=@"slotIndex", DataFormat = DataFormat.TwosComplement)]
		public int slotIndex
		{
			get { return _slotIndex; }
			set { _slotIndex = value; }
		}
		private int _diamondId;
		[ProtoMember(3, IsRequired = true, Name=@"diamondId", DataFormat = DataFormat.TwosComplement)]
		public int diamondId
		{
			get { return _diamondId; }
			set { _diamondId = value; }
		}
		private bool _isReplace;
		[ProtoMember(4, IsRequired = true, Name=@"isReplace", DataFormat = DataFormat.Default)]
		public bool isReplace
		{
			get { return _isReplace; }
			set { _isReplace = value; }
		}
		/// <summary>
		/// Null means never set. While it is null the getter yields 0 and
		/// ShouldSerializediamondGuid keeps field 5 off the wire.
		/// </summary>
		private long? _diamondGuid = null;
		[ProtoMember(5, IsRequired = false, Name=@"diamondGuid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long diamondGuid
		{
			get { return _diamondGuid ?? default(long); }
			set { _diamondGuid = value; }
		}
		[XmlIgnore, Browsable(false)]
		public bool diamondGuidSpecified
		{
			get { return _diamondGuid != null; }
			// The setter acts only when the requested state differs from the current one. Setting
			// true on an unset field stores 0; setting false clears the value to null; setting
			// true on a field that is already set keeps its value.
			set { if (value == (_diamondGuid == null)) _diamondGuid = value ? this.diamondGuid : (long?)null; }
		}
		private bool ShouldSerializediamondGuid() { return diamondGuidSpecified; }
		private void ResetdiamondGuid() { diamondGuidSpecified = false; }
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion 
}
