/*
 * Defines two more field-less protobuf-net message contracts, a timeout notice and a wish-data
 * sync, whose only state is the IExtensible store for unrecognized fields.
 */
using System;
using ProtoBuf;

namespace Shark
{
    #region Messages

	[global::System.Serializable, ProtoContract(Name = @"GC_YingYanTimeOut")]
    public class GC_YingYanTimeOut : IExtensible
    {
        private IExtension extensionObject;

        public GC_YingYanTimeOut() { }

        /// <summary>
        /// The store is created only when createIfMissing is true and the field is still null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

	[global::System.Serializable, ProtoContract(Name = @"GC_SynWishData")]
	public class GC_SynWishData : IExtensible
	{
        private IExtension extensionObject;

        public GC_SynWishData() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	#endregion
}
