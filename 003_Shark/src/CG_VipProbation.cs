/*
 * Protobuf message for the VIP trial card with no fields of its own, so a serialized instance
 * carries only any extension data it holds.
 */
namespace Shark
{
	using System;
    using ProtoBuf;
    //==============================================================
    //    接口名：VIP体验卡
    //    模块描述：VIP体验卡的有关的接口
    //==============================================================
    
    [global::System.Serializable, ProtoContract(Name = @"CG_VipProbation")]
    public  class CG_VipProbation : IExtensible
    {
        public CG_VipProbation()
        {
        }

        #region IExtensible 成员
        private IExtension extensionObject;
        /// <summary>
        /// Lazily creates the extension store when createIfMissing is true, which keeps unknown
        /// wire fields so they survive a round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


}
