/*
 * Converts twelve Shark message types to protobuf wire data through a ProtoWriter and back through
 * a ProtoReader, with one Write and one Read overload per type. Each Write rejects any subtype of
 * its type. It then emits the known fields in ascending field-number order, leaving out a field
 * whose Specified flag is false or whose nested object is null, and ends with any retained unknown
 * fields. Each Read loops over field headers until the reader reports the end. It creates the
 * target lazily, registers it with the reader, keeps unknown fields as extension data and returns
 * a non-null object. Two types nest another message, which is handed to a further overload between
 * sub-item start and end calls.
 */
#pragma warning disable CS1591, CS1573, CS0169, CS8981
    /// <summary>
    /// Holds the serialization code.
    /// </summary>
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Encodes a FestivalShopItemInfo as fields 1 to 7. Fields 1–6 are written on every call,
        /// zero values included, and only field 7 depends on a flag. For example, ItemId = 5
        /// becomes the tag byte 0x08, which is (1 &lt;&lt; 3) | 0 for Variant, followed by the
        /// varint byte 0x05. ItemId = 300 becomes 0x08 0xAC 0x02, because a varint carries seven
        /// bits per byte.
        /// </summary>
        private static void Write(global::Shark.FestivalShopItemInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Casting both Type values to object makes this a plain reference comparison, so only
            // the exact type passes. Any derived instance goes to ThrowUnexpectedSubtype, since
            // only the members listed below would be encoded for it.
            if ((global::System.Object)obj.GetType() != (global::System.Object)typeof(global::Shark.FestivalShopItemInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.FestivalShopItemInfo), obj.GetType());
            global::System.Int32 val0_ItemId = obj.ItemId;
            // Each header must be written immediately before its value. The header carries the
            // field number and the Variant wire type, so WriteInt32 then emits a varint. A
            // negative Int32 is sign-extended and takes ten bytes on the wire, while 0 to 127 take
            // one byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_ItemId, writer);
            global::System.Int32 val0_CanBuyNum = obj.CanBuyNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_CanBuyNum, writer);
            global::System.Int32 val0_ConsumItemId = obj.ConsumItemId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_ConsumItemId, writer);
            global::System.Int32 val0_ConsumNum = obj.ConsumNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_ConsumNum, writer);
            global::System.Int32 val0_ShopId = obj.ShopId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_ShopId, writer);
            global::System.Int32 val0_ItemIndex = obj.ItemIndex;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_ItemIndex, writer);
            // Field 7 is emitted only when ConsumMoneySpecified is true. A ConsumMoney of 0 with
            // the flag set is still written as 0x38 0x00, where 0x38 is 7 << 3. A non-zero
            // ConsumMoney with the flag clear is not written at all.
            if (obj.ConsumMoneySpecified)
            {
                global::System.Int32 val0_ConsumMoney = obj.ConsumMoney;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val0_ConsumMoney, writer);
            }
            // Writes any fields that Read stored as extension data on this object, after the known
            // fields. A message that is read and then written again therefore keeps fields that
            // have no case in Read.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a FestivalShopItemInfo into obj when the caller passes one, or into a new
        /// instance created on first need. A field that appears twice in the stream is assigned
        /// twice, so the last occurrence wins. Field numbers with no case are kept as extension
        /// data.
        /// </summary>
        private static global::Shark.FestivalShopItemInfo Read(global::Shark.FestivalShopItemInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader yields the next field number and returns zero at the end of the
            // message or current sub-item, which ends the loop. Cases run once per field
            // occurrence in stream order, so input with field 6 before field 1 decodes to the same
            // values.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1: // {Shark.FestivalShopItemInfo}.Shark.FestivalShopItemInfo.ItemId [Shark.FestivalShopItemInfo.ItemId]
                    {
                        // The instance is built only when a field actually arrives, and NoteObject
                        // registers it with the reader before any value is stored into it. The
                        // same guard appears in every case because any field, known or unknown,
                        // can be the first one in the stream.
                        if (obj is null) { global::Shark.FestivalShopItemInfo newObj = new global::Shark.FestivalShopItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        // ReadInt32 consumes the varint that follows the header. Its value
                        // overwrites ItemId even when a caller-supplied obj already held one.
                        global::System.Int32 val0_ItemId = reader.ReadInt32();
                        obj.ItemId = val0_ItemId;
                        break;
                    }
                    case 2: // {Shark.FestivalShopItemInfo}.Shark.FestivalShopItemInfo.CanBuyNum [Shark.FestivalShopItemInfo.CanBuyNum]
                    {
                        if (obj is null) { global::Shark.FestivalShopItemInfo newObj = new global::Shark.FestivalShopItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_CanBuyNum = reader.ReadInt32();
                        obj.CanBuyNum = val0_CanBuyNum;
                        break;
                    }
                    case 3: // {Shark.FestivalShopItemInfo}.Shark.FestivalShopItemInfo.ConsumItemId [Shark.FestivalShopItemInfo.ConsumItemId]
                    {
                        if (obj is null) { global::Shark.FestivalShopItemInfo newObj = new global::Shark.FestivalShopItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_ConsumItemId = reader.ReadInt32();
                        obj.ConsumItemId = val0_ConsumItemId;
                        break;
                    }
                    case 4: // {Shark.FestivalShopItemInfo}.Shark.FestivalShopItemInfo.ConsumNum [Shark.FestivalShopItemInfo.ConsumNum]
                    {
                        if (obj is null) { global::Shark.FestivalShopItemInfo newObj = new global::Shark.FestivalShopItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_ConsumNum = reader.ReadInt32();
                        obj.ConsumNum = val0_ConsumNum;
                        break;
                    }
                    case 5: // {Shark.FestivalShopItemInfo}.Shark.FestivalShopItemInfo.ShopId [Shark.FestivalShopItemInfo.ShopId]
                    {
                        if (obj is null) { global::Shark.FestivalShopItemInfo newObj = new global::Shark.FestivalShopItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_ShopId = reader.ReadInt32();
                        obj.ShopId = val0_ShopId;
                        break;
                    }
                    case 6: // {Shark.FestivalShopItemInfo}.Shark.FestivalShopItemInfo.ItemIndex [Shark.FestivalShopItemInfo.ItemIndex]
                    {
                        if (obj is null) { global::Shark.FestivalShopItemInfo newObj = new global::Shark.FestivalShopItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_ItemIndex = reader.ReadInt32();
                        obj.ItemIndex = val0_ItemIndex;
                        break;
                    }
                    case 7: // {Shark.FestivalShopItemInfo}.Shark.FestivalShopItemInfo.ConsumMoney [Shark.FestivalShopItemInfo.ConsumMoney]
                    {
                        if (obj is null) { global::Shark.FestivalShopItemInfo newObj = new global::Shark.FestivalShopItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_ConsumMoney = reader.ReadInt32();
                        obj.ConsumMoney = val0_ConsumMoney;
                        // Setting the flag when field 7 arrives separates a ConsumMoney of 0 that
                        // was present on the wire from one that was absent. Write sends a present
                        // zero again, so it survives a round trip.
                        obj.ConsumMoneySpecified = true;
                        break;
                    }
                    default:
                    {
                        // Unknown fields need an object to hold them, so the instance is created
                        // here as well. AppendExtensionData then consumes that field's payload
                        // from the reader and attaches it to obj, which keeps the loop aligned on
                        // the next header.
                        if (obj is null) { global::Shark.FestivalShopItemInfo newObj = new global::Shark.FestivalShopItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // When the input has no fields, such as a zero-length message, the loop body never
            // runs. This guard then returns a fresh default instance instead of null. A
            // caller-supplied obj is returned as it was.
            if (obj is null) { global::Shark.FestivalShopItemInfo newObj = new global::Shark.FestivalShopItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
            return obj;
        }
        /// <summary>
        /// Encodes a FindRewardUnit as two unconditional varint fields. For example, TabId = 3 and
        /// FindCount = 0 give the bytes 08 03 10 00, so the zero count still appears on the wire.
        /// </summary>
        private static void Write(global::Shark.FindRewardUnit obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only an exact FindRewardUnit passes this reference check, and any subclass instance
            // is rejected.
            if ((global::System.Object)obj.GetType() != (global::System.Object)typeof(global::Shark.FindRewardUnit))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.FindRewardUnit), obj.GetType());
            global::System.Int32 val0_TabId = obj.TabId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_TabId, writer);
            global::System.Int32 val0_FindCount = obj.FindCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_FindCount, writer);
            // Retained unknown fields from an earlier Read are appended after fields 1 and 2.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a FindRewardUnit. The bytes 10 00 08 03 and 08 03 10 00 yield the same object,
        /// because each case runs when its field number is seen, whatever the order.
        /// </summary>
        private static global::Shark.FindRewardUnit Read(global::Shark.FindRewardUnit obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1: // {Shark.FindRewardUnit}.Shark.FindRewardUnit.TabId [Shark.FindRewardUnit.TabId]
                    {
                        if (obj is null) { global::Shark.FindRewardUnit newObj = new global::Shark.FindRewardUnit(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_TabId = reader.ReadInt32();
                        obj.TabId = val0_TabId;
                        break;
                    }
                    case 2: // {Shark.FindRewardUnit}.Shark.FindRewardUnit.FindCount [Shark.FindRewardUnit.FindCount]
                    {
                        if (obj is null) { global::Shark.FindRewardUnit newObj = new global::Shark.FindRewardUnit(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_FindCount = reader.ReadInt32();
                        obj.FindCount = val0_FindCount;
                        break;
                    }
                    default:
                    {
                        // Any field number other than 1 or 2, for example a field 3 sent by a
                        // newer peer, is stored as extension data instead of being dropped.
                        if (obj is null) { global::Shark.FindRewardUnit newObj = new global::Shark.FindRewardUnit(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // An empty input returns a new FindRewardUnit with both values at their defaults,
            // never null.
            if (obj is null) { global::Shark.FindRewardUnit newObj = new global::Shark.FindRewardUnit(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
            return obj;
        }
        /// <summary>
        /// Encodes a FriendPushPair as two unconditional 64-bit varint fields, 1 and 2. WriteInt64
        /// uses one byte for 0–127 and up to ten bytes for large or negative values, so the message
        /// size depends on the magnitudes stored.
        /// </summary>
        private static void Write(global::Shark.FriendPushPair obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((global::System.Object)obj.GetType() != (global::System.Object)typeof(global::Shark.FriendPushPair))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.FriendPushPair), obj.GetType());
            // Both values are written even when zero, so a decoded FriendPushPair always shows
            // them as present.
            global::System.Int64 val0_MyGuid = obj.MyGuid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val0_MyGuid, writer);
            global::System.Int64 val0_FriendGuid = obj.FriendGuid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val0_FriendGuid, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a FriendPushPair. Each case stores the full 64-bit value from ReadInt64, and a
        /// repeated field number keeps only its last value.
        /// </summary>
        private static global::Shark.FriendPushPair Read(global::Shark.FriendPushPair obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1: // {Shark.FriendPushPair}.Shark.FriendPushPair.MyGuid [Shark.FriendPushPair.MyGuid]
                    {
                        if (obj is null) { global::Shark.FriendPushPair newObj = new global::Shark.FriendPushPair(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        // This value is read as Int64, matching the WriteInt64 in Write. If one
                        // side were changed to Int32, values outside the 32-bit range would not
                        // survive a round trip.
                        global::System.Int64 val0_MyGuid = reader.ReadInt64();
                        obj.MyGuid = val0_MyGuid;
                        break;
                    }
                    case 2: // {Shark.FriendPushPair}.Shark.FriendPushPair.FriendGuid [Shark.FriendPushPair.FriendGuid]
                    {
                        if (obj is null) { global::Shark.FriendPushPair newObj = new global::Shark.FriendPushPair(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int64 val0_FriendGuid = reader.ReadInt64();
                        obj.FriendGuid = val0_FriendGuid;
                        break;
                    }
                    default:
                    {
                        if (obj is null) { global::Shark.FriendPushPair newObj = new global::Shark.FriendPushPair(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // With no fields in the input, a default FriendPushPair is created, registered with
            // NoteObject and returned.
            if (obj is null) { global::Shark.FriendPushPair newObj = new global::Shark.FriendPushPair(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
            return obj;
        }
        /// <summary>
        /// Encodes a GC_AbandonMission with MissionId as field 1, written even when zero. MissionId
        /// = 10 becomes 08 0A.
        /// </summary>
        private static void Write(global::Shark.GC_AbandonMission obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((global::System.Object)obj.GetType() != (global::System.Object)typeof(global::Shark.GC_AbandonMission))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_AbandonMission), obj.GetType());
            global::System.Int32 val0_MissionId = obj.MissionId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_MissionId, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_AbandonMission. Only field 1 is recognised, and every other field number is
        /// kept as extension data so that Write can emit it again.
        /// </summary>
        private static global::Shark.GC_AbandonMission Read(global::Shark.GC_AbandonMission obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1: // {Shark.GC_AbandonMission}.Shark.GC_AbandonMission.MissionId [Shark.GC_AbandonMission.MissionId]
                    {
                        if (obj is null) { global::Shark.GC_AbandonMission newObj = new global::Shark.GC_AbandonMission(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_MissionId = reader.ReadInt32();
                        obj.MissionId = val0_MissionId;
                        break;
                    }
                    default:
                    {
                        if (obj is null) { global::Shark.GC_AbandonMission newObj = new global::Shark.GC_AbandonMission(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // A zero-length message still produces an object, whose MissionId is the type's
            // default.
            if (obj is null) { global::Shark.GC_AbandonMission newObj = new global::Shark.GC_AbandonMission(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
            return obj;
        }
        /// <summary>
        /// Encodes a GC_ACCEPTMISSION_RET as three unconditional varint fields, 1 to 3. For
        /// example, Ret = 2 adds the bytes 18 02, where 0x18 is 3 &lt;&lt; 3.
        /// </summary>
        private static void Write(global::Shark.GC_ACCEPTMISSION_RET obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((global::System.Object)obj.GetType() != (global::System.Object)typeof(global::Shark.GC_ACCEPTMISSION_RET))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ACCEPTMISSION_RET), obj.GetType());
            // Field numbers are fixed by these header calls. Renumbering one here without the
            // matching case in Read would make Read file the value as extension data.
            global::System.Int32 val0_MissionID = obj.MissionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_MissionID, writer);
            global::System.Int32 val0_QualityType = obj.QualityType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_QualityType, writer);
            global::System.Int32 val0_Ret = obj.Ret;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_Ret, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_ACCEPTMISSION_RET. Each of fields 1 to 3 overwrites its property when seen,
        /// and properties whose field is absent keep their current or default value.
        /// </summary>
        private static global::Shark.GC_ACCEPTMISSION_RET Read(global::Shark.GC_ACCEPTMISSION_RET obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1: // {Shark.GC_ACCEPTMISSION_RET}.Shark.GC_ACCEPTMISSION_RET.MissionID [Shark.GC_ACCEPTMISSION_RET.MissionID]
                    {
                        if (obj is null) { global::Shark.GC_ACCEPTMISSION_RET newObj = new global::Shark.GC_ACCEPTMISSION_RET(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_MissionID = reader.ReadInt32();
                        obj.MissionID = val0_MissionID;
                        break;
                    }
                    case 2: // {Shark.GC_ACCEPTMISSION_RET}.Shark.GC_ACCEPTMISSION_RET.QualityType [Shark.GC_ACCEPTMISSION_RET.QualityType]
                    {
                        if (obj is null) { global::Shark.GC_ACCEPTMISSION_RET newObj = new global::Shark.GC_ACCEPTMISSION_RET(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_QualityType = reader.ReadInt32();
                        obj.QualityType = val0_QualityType;
                        break;
                    }
                    case 3: // {Shark.GC_ACCEPTMISSION_RET}.Shark.GC_ACCEPTMISSION_RET.Ret [Shark.GC_ACCEPTMISSION_RET.Ret]
                    {
                        if (obj is null) { global::Shark.GC_ACCEPTMISSION_RET newObj = new global::Shark.GC_ACCEPTMISSION_RET(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_Ret = reader.ReadInt32();
                        obj.Ret = val0_Ret;
                        break;
                    }
                    default:
                    {
                        // A field number outside 1 to 3 creates the object if needed and is kept
                        // as extension data.
                        if (obj is null) { global::Shark.GC_ACCEPTMISSION_RET newObj = new global::Shark.GC_ACCEPTMISSION_RET(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // Returns a new default instance for empty input, so callers never receive null from
            // this method.
            if (obj is null) { global::Shark.GC_ACCEPTMISSION_RET newObj = new global::Shark.GC_ACCEPTMISSION_RET(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
            return obj;
        }
        /// <summary>
        /// Encodes a GC_ActivationBeforeZhanJia, whose two fields are each written only when their
        /// Specified flag is true. When both flags are false, neither field is emitted and only
        /// retained extension data, if any, reaches the writer.
        /// </summary>
        private static void Write(global::Shark.GC_ActivationBeforeZhanJia obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((global::System.Object)obj.GetType() != (global::System.Object)typeof(global::Shark.GC_ActivationBeforeZhanJia))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ActivationBeforeZhanJia), obj.GetType());
            // Type is checked through TypeSpecified rather than by its value, so Type = 0 with the
            // flag set is written as 08 00.
            if (obj.TypeSpecified)
            {
                global::System.Int32 val0_Type = obj.Type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val0_Type, writer);
            }
            // SeasonIdSpecified is checked independently of TypeSpecified, so SeasonId can be
            // written without Type, giving just 10 plus the varint.
            if (obj.SeasonIdSpecified)
            {
                global::System.Int32 val0_SeasonId = obj.SeasonId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val0_SeasonId, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_ActivationBeforeZhanJia. It sets each value together with its Specified
        /// flag, so the flags record which fields were present in the input.
        /// </summary>
        private static global::Shark.GC_ActivationBeforeZhanJia Read(global::Shark.GC_ActivationBeforeZhanJia obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1: // {Shark.GC_ActivationBeforeZhanJia}.Shark.GC_ActivationBeforeZhanJia.Type [Shark.GC_ActivationBeforeZhanJia.Type]
                    {
                        if (obj is null) { global::Shark.GC_ActivationBeforeZhanJia newObj = new global::Shark.GC_ActivationBeforeZhanJia(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_Type = reader.ReadInt32();
                        obj.Type = val0_Type;
                        // The flag is set only in this case, never cleared. A caller-supplied obj
                        // whose TypeSpecified was already true keeps it true even when field 1 is
                        // absent.
                        obj.TypeSpecified = true;
                        break;
                    }
                    case 2: // {Shark.GC_ActivationBeforeZhanJia}.Shark.GC_ActivationBeforeZhanJia.SeasonId [Shark.GC_ActivationBeforeZhanJia.SeasonId]
                    {
                        if (obj is null) { global::Shark.GC_ActivationBeforeZhanJia newObj = new global::Shark.GC_ActivationBeforeZhanJia(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_SeasonId = reader.ReadInt32();
                        obj.SeasonId = val0_SeasonId;
                        obj.SeasonIdSpecified = true;
                        break;
                    }
                    default:
                    {
                        if (obj is null) { global::Shark.GC_ActivationBeforeZhanJia newObj = new global::Shark.GC_ActivationBeforeZhanJia(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // Empty input gives a new object with both flags false, so writing it again emits
            // neither field.
            if (obj is null) { global::Shark.GC_ActivationBeforeZhanJia newObj = new global::Shark.GC_ActivationBeforeZhanJia(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
            return obj;
        }
        /// <summary>
        /// Encodes a GC_ActiveChangeJob with two optional fields, each gated by its own Specified
        /// flag. For example, with only ProcessingStageSpecified set and ProcessingStage = 4, the
        /// output is 10 04.
        /// </summary>
        private static void Write(global::Shark.GC_ActiveChangeJob obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((global::System.Object)obj.GetType() != (global::System.Object)typeof(global::Shark.GC_ActiveChangeJob))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ActiveChangeJob), obj.GetType());
            // A flag that is false suppresses the field even when ProcessingLevel holds a non-zero
            // value.
            if (obj.ProcessingLevelSpecified)
            {
                global::System.Int32 val0_ProcessingLevel = obj.ProcessingLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val0_ProcessingLevel, writer);
            }
            if (obj.ProcessingStageSpecified)
            {
                global::System.Int32 val0_ProcessingStage = obj.ProcessingStage;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val0_ProcessingStage, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_ActiveChangeJob, setting the matching Specified flag whenever field 1 or 2
        /// is read.
        /// </summary>
        private static global::Shark.GC_ActiveChangeJob Read(global::Shark.GC_ActiveChangeJob obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1: // {Shark.GC_ActiveChangeJob}.Shark.GC_ActiveChangeJob.ProcessingLevel [Shark.GC_ActiveChangeJob.ProcessingLevel]
                    {
                        if (obj is null) { global::Shark.GC_ActiveChangeJob newObj = new global::Shark.GC_ActiveChangeJob(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_ProcessingLevel = reader.ReadInt32();
                        obj.ProcessingLevel = val0_ProcessingLevel;
                        // This flag is what makes Write emit field 1 again. Without it, a decoded
                        // ProcessingLevel would be dropped on the next Write.
                        obj.ProcessingLevelSpecified = true;
                        break;
                    }
                    case 2: // {Shark.GC_ActiveChangeJob}.Shark.GC_ActiveChangeJob.ProcessingStage [Shark.GC_ActiveChangeJob.ProcessingStage]
                    {
                        if (obj is null) { global::Shark.GC_ActiveChangeJob newObj = new global::Shark.GC_ActiveChangeJob(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_ProcessingStage = reader.ReadInt32();
                        obj.ProcessingStage = val0_ProcessingStage;
                        obj.ProcessingStageSpecified = true;
                        break;
                    }
                    default:
                    {
                        if (obj is null) { global::Shark.GC_ActiveChangeJob newObj = new global::Shark.GC_ActiveChangeJob(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // Returns a fresh default object when the input contains no fields.
            if (obj is null) { global::Shark.GC_ActiveChangeJob newObj = new global::Shark.GC_ActiveChangeJob(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
            return obj;
        }
        /// <summary>
        /// Encodes a GC_ActiveRewardJudge, where fields 1 and 2 are always written and field 3
        /// depends on nParam2Specified. For example, Type = 1, nParam1 = 0 and a false flag give 08
        /// 01 10 00, and setting the flag with nParam2 = 7 appends 18 07.
        /// </summary>
        private static void Write(global::Shark.GC_ActiveRewardJudge obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((global::System.Object)obj.GetType() != (global::System.Object)typeof(global::Shark.GC_ActiveRewardJudge))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ActiveRewardJudge), obj.GetType());
            global::System.Int32 val0_Type = obj.Type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_Type, writer);
            global::System.Int32 val0_nParam1 = obj.nParam1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_nParam1, writer);
            // Only nParam2 has a presence flag here. Type and nParam1 are written whether or not
            // they were ever assigned.
            if (obj.nParam2Specified)
            {
                global::System.Int32 val0_nParam2 = obj.nParam2;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val0_nParam2, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_ActiveRewardJudge. Fields 1 and 2 are plain assignments, and field 3 also
        /// sets nParam2Specified.
        /// </summary>
        private static global::Shark.GC_ActiveRewardJudge Read(global::Shark.GC_ActiveRewardJudge obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1: // {Shark.GC_ActiveRewardJudge}.Shark.GC_ActiveRewardJudge.Type [Shark.GC_ActiveRewardJudge.Type]
                    {
                        if (obj is null) { global::Shark.GC_ActiveRewardJudge newObj = new global::Shark.GC_ActiveRewardJudge(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_Type = reader.ReadInt32();
                        obj.Type = val0_Type;
                        break;
                    }
                    case 2: // {Shark.GC_ActiveRewardJudge}.Shark.GC_ActiveRewardJudge.nParam1 [Shark.GC_ActiveRewardJudge.nParam1]
                    {
                        if (obj is null) { global::Shark.GC_ActiveRewardJudge newObj = new global::Shark.GC_ActiveRewardJudge(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_nParam1 = reader.ReadInt32();
                        obj.nParam1 = val0_nParam1;
                        break;
                    }
                    case 3: // {Shark.GC_ActiveRewardJudge}.Shark.GC_ActiveRewardJudge.nParam2 [Shark.GC_ActiveRewardJudge.nParam2]
                    {
                        if (obj is null) { global::Shark.GC_ActiveRewardJudge newObj = new global::Shark.GC_ActiveRewardJudge(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_nParam2 = reader.ReadInt32();
                        obj.nParam2 = val0_nParam2;
                        // Marking presence here lets a round trip keep an nParam2 of 0 that was
                        // sent explicitly.
                        obj.nParam2Specified = true;
                        break;
                    }
                    default:
                    {
                        if (obj is null) { global::Shark.GC_ActiveRewardJudge newObj = new global::Shark.GC_ActiveRewardJudge(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // With no fields read, the new object has nParam2Specified false, so Write will omit
            // field 3.
            if (obj is null) { global::Shark.GC_ActiveRewardJudge newObj = new global::Shark.GC_ActiveRewardJudge(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
            return obj;
        }
        /// <summary>
        /// Encodes a GC_ActiveSevenStart_Ask whose only known field is a nested
        /// SMDSevenStartLevelUpData message in field 1, written as a length-delimited sub-item.
        /// </summary>
        private static void Write(global::Shark.GC_ActiveSevenStart_Ask obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((global::System.Object)obj.GetType() != (global::System.Object)typeof(global::Shark.GC_ActiveSevenStart_Ask))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ActiveSevenStart_Ask), obj.GetType());
            global::Shark.SMDSevenStartLevelUpData val0_NewLevelUpData = obj.NewLevelUpData;
            // A null NewLevelUpData is left out entirely, with no header and no empty sub-item.
            if (val0_NewLevelUpData is object)
            {
                // WireType.String marks the field as length-delimited, giving the tag byte 0x0A,
                // which is (1 << 3) | 2.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested bytes so the writer can put the
                // correct length prefix in front of them. The token returned here must be passed
                // to the matching EndSubItem, and the nested Write must run between the two calls.
                global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(val0_NewLevelUpData, writer);
                // The static type SMDSevenStartLevelUpData selects a different Write overload of
                // this class, not a recursive call to this one.
                Write(val0_NewLevelUpData, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_ActiveSevenStart_Ask, reading field 1 as a nested message. Any other field
        /// number is kept as extension data.
        /// </summary>
        private static global::Shark.GC_ActiveSevenStart_Ask Read(global::Shark.GC_ActiveSevenStart_Ask obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1: // {Shark.GC_ActiveSevenStart_Ask}.Shark.GC_ActiveSevenStart_Ask.NewLevelUpData [Shark.GC_ActiveSevenStart_Ask.NewLevelUpData]
                    {
                        // The object must exist before the next line reads obj.NewLevelUpData.
                        // Without this guard, that read would throw a NullReferenceException when
                        // field 1 comes first.
                        if (obj is null) { global::Shark.GC_ActiveSevenStart_Ask newObj = new global::Shark.GC_ActiveSevenStart_Ask(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        // The current NewLevelUpData, which is null for a new object, is handed to
                        // the nested Read. If field 1 appears again, the instance produced by the
                        // first occurrence is handed in.
                        global::Shark.SMDSevenStartLevelUpData val0_NewLevelUpData = obj.NewLevelUpData;
                        // StartSubItem reads the length prefix and bounds the reader to the nested
                        // bytes. The nested Read's loop therefore stops at the end of the
                        // sub-item, and EndSubItem returns the reader to the outer message.
                        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Shark.SMDSevenStartLevelUpData objNewLevelUpData1 = Read(val0_NewLevelUpData, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                        global::Shark.SMDSevenStartLevelUpData val1_NewLevelUpData = objNewLevelUpData1;
                        // The property is assigned only when the nested Read returned an object. A
                        // null result leaves NewLevelUpData as it was.
                        if (val1_NewLevelUpData is object)
                        {
                            obj.NewLevelUpData = val1_NewLevelUpData;
                        }

                        break;
                    }
                    default:
                    {
                        if (obj is null) { global::Shark.GC_ActiveSevenStart_Ask newObj = new global::Shark.GC_ActiveSevenStart_Ask(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // When field 1 is absent, this returns a new object with NewLevelUpData at its default
            // value.
            if (obj is null) { global::Shark.GC_ActiveSevenStart_Ask newObj = new global::Shark.GC_ActiveSevenStart_Ask(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
            return obj;
        }
        /// <summary>
        /// Encodes a GC_ActiveShouHuangXi_Ret with two optional varint fields, ActiveTime and
        /// Level. Each is written only when its Specified flag is set, so ActiveTime = 0 with the
        /// flag set becomes 08 00.
        /// </summary>
        private static void Write(global::Shark.GC_ActiveShouHuangXi_Ret obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((global::System.Object)obj.GetType() != (global::System.Object)typeof(global::Shark.GC_ActiveShouHuangXi_Ret))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ActiveShouHuangXi_Ret), obj.GetType());
            if (obj.ActiveTimeSpecified)
            {
                global::System.Int32 val0_ActiveTime = obj.ActiveTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val0_ActiveTime, writer);
            }
            // The Level flag is independent of the ActiveTime flag, so either field can appear on
            // its own.
            if (obj.LevelSpecified)
            {
                global::System.Int32 val0_Level = obj.Level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val0_Level, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_ActiveShouHuangXi_Ret. The value and its Specified flag are set together
        /// for fields 1 and 2, and all other fields are kept as extension data.
        /// </summary>
        private static global::Shark.GC_ActiveShouHuangXi_Ret Read(global::Shark.GC_ActiveShouHuangXi_Ret obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1: // {Shark.GC_ActiveShouHuangXi_Ret}.Shark.GC_ActiveShouHuangXi_Ret.ActiveTime [Shark.GC_ActiveShouHuangXi_Ret.ActiveTime]
                    {
                        if (obj is null) { global::Shark.GC_ActiveShouHuangXi_Ret newObj = new global::Shark.GC_ActiveShouHuangXi_Ret(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_ActiveTime = reader.ReadInt32();
                        obj.ActiveTime = val0_ActiveTime;
                        // Presence is recorded here so that Write reproduces field 1 even when its
                        // decoded value is 0.
                        obj.ActiveTimeSpecified = true;
                        break;
                    }
                    case 2: // {Shark.GC_ActiveShouHuangXi_Ret}.Shark.GC_ActiveShouHuangXi_Ret.Level [Shark.GC_ActiveShouHuangXi_Ret.Level]
                    {
                        if (obj is null) { global::Shark.GC_ActiveShouHuangXi_Ret newObj = new global::Shark.GC_ActiveShouHuangXi_Ret(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_Level = reader.ReadInt32();
                        obj.Level = val0_Level;
                        obj.LevelSpecified = true;
                        break;
                    }
                    default:
                    {
                        if (obj is null) { global::Shark.GC_ActiveShouHuangXi_Ret newObj = new global::Shark.GC_ActiveShouHuangXi_Ret(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // Empty input yields a new object with both flags false.
            if (obj is null) { global::Shark.GC_ActiveShouHuangXi_Ret newObj = new global::Shark.GC_ActiveShouHuangXi_Ret(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
            return obj;
        }
        /// <summary>
        /// Encodes a GC_ActiveSuit_Ret whose only known field, Data, is a nested SMDWuShuangSuit
        /// sent as length-delimited field 1. A null Data is not written.
        /// </summary>
        private static void Write(global::Shark.GC_ActiveSuit_Ret obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((global::System.Object)obj.GetType() != (global::System.Object)typeof(global::Shark.GC_ActiveSuit_Ret))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ActiveSuit_Ret), obj.GetType());
            global::Shark.SMDWuShuangSuit val0_Data = obj.Data;
            if (val0_Data is object)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // The token from StartSubItem must reach the EndSubItem below, with the nested
                // Write in between, so that the length prefix covers exactly the nested bytes.
                global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(val0_Data, writer);
                Write(val0_Data, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_ActiveSuit_Ret, reading field 1 through a bounded sub-item so that the
        /// nested message cannot read past its own length.
        /// </summary>
        private static global::Shark.GC_ActiveSuit_Ret Read(global::Shark.GC_ActiveSuit_Ret obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1: // {Shark.GC_ActiveSuit_Ret}.Shark.GC_ActiveSuit_Ret.Data [Shark.GC_ActiveSuit_Ret.Data]
                    {
                        // Creating obj first is required because the next line dereferences it to
                        // fetch the existing Data.
                        if (obj is null) { global::Shark.GC_ActiveSuit_Ret newObj = new global::Shark.GC_ActiveSuit_Ret(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::Shark.SMDWuShuangSuit val0_Data = obj.Data;
                        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The existing Data, or null, is passed to the Read overload for
                        // SMDWuShuangSuit, and the object it returns is used below.
                        global::Shark.SMDWuShuangSuit objData1 = Read(val0_Data, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                        global::Shark.SMDWuShuangSuit val1_Data = objData1;
                        // A null result leaves Data unchanged, and a non-null result replaces the
                        // property.
                        if (val1_Data is object)
                        {
                            obj.Data = val1_Data;
                        }

                        break;
                    }
                    default:
                    {
                        if (obj is null) { global::Shark.GC_ActiveSuit_Ret newObj = new global::Shark.GC_ActiveSuit_Ret(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // When field 1 never appears, Data keeps its default on the newly created object.
            if (obj is null) { global::Shark.GC_ActiveSuit_Ret newObj = new global::Shark.GC_ActiveSuit_Ret(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
            return obj;
        }
        /// <summary>
        /// Encodes a GC_ActiveTeleporter with SceneTeleporterId as field 1, written on every call.
        /// For example, an id of 150 becomes 08 96 01.
        /// </summary>
        private static void Write(global::Shark.GC_ActiveTeleporter obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((global::System.Object)obj.GetType() != (global::System.Object)typeof(global::Shark.GC_ActiveTeleporter))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ActiveTeleporter), obj.GetType());
            global::System.Int32 val0_SceneTeleporterId = obj.SceneTeleporterId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0_SceneTeleporterId, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_ActiveTeleporter. Field 1 sets SceneTeleporterId, and other field numbers
        /// are kept as extension data.
        /// </summary>
        private static global::Shark.GC_ActiveTeleporter Read(global::Shark.GC_ActiveTeleporter obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1: // {Shark.GC_ActiveTeleporter}.Shark.GC_ActiveTeleporter.SceneTeleporterId [Shark.GC_ActiveTeleporter.SceneTeleporterId]
                    {
                        if (obj is null) { global::Shark.GC_ActiveTeleporter newObj = new global::Shark.GC_ActiveTeleporter(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        global::System.Int32 val0_SceneTeleporterId = reader.ReadInt32();
                        // A repeated field 1 replaces the earlier value, so the last id in the
                        // stream is the one kept.
                        obj.SceneTeleporterId = val0_SceneTeleporterId;
                        break;
                    }
                    default:
                    {
                        if (obj is null) { global::Shark.GC_ActiveTeleporter newObj = new global::Shark.GC_ActiveTeleporter(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // A zero-length message still returns a registered, default GC_ActiveTeleporter rather
            // than null.
            if (obj is null) { global::Shark.GC_ActiveTeleporter newObj = new global::Shark.GC_ActiveTeleporter(); global::ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
            return obj;
        }
    }
#pragma warning restore CS1591, CS1573, CS0169, CS8981
