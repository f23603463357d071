/*
 * A protobuf-net message contract with a required Type and an optional ShopId. ShopId uses the
 * same nullable presence pattern as other optional fields in this namespace, so an unset ShopId is
 * omitted and not sent as 0.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"CG_RandomShop_Req")]
    public partial class CG_RandomShop_Req : IExtensible
    {
        
        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Null marks ShopId as absent. The getter returns 0 for both an unset value and an
        /// explicit 0, so use ShopIdSpecified to tell them apart.
        /// </summary>
        private int? _ShopId;
        [ProtoMember(2, IsRequired = false, Name=@"ShopId", DataFormat = DataFormat.TwosComplement)]
        public int ShopId
        {
            get { return _ShopId ?? default(int); }
            set { _ShopId = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShopIdSpecified
        {
            get { return _ShopId != null; }
            // If ShopId is null and true is assigned, it becomes 0 and counts as present. If it is
            // set and false is assigned, it is cleared back to null.
            set { if(value == (_ShopId==null)) _ShopId = value ? this.ShopId : (int?)null; }
        }
        private bool ShouldSerializeShopId() { return ShopIdSpecified; }
        private void ResetShopId() { ShopIdSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
