/*
 * Converts a set of Shark message types to and from the protobuf wire format through pairs of
 * static Read and Write methods on a partial TypeModel class. Nested and repeated messages go to
 * the overload for their own type. Each Write first rejects subclasses, then emits the known
 * fields in ascending field number, and ends by replaying any unknown fields kept on the instance.
 * Each Read loops over field headers until the reader reports the end of the current message, and
 * creates its target object on the first field. It returns a non-null object even for an empty
 * message, and stores unrecognised fields as extension data so a later Write can send them back
 * out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Shark;

#pragma warning disable CS1591, CS0612, NU1701, NU1702

    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills instance, or a new object when null, from the reader. The caller must already have
        /// bounded the reader to this message, because the loop stops only when ReadFieldHeader
        /// returns 0.
        /// </summary>
        private static global::Shark.GC_LookNoticeEquip_Ret Read(global::Shark.GC_LookNoticeEquip_Ret instance, ProtoBuf.ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream. Fields may
            // arrive in any order, and a repeated field number simply runs its case again.
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            // The object is created only when a field arrives, so an instance
                            // passed in by the caller is merged into rather than replaced.
                            // NoteObject registers the new object with the reader before any of
                            // its content is read.
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LookNoticeEquip_Ret(), source);
                            }
                            // StartSubItem reads the nested message's length prefix and limits the
                            // reader to that block, so the nested Read's loop ends at the block's
                            // end. EndSubItem releases the limit, so the two calls must always
                            // pair up.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Handing in the current Equip lets a second field-1 block merge into
                            // the object built by the first, which is how protobuf treats a
                            // singular embedded message that appears twice.
                            global::Shark.ChatShowEquip value = Read(instance.Equip, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Only a non-null result replaces the property, so an existing Equip
                            // is kept otherwise.
                            if (value != null)
                                instance.Equip = value;
                            break;
                        }
                    default:
                        // Unknown field numbers also force the object into existence, because the
                        // raw field has to be stored on it.
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LookNoticeEquip_Ret(), source);
                        }
                        // The cast requires the message type to implement IExtensible, or it
                        // throws InvalidCastException. The stored bytes are emitted again by
                        // AppendExtensionData when this object is written.
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            // A message with no fields, such as a zero-length block, still yields an empty object
            // here, so callers never receive null.
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LookNoticeEquip_Ret(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a single optional ChatShowEquip as field 1, the same layout the Read below
        /// expects.
        /// </summary>
        private static void Write(global::Shark.GC_LookWordNoticeEquip_Ret instance, ProtoWriter dest)
        {
            // Exact-type check: a subclass instance throws here rather than being written with
            // only the fields this overload knows about.
            if (((object)instance).GetType() != typeof(global::Shark.GC_LookWordNoticeEquip_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LookWordNoticeEquip_Ret), ((object)instance).GetType());

            {
                global::Shark.ChatShowEquip value = instance.Equip;
                // A null Equip is omitted entirely. On reading, the target object then keeps
                // whatever Equip it already had.
                if (value != null)
                {
                    // The header byte is (1 << 3) | 2 = 10, meaning field 1 with the
                    // length-delimited wire type that protobuf uses for both strings and embedded
                    // messages.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // The token must be passed to EndSubItem after the nested Write, which closes
                    // the block so the nested bytes carry their length prefix.
                    ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    // Overload resolution picks the Write for ChatShowEquip, the static type of
                    // value.
                    Write(value, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token_, dest);
                }
            }
            // Writes, after the known fields, any fields that Read stored as extension data, so
            // unrecognised data survives a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirror of the Write above: rebuilds field 1 as a nested ChatShowEquip and keeps any
        /// other field number as extension data.
        /// </summary>
        private static global::Shark.GC_LookWordNoticeEquip_Ret Read(global::Shark.GC_LookWordNoticeEquip_Ret instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LookWordNoticeEquip_Ret(), source);
                            }
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // As in the other nested reads, the current Equip is passed in so that
                            // repeated field-1 blocks merge instead of overwriting.
                            global::Shark.ChatShowEquip value = Read(instance.Equip, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (value != null)
                                instance.Equip = value;
                            break;
                        }
                    default:
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LookWordNoticeEquip_Ret(), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LookWordNoticeEquip_Ret(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a repeated player list as field 1, followed by the guid, rank id and world name
        /// as fields 2 to 4.
        /// </summary>
        private static void Write(global::Shark.GC_LookZhanJiaRank_Ret instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::Shark.GC_LookZhanJiaRank_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LookZhanJiaRank_Ret), ((object)instance).GetType());

            {
                List<global::Shark.SMDZhanJiaPlayerData> value = instance.PlayerList;
                // A null list writes nothing, and so does an empty one, so a reader cannot tell
                // the two apart.
                if (value != null)
                    foreach (global::Shark.SMDZhanJiaPlayerData obj in value)
                    {
                        // Each element gets its own header and length prefix, so a list of three
                        // players emits three field-1 blocks in list order.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                        Write(obj, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token_, dest);
                    }
            }
            {
                // Written even when 0, unlike the fields in this file that are guarded by a
                // Specified flag. The header byte for field 2 as a varint is (2 << 3) | 0 = 16.
                long val = instance.PlayerGuid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt64 encodes the plain two's-complement value with no zigzag step, so a
                // negative guid takes the full 10 varint bytes.
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            {
                int val = instance.PlayerRankId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // A negative rank id is sign-extended to 64 bits on the wire, so it also costs 10
                // bytes rather than 5.
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                string value = instance.World;
                // Only null is skipped. An empty World string is still written, as header byte (4
                // << 3) | 2 = 34 followed by length 0.
                if (value != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the fields written above. Field 1 may occur many times, and fields 2 to 4 keep the
        /// last value seen.
        /// </summary>
        private static global::Shark.GC_LookZhanJiaRank_Ret Read(global::Shark.GC_LookZhanJiaRank_Ret instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LookZhanJiaRank_Ret(), source);
                            }
                            // Elements are added to the existing PlayerList when there is one, so
                            // content already on the instance is not cleared first.
                            List<global::Shark.SMDZhanJiaPlayerData> list = instance.PlayerList;
                            if (list == null) list = new List<global::Shark.SMDZhanJiaPlayerData>();
                            // FieldNumber is the number of the header just consumed, here 1. It is
                            // kept so the loop can go on while the next header carries the same
                            // number.
                            int num = source.FieldNumber;
                            // A do-while is used because the first element's header has already
                            // been read, so the body must run at least once.
                            do
                            {
                                List<global::Shark.SMDZhanJiaPlayerData> local = list;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes each element a fresh object, unlike the
                                // singular nested fields, which merge into their existing value.
                                global::Shark.SMDZhanJiaPlayerData item = Read((global::Shark.SMDZhanJiaPlayerData)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                local.Add(item);
                            } while (source.TryReadFieldHeader(num));
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LookZhanJiaRank_Ret(), source);
                            }
                            // If field 2 appears more than once, each read overwrites the last, so
                            // the final value wins.
                            long value = source.ReadInt64();
                            instance.PlayerGuid = value;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LookZhanJiaRank_Ret(), source);
                            }
                            int value = source.ReadInt32();
                            instance.PlayerRankId = value;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LookZhanJiaRank_Ret(), source);
                            }
                            string value = source.ReadString();
                            // Only a non-null string replaces World.
                            if (value != null)
                                instance.World = value;
                            break;
                        }
                    default:
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LookZhanJiaRank_Ret(), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LookZhanJiaRank_Ret(), source);
            }
            return instance;
        }
        /// <summary>
        /// The type has no declared fields, so only stored extension data is written.
        /// </summary>
        private static void Write(global::Shark.GC_LuanZhanEnd instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::Shark.GC_LuanZhanEnd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LuanZhanEnd), ((object)instance).GetType());

            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// With no field cases, every field that arrives goes through default and is kept as
        /// extension data. An empty block still yields a new object below.
        /// </summary>
        private static global::Shark.GC_LuanZhanEnd Read(global::Shark.GC_LuanZhanEnd instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    default:
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LuanZhanEnd(), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LuanZhanEnd(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes four int fields unconditionally, then an optional nested Data message as field 5.
        /// </summary>
        private static void Write(global::Shark.GC_MaiDianSuit_Ret instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::Shark.GC_MaiDianSuit_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MaiDianSuit_Ret), ((object)instance).GetType());

            {
                // A zero MaiDian is still written, costing two bytes: header 8, which is (1 << 3)
                // | 0, and the varint 0.
                int val = instance.MaiDian;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.Action;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.SuitId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.Param;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                // A null Data is skipped. On reading, the target's current Data is then left as it
                // was.
                global::Shark.SMDMaiDianData value = instance.Data;
                if (value != null)
                {
                    // The header byte for field 5 as a length-delimited block is (5 << 3) | 2 =
                    // 42.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token_, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads back the five fields. Each int case overwrites its property, and field 5 merges
        /// into the existing Data.
        /// </summary>
        private static global::Shark.GC_MaiDianSuit_Ret Read(global::Shark.GC_MaiDianSuit_Ret instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MaiDianSuit_Ret(), source);
                            }
                            int value = source.ReadInt32();
                            instance.MaiDian = value;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MaiDianSuit_Ret(), source);
                            }
                            int value = source.ReadInt32();
                            instance.Action = value;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MaiDianSuit_Ret(), source);
                            }
                            int value = source.ReadInt32();
                            instance.SuitId = value;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MaiDianSuit_Ret(), source);
                            }
                            int value = source.ReadInt32();
                            instance.Param = value;
                            break;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MaiDianSuit_Ret(), source);
                            }
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The current Data is passed in so that a repeated field 5 merges into
                            // one object.
                            global::Shark.SMDMaiDianData value = Read(instance.Data, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (value != null)
                                instance.Data = value;
                            break;
                        }
                    default:
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MaiDianSuit_Ret(), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MaiDianSuit_Ret(), source);
            }
            return instance;
        }
        /// <summary>
        /// Like GC_LuanZhanEnd, this type writes only the extension data it holds.
        /// </summary>
        private static void Write(global::Shark.GC_MakeGodWordCharmRet instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::Shark.GC_MakeGodWordCharmRet)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MakeGodWordCharmRet), ((object)instance).GetType());

            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Every incoming field lands in extension data, because the switch has only the default
        /// case.
        /// </summary>
        private static global::Shark.GC_MakeGodWordCharmRet Read(global::Shark.GC_MakeGodWordCharmRet instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    default:
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MakeGodWordCharmRet(), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MakeGodWordCharmRet(), source);
            }
            return instance;
        }
        /// <summary>
        /// Each field is written only when its Specified flag is true. A guid of 0 with its flag
        /// set is still sent, and a non-zero guid with its flag clear is dropped.
        /// </summary>
        private static void Write(global::Shark.GC_MarryBroadCast instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::Shark.GC_MarryBroadCast)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MarryBroadCast), ((object)instance).GetType());

            // For example, with lSenderGuidSpecified false, field 1 is absent from the output
            // whatever value lSenderGuid holds.
            if (instance.lSenderGuidSpecified)
            {
                long val = instance.lSenderGuid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            // String fields need both the flag and a non-null value before anything is written.
            if (instance.SenderPartnerNameSpecified)
            {
                string value = instance.SenderPartnerName;
                if (value != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            if (instance.lRecGuidSpecified)
            {
                long val = instance.lRecGuid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.RecPartnerNameSpecified)
            {
                string value = instance.RecPartnerName;
                if (value != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Sets each Specified flag as its field arrives, so writing the object again reproduces
        /// exactly the fields that were received.
        /// </summary>
        private static global::Shark.GC_MarryBroadCast Read(global::Shark.GC_MarryBroadCast instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryBroadCast(), source);
                            }
                            long value = source.ReadInt64();
                            instance.lSenderGuid = value;
                            // Setting the flag here means a received 0 is written again later
                            // instead of being treated as absent.
                            instance.lSenderGuidSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryBroadCast(), source);
                            }
                            string value = source.ReadString();
                            if (value != null)
                                instance.SenderPartnerName = value;
                            // The flag is set even when the null check left SenderPartnerName
                            // unchanged, so field 2 still counts as present.
                            instance.SenderPartnerNameSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryBroadCast(), source);
                            }
                            long value = source.ReadInt64();
                            instance.lRecGuid = value;
                            instance.lRecGuidSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryBroadCast(), source);
                            }
                            string value = source.ReadString();
                            if (value != null)
                                instance.RecPartnerName = value;
                            // Same rule as field 2: receiving the field marks it present whatever
                            // the null check did.
                            instance.RecPartnerNameSpecified = true;
                            break;
                        }
                    default:
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryBroadCast(), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryBroadCast(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes two optional nested messages as fields 1 and 2, then a flag-guarded bool as field
        /// 3.
        /// </summary>
        private static void Write(global::Shark.GC_MarryMissionData instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::Shark.GC_MarryMissionData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MarryMissionData), ((object)instance).GetType());

            {
                global::Shark.SMDMarryDailyMission value = instance.MarryMissionData;
                if (value != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token_, dest);
                }
            }
            {
                // Skipped on null, independently of field 1, so either nested message can be
                // absent on its own.
                global::Shark.SMDMarryRewardData value = instance.MarryRewardData;
                if (value != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token_, dest);
                }
            }
            // With the flag set, a false CheckRed is still written, as header 24, which is (3 <<
            // 3) | 0, followed by varint 0.
            if (instance.CheckRedSpecified)
            {
                bool val = instance.CheckRed;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // The bool goes out as a one-byte varint, 1 for true and 0 for false.
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the two nested messages, merging into existing values, and the flag-guarded bool.
        /// </summary>
        private static global::Shark.GC_MarryMissionData Read(global::Shark.GC_MarryMissionData instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryMissionData(), source);
                            }
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The existing MarryMissionData is passed in so repeated field-1
                            // blocks merge into it.
                            global::Shark.SMDMarryDailyMission value = Read(instance.MarryMissionData, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (value != null)
                                instance.MarryMissionData = value;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryMissionData(), source);
                            }
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Same merge rule as field 1, applied to the reward data.
                            global::Shark.SMDMarryRewardData value = Read(instance.MarryRewardData, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (value != null)
                                instance.MarryRewardData = value;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryMissionData(), source);
                            }
                            bool value = source.ReadBoolean();
                            instance.CheckRed = value;
                            // Marks CheckRed as present so a later Write includes it even when its
                            // value is false.
                            instance.CheckRedSpecified = true;
                            break;
                        }
                    default:
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryMissionData(), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryMissionData(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a repeated list of shop items as field 1 and a flag-guarded end time as field 2.
        /// </summary>
        private static void Write(global::Shark.GC_MarryShopData instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::Shark.GC_MarryShopData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MarryShopData), ((object)instance).GetType());

            {
                List<global::Shark.MarryShopItemData> value = instance.MarryShopData;
                // A null list and an empty list both produce no field-1 output.
                if (value != null)
                    foreach (global::Shark.MarryShopItemData obj in value)
                    {
                        // One header and length-prefixed block per item, so five items yield five
                        // field-1 blocks.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                        Write(obj, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token_, dest);
                    }
            }
            // ShopEndTime is written only when its flag is set, so a value of 0 can still be sent
            // deliberately.
            if (instance.ShopEndTimeSpecified)
            {
                long val = instance.ShopEndTime;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the repeated items and the flag-guarded end time, keeping any other field as
        /// extension data.
        /// </summary>
        private static global::Shark.GC_MarryShopData Read(global::Shark.GC_MarryShopData instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryShopData(), source);
                            }
                            // Items are appended to the existing MarryShopData when there is one,
                            // so earlier content is not cleared.
                            List<global::Shark.MarryShopItemData> list = instance.MarryShopData;
                            if (list == null) list = new List<global::Shark.MarryShopItemData>();
                            int num = source.FieldNumber;
                            // The first item's header was already consumed by the outer loop, so
                            // the body runs once before any header check.
                            do
                            {
                                List<global::Shark.MarryShopItemData> local = list;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each item starts from null, so it is always a new object and
                                // never merged with earlier items.
                                global::Shark.MarryShopItemData item = Read((global::Shark.MarryShopItemData)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                local.Add(item);
                            } while (source.TryReadFieldHeader(num));
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryShopData(), source);
                            }
                            long value = source.ReadInt64();
                            instance.ShopEndTime = value;
                            // Marking the field present lets a later Write reproduce it even when
                            // the received value is 0.
                            instance.ShopEndTimeSpecified = true;
                            break;
                        }
                    default:
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryShopData(), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_MarryShopData(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes six fields. The name and the nested face data are skipped when null, and the
        /// guid, two int fields and lParam are always written.
        /// </summary>
        private static void Write(global::Shark.GC_MarrySuccess instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::Shark.GC_MarrySuccess)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MarrySuccess), ((object)instance).GetType());

            {
                // Only a null PartnerName is omitted. An empty name is written as header 10 with
                // length 0.
                string value = instance.PartnerName;
                if (value != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            {
                // Always written, and negative values take 10 varint bytes, as with the other
                // int64 fields here.
                long val = instance.PartnerGuid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            {
                int val = instance.PartnerMenPai;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                // The face data is written as length-delimited field 4, header byte (4 << 3) | 2 =
                // 34, and omitted when null.
                global::Shark.SMDKneadFaceFinalData value = instance.PartnerKneadfaceData;
                if (value != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token_, dest);
                }
            }
            {
                // PartnerHair is always written. A value of 0 costs two bytes, header 40 and
                // varint 0.
                int val = instance.PartnerHair;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                // Field 6 as a varint has header byte (6 << 3) | 0 = 48 and is written even when
                // lParam is 0.
                long val = instance.lParam;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            // Extension data follows the six known fields, so any unrecognised fields stored on
            // the instance appear after field 6.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }

#pragma warning restore CS1591, CS0612, NU1701, NU1702
