/*
 * Protobuf message for world drop notices, carrying two lists of DropItemNotice entries, a top
 * list and a common list. Each list is created once with the object and exposed only through a
 * getter, so deserialization fills the existing lists rather than replacing them.
 */
namespace Shark
{
	using System;
    using System.Collections.Generic;
    using ProtoBuf;
    //==============================================================
    //    接口名：世界掉落公告
    //    模块描述：世界掉落公告
    //==============================================================
    
    [global::System.Serializable, ProtoContract(Name = @"GC_WorldDropNotice_Ret")]
    public  class GC_WorldDropNotice_Ret : IExtensible
    {
        /// <summary>
        /// Readonly and never null, so callers can add to the list straight after construction and
        /// an empty list serializes as no entries.
        /// </summary>
        private  readonly List<DropItemNotice> _TopList = new List<DropItemNotice>();
        private  readonly List<DropItemNotice> _CommonList = new List<DropItemNotice>();

        //==============================================================
        //    构造函数中初始化成员对象
        //==============================================================
        public GC_WorldDropNotice_Ret()
        {
        }

    

        /// <summary>
        /// Tags 1 and 2 fix the wire order, so changing them breaks compatibility with peers.
        /// </summary>
        [ProtoMember(1, Name = @"TopList", DataFormat = DataFormat.Default)]
        public List<DropItemNotice> TopList {
            get { return _TopList; }
        }

        [ProtoMember(2, Name = @"CommonList", DataFormat = DataFormat.Default)]
        public List<DropItemNotice> CommonList {
            get { return _CommonList; }
        }

        #region IExtensible 成员
        /// <summary>
        /// Holds unknown fields so they survive a round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


}
