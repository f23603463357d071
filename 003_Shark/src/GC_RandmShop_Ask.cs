/*
 * A protobuf-net message contract that carries a required ReqType and two repeated lists of
 * SMDRandomShopData, named SMDRandomShopData and PurchaseInfo. Each list element is written as its
 * own nested message.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"GC_RandmShop_Ask")]
    public partial class GC_RandmShop_Ask : IExtensible
    {
        
        private int _ReqType;
        [ProtoMember(1, IsRequired = true, Name=@"ReqType", DataFormat = DataFormat.TwosComplement)]
        public int ReqType
        {
            get { return _ReqType; }
            set { _ReqType = value; }
        }
        /// <summary>
        /// The property shares its name with its element type, which C# allows. Inside this class,
        /// however, the bare name refers to the property unless the context requires a type.
        /// </summary>
        private readonly List<SMDRandomShopData> _SMDRandomShopData = new List<SMDRandomShopData>();
        [ProtoMember(2, Name=@"SMDRandomShopData", DataFormat = DataFormat.Default)]
        public List<SMDRandomShopData> SMDRandomShopData
        {
            get { return _SMDRandomShopData; }
        }
  
        /// <summary>
        /// The lists are read-only references and are never replaced. Deserialization appends to
        /// them, so reusing an instance without clearing accumulates entries.
        /// </summary>
        private readonly List<SMDRandomShopData> _PurchaseInfo = new List<SMDRandomShopData>();
        [ProtoMember(3, Name=@"PurchaseInfo", DataFormat = DataFormat.Default)]
        public List<SMDRandomShopData> PurchaseInfo
        {
            get { return _PurchaseInfo; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
