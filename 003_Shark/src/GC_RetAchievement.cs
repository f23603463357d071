/*
 * A protobuf-net message that carries a repeated list of SMDAchievementUnitData as field 1, plus a
 * store for unknown fields.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Shark
{

    [ProtoContractAttribute(Name = "GC_RetAchievement")]
    [System.SerializableAttribute()]
    public class GC_RetAchievement : IExtensible
    {

        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Readonly and created up front, so Data is never null; protobuf-net fills this get-only
        /// list by adding items, and an empty list writes nothing.
        /// </summary>
        private readonly List<SMDAchievementUnitData> _Data = new List<SMDAchievementUnitData>();

        public GC_RetAchievement()
        {
        }

        [ProtoMemberAttribute(1, Name = "Data", DataFormat = DataFormat.Default)]
        public List<SMDAchievementUnitData> Data
        {
            get
            {
                return _Data;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
