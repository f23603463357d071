/*
 * Writes and reads six Shark message types in protobuf wire format, with one Write and one
 * matching Read per type, all as static members of the ProtobufSerializer type model. Each Write
 * first rejects any subclass instance, then emits fields in ascending field-number order. Required
 * scalars are written unconditionally, optional ones only when their Specified flag is set, and
 * repeated ones as one header per element; any retained unknown fields come last. Each Read loops
 * over field headers until the reader reports zero, creates the message on the first field if none
 * was passed in, and sends each number to its property. Unknown numbers are stored as extension
 * data, so a read followed by a write keeps fields this code does not declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Serializers;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel {

    /// <summary>
    /// Serializes one GC_CopySceneEnd as fields 1 to 17 in numeric order. IsSuccess, CopySceneId,
    /// IsFirstVictory and Exp have no Specified flag and are emitted on every call, even when they
    /// hold false or 0. The other scalars appear only when their flag is true.
    /// </summary>
    private static void Write(Shark.GC_CopySceneEnd message, ProtoWriter writer) {
        // The comparison is exact, not an is-check, so a derived instance is refused by
        // ThrowUnexpectedSubtype instead of being silently written with only the fields known
        // here.
        if(message.GetType() != typeof(Shark.GC_CopySceneEnd)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_CopySceneEnd), message.GetType());
        }
        // False is still written: header byte 8 followed by a single 0 byte, so the receiver sees
        // an explicit value rather than an absent field.
        bool isSuccess = message.IsSuccess;
        // The header packs field number and wire type into one varint: (1 << 3) | 0 for Variant
        // gives tag 8, a single byte.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isSuccess, writer);
        // Skipping the field when CurTimeCostSpecified is false means Read on the other side never
        // sets its own CurTimeCostSpecified, so "not sent" stays distinguishable from 0.
        if(message.CurTimeCostSpecified) {
            // WriteInt32 uses plain varint encoding, so a negative value is sign-extended and
            // costs ten bytes, while 0 to 127 cost one.
            int curTimeCost = message.CurTimeCost;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(curTimeCost, writer);
        }
        // Repeated field 3 is written unpacked, with a header before every element. For the list
        // [5, 7] the bytes are header 24, 5, header 24, 7. A null list and an empty list both
        // produce nothing.
        List<int> rewardItemIds = message.RewardItemId;
        if(rewardItemIds != null) {
            foreach(int rewardItemId in rewardItemIds) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(rewardItemId, writer);
            }
        }
        // RewardItemCount goes out as its own field 4, after all of field 3. The two lists are
        // written independently, and their lengths are not compared here.
        List<int> rewardItemCounts = message.RewardItemCount;
        if(rewardItemCounts != null) {
            foreach(int rewardItemCount in rewardItemCounts) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(rewardItemCount, writer);
            }
        }
        // CombatEvaluate, LestTimeCost and BossRewardItem follow the same optional pattern, each
        // gated by its own flag.
        if(message.CombatEvaluateSpecified) {
            int combatEvaluate = message.CombatEvaluate;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(combatEvaluate, writer);
        }
        if(message.LestTimeCostSpecified) {
            int lestTimeCost = message.LestTimeCost;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(lestTimeCost, writer);
        }
        if(message.BossRewardItemSpecified) {
            int bossRewardItem = message.BossRewardItem;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(bossRewardItem, writer);
        }
        // CopySceneId is written whether or not it was ever set, so a receiver cannot tell an
        // unset id from id 0.
        int copySceneId = message.CopySceneId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(copySceneId, writer);
        bool isFirstVictory = message.IsFirstVictory;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isFirstVictory, writer);
        // Exp is a long written as a varint. Values up to 127 take one byte, and a negative value
        // takes ten.
        long exp = message.Exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(exp, writer);
        // The optional fields 11 to 14 use the same flag-gated pattern as fields 2 and 5 to 7.
        if(message.IsWinSpecified) {
            bool isWin = message.IsWin;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isWin, writer);
        }
        if(message.CopySceneParamSpecified) {
            int copySceneParam = message.CopySceneParam;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(copySceneParam, writer);
        }
        if(message.CopySceneTypeSpecified) {
            int copySceneType = message.CopySceneType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(copySceneType, writer);
        }
        if(message.LastJLCSbaseIdSpecified) {
            int lastJLCSbaseId = message.LastJLCSbaseId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(lastJLCSbaseId, writer);
        }
        // Field 15 bools are unpacked like fields 3 and 4. Tag (15 << 3) | 0 = 120 still fits in
        // one byte, so each element costs two bytes.
        List<bool> rewardItemBinds = message.RewardItemBind;
        if(rewardItemBinds != null) {
            foreach(bool rewardItemBind in rewardItemBinds) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(rewardItemBind, writer);
            }
        }
        // Field 16 is the first with a two-byte header: (16 << 3) | 0 = 128, encoded as the varint
        // bytes 0x80 0x01.
        if(message.TotalDamageSpecified) {
            long totalDamage = message.TotalDamage;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(totalDamage, writer);
        }
        if(message.PingJiSpecified) {
            int pingJi = message.PingJi;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(pingJi, writer);
        }
        // Re-emits the raw bytes of any fields that Read stored as extension data. Because this
        // call comes last, those fields follow every known field.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)message), writer);
    }

    /// <summary>
    /// Deserializes into the passed message, or into a new one if it is null. When merging into an
    /// existing instance, properties absent from the stream keep their old values, and a scalar
    /// seen twice ends with the later value.
    /// </summary>
    private static Shark.GC_CopySceneEnd Read(Shark.GC_CopySceneEnd message, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may
        // arrive in any order, not only the order Write uses.
        while((field = reader.ReadFieldHeader()) > 0) {
            // The nested inequality tests act as a switch on the field number. Fields 1 to 17 each
            // reach their own else branch, and every other number falls through to the innermost
            // block.
            if(field != 1) {
                if(field != 2) {
                    if(field != 3) {
                        if(field != 4) {
                            if(field != 5) {
                                if(field != 6) {
                                    if(field != 7) {
                                        if(field != 8) {
                                            if(field != 9) {
                                                if(field != 10) {
                                                    if(field != 11) {
                                                        if(field != 12) {
                                                            if(field != 13) {
                                                                if(field != 14) {
                                                                    if(field != 15) {
                                                                        if(field != 16) {
                                                                            if(field != 17) {
                                                                                // The message is created only when a field actually
                                                                                // arrives. NoteObject registers it with the reader
                                                                                // so that the reader can resolve later references to
                                                                                // this instance.
                                                                                if(message == null) {
                                                                                    Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                                                                    global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                                                                    message = created;
                                                                                }
                                                                                // Any unrecognised field is consumed here, and its
                                                                                // bytes are kept on the message instead of being
                                                                                // dropped, so a later Write can reproduce it.
                                                                                reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                                                                            } else {
                                                                                if(message == null) {
                                                                                    Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                                                                    global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                                                                    message = created;
                                                                                }
                                                                                // Setting PingJiSpecified alongside the value makes
                                                                                // a later Write emit field 17 again, even when the
                                                                                // received value is 0.
                                                                                int pingJi = reader.ReadInt32();
                                                                                message.PingJi = pingJi;
                                                                                message.PingJiSpecified = true;
                                                                            }
                                                                        } else {
                                                                            if(message == null) {
                                                                                Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                                                                global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                                                                message = created;
                                                                            }
                                                                            long totalDamage = reader.ReadInt64();
                                                                            message.TotalDamage = totalDamage;
                                                                            message.TotalDamageSpecified = true;
                                                                        }
                                                                    } else {
                                                                        if(message == null) {
                                                                            Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                                                            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                                                            message = created;
                                                                        }
                                                                        // RewardItemBind values are added to this list one
                                                                        // element at a time, whichever of the two encodings
                                                                        // below the sender used.
                                                                        List<bool> rewardItemBinds = message.RewardItemBind;
                                                                        if(rewardItemBinds == null) {
                                                                            rewardItemBinds = new List<bool>();
                                                                        }
                                                                        // Protobuf allows repeated scalars to be packed or
                                                                        // unpacked, and this branch takes the unpacked case.
                                                                        // After each value, TryReadFieldHeader consumes the
                                                                        // next header only if it has the same field number.
                                                                        // For the headers 15, 15, 16, two bools are added
                                                                        // here and field 16 is left for the outer loop.
                                                                        if(reader.WireType != global::ProtoBuf.WireType.String) {
                                                                            int fieldNumber = reader.FieldNumber;
                                                                            do {
                                                                                rewardItemBinds.Add(reader.ReadBoolean());
                                                                            } while(reader.TryReadFieldHeader(fieldNumber));
                                                                        } else {
                                                                            // In the packed case the field is one
                                                                            // length-delimited block. StartSubItem limits
                                                                            // reading to that length, and HasSubValue stays true
                                                                            // while bytes remain. For length 3 with bytes 1, 0,
                                                                            // 1 the values added are true, false, true.
                                                                            // EndSubItem must follow to restore the outer
                                                                            // position.
                                                                            SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                                                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                                                                                rewardItemBinds.Add(reader.ReadBoolean());
                                                                            }
                                                                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                                        }
                                                                    }
                                                                } else {
                                                                    if(message == null) {
                                                                        Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                                                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                                                        message = created;
                                                                    }
                                                                    // Sets LastJLCSbaseIdSpecified so that this optional
                                                                    // field round-trips through Write.
                                                                    int lastJLCSbaseId = reader.ReadInt32();
                                                                    message.LastJLCSbaseId = lastJLCSbaseId;
                                                                    message.LastJLCSbaseIdSpecified = true;
                                                                }
                                                            } else {
                                                                if(message == null) {
                                                                    Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                                                    global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                                                    message = created;
                                                                }
                                                                // CopySceneType, and CopySceneParam below, follow
                                                                // the same read-then-flag pattern as the other
                                                                // optional ints.
                                                                int copySceneType = reader.ReadInt32();
                                                                message.CopySceneType = copySceneType;
                                                                message.CopySceneTypeSpecified = true;
                                                            }
                                                        } else {
                                                            if(message == null) {
                                                                Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                                                global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                                                message = created;
                                                            }
                                                            int copySceneParam = reader.ReadInt32();
                                                            message.CopySceneParam = copySceneParam;
                                                            message.CopySceneParamSpecified = true;
                                                        }
                                                    } else {
                                                        if(message == null) {
                                                            Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                                            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                                            message = created;
                                                        }
                                                        // IsWin is optional, so a received false still sets
                                                        // IsWinSpecified and is written back out.
                                                        bool isWin = reader.ReadBoolean();
                                                        message.IsWin = isWin;
                                                        message.IsWinSpecified = true;
                                                    }
                                                } else {
                                                    if(message == null) {
                                                        Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                                        message = created;
                                                    }
                                                    // Exp has no Specified flag, so only the value is
                                                    // stored. Write emits it in every case.
                                                    long exp = reader.ReadInt64();
                                                    message.Exp = exp;
                                                }
                                            } else {
                                                if(message == null) {
                                                    Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                                    global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                                    message = created;
                                                }
                                                // IsFirstVictory is stored without a flag, matching
                                                // its unconditional write.
                                                bool isFirstVictory = reader.ReadBoolean();
                                                message.IsFirstVictory = isFirstVictory;
                                            }
                                        } else {
                                            if(message == null) {
                                                Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                                global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                                message = created;
                                            }
                                            // CopySceneId is likewise stored without a flag.
                                            int copySceneId = reader.ReadInt32();
                                            message.CopySceneId = copySceneId;
                                        }
                                    } else {
                                        if(message == null) {
                                            Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                            message = created;
                                        }
                                        // BossRewardItem, LestTimeCost and CombatEvaluate in the
                                        // next branches each set their own Specified flag.
                                        int bossRewardItem = reader.ReadInt32();
                                        message.BossRewardItem = bossRewardItem;
                                        message.BossRewardItemSpecified = true;
                                    }
                                } else {
                                    if(message == null) {
                                        Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                        message = created;
                                    }
                                    int lestTimeCost = reader.ReadInt32();
                                    message.LestTimeCost = lestTimeCost;
                                    message.LestTimeCostSpecified = true;
                                }
                            } else {
                                if(message == null) {
                                    Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                    global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                    message = created;
                                }
                                int combatEvaluate = reader.ReadInt32();
                                message.CombatEvaluate = combatEvaluate;
                                message.CombatEvaluateSpecified = true;
                            }
                        } else {
                            if(message == null) {
                                Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                                global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                                message = created;
                            }
                            // Field 4 uses the same two-encoding handling as field 15, reading
                            // Int32 values instead of bools.
                            List<int> rewardItemCounts = message.RewardItemCount;
                            if(rewardItemCounts == null) {
                                rewardItemCounts = new List<int>();
                            }
                            // This is the unpacked path: consecutive field-4 headers are consumed
                            // in one pass.
                            if(reader.WireType != global::ProtoBuf.WireType.String) {
                                int fieldNumber = reader.FieldNumber;
                                do {
                                    rewardItemCounts.Add(reader.ReadInt32());
                                } while(reader.TryReadFieldHeader(fieldNumber));
                            } else {
                                // This is the packed path: every varint inside the length-prefixed
                                // block is added.
                                SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                                    rewardItemCounts.Add(reader.ReadInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            }
                        }
                    } else {
                        if(message == null) {
                            Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                            message = created;
                        }
                        // Field 3 item ids are handled exactly like the counts in field 4.
                        List<int> rewardItemIds = message.RewardItemId;
                        if(rewardItemIds == null) {
                            rewardItemIds = new List<int>();
                        }
                        if(reader.WireType != global::ProtoBuf.WireType.String) {
                            int fieldNumber = reader.FieldNumber;
                            do {
                                rewardItemIds.Add(reader.ReadInt32());
                            } while(reader.TryReadFieldHeader(fieldNumber));
                        } else {
                            SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                                rewardItemIds.Add(reader.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                    }
                } else {
                    if(message == null) {
                        Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                        message = created;
                    }
                    // CurTimeCost sets its flag, so a received value of 0 survives a round trip.
                    int curTimeCost = reader.ReadInt32();
                    message.CurTimeCost = curTimeCost;
                    message.CurTimeCostSpecified = true;
                }
            } else {
                if(message == null) {
                    Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
                    global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                    message = created;
                }
                // IsSuccess has no flag and is stored as received.
                bool isSuccess = reader.ReadBoolean();
                message.IsSuccess = isSuccess;
            }
        }
        // If the stream held no fields at all, for example an empty payload, a fresh message is
        // still created and noted, so the caller never gets null back.
        if(message == null) {
            Shark.GC_CopySceneEnd created = new Shark.GC_CopySceneEnd();
            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
            message = created;
        }
        return message;
    }


    /// <summary>
    /// GC_CopySceneFinish declares no fields, so its only output is retained extension data. An
    /// instance without any produces zero bytes.
    /// </summary>
    private static void Write(Shark.GC_CopySceneFinish message, ProtoWriter writer) {
        if(message.GetType() != typeof(Shark.GC_CopySceneFinish)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_CopySceneFinish), message.GetType());
        }
        // Without this call, unknown fields kept by Read would be lost on re-serialization.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)message), writer);
    }

    /// <summary>
    /// Every incoming field is unknown to this type and is stored whole as extension data on the
    /// message.
    /// </summary>
    private static Shark.GC_CopySceneFinish Read(Shark.GC_CopySceneFinish message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            // Creation happens inside the loop only when the first field arrives. An empty stream
            // falls to the creation after the loop.
            if(message == null) {
                Shark.GC_CopySceneFinish created = new Shark.GC_CopySceneFinish();
                global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                message = created;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
        }
        if(message == null) {
            Shark.GC_CopySceneFinish created = new Shark.GC_CopySceneFinish();
            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
            message = created;
        }
        return message;
    }


    /// <summary>
    /// Serializes GC_CopySceneStart. StartTime is field 1 and written on every call; SceneClassId
    /// and TowerId are optional fields 2 and 3.
    /// </summary>
    private static void Write(Shark.GC_CopySceneStart message, ProtoWriter writer) {
        if(message.GetType() != typeof(Shark.GC_CopySceneStart)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_CopySceneStart), message.GetType());
        }
        long startTime = message.StartTime;
        // Tag 8, followed by StartTime as a 64-bit varint.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(startTime, writer);
        // SceneClassId and TowerId are written only when flagged, so Read can leave their flags
        // false when they are absent.
        if(message.SceneClassIdSpecified) {
            int sceneClassId = message.SceneClassId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(sceneClassId, writer);
        }
        if(message.TowerIdSpecified) {
            int towerId = message.TowerId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(towerId, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)message), writer);
    }

    /// <summary>
    /// Reads GC_CopySceneStart with the same dispatch as the larger messages: field 1 to StartTime,
    /// 2 and 3 to the flagged ints, anything else to extension data.
    /// </summary>
    private static Shark.GC_CopySceneStart Read(Shark.GC_CopySceneStart message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(field != 1) {
                if(field != 2) {
                    if(field != 3) {
                        if(message == null) {
                            Shark.GC_CopySceneStart created = new Shark.GC_CopySceneStart();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                            message = created;
                        }
                        // Unknown fields are preserved so that Write can append them back.
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                    } else {
                        if(message == null) {
                            Shark.GC_CopySceneStart created = new Shark.GC_CopySceneStart();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                            message = created;
                        }
                        // TowerId and its flag are set together.
                        int towerId = reader.ReadInt32();
                        message.TowerId = towerId;
                        message.TowerIdSpecified = true;
                    }
                } else {
                    if(message == null) {
                        Shark.GC_CopySceneStart created = new Shark.GC_CopySceneStart();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                        message = created;
                    }
                    int sceneClassId = reader.ReadInt32();
                    message.SceneClassId = sceneClassId;
                    message.SceneClassIdSpecified = true;
                }
            } else {
                if(message == null) {
                    Shark.GC_CopySceneStart created = new Shark.GC_CopySceneStart();
                    global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                    message = created;
                }
                // StartTime is stored without a flag, matching its unconditional write.
                long startTime = reader.ReadInt64();
                message.StartTime = startTime;
            }
        }
        if(message == null) {
            Shark.GC_CopySceneStart created = new Shark.GC_CopySceneStart();
            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
            message = created;
        }
        return message;
    }


    /// <summary>
    /// Serializes GC_CopySceneSuccess. LeftSeconds in field 2 is unconditional; CopySceneId in
    /// field 1 and CardId in field 3 depend on their flags, and the numeric write order is kept.
    /// </summary>
    private static void Write(Shark.GC_CopySceneSuccess message, ProtoWriter writer) {
        if(message.GetType() != typeof(Shark.GC_CopySceneSuccess)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_CopySceneSuccess), message.GetType());
        }
        if(message.CopySceneIdSpecified) {
            int copySceneId = message.CopySceneId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(copySceneId, writer);
        }
        // LeftSeconds goes out even at 0, so the receiver always gets a value for it.
        int leftSeconds = message.LeftSeconds;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(leftSeconds, writer);
        if(message.CardIdSpecified) {
            int cardId = message.CardId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(cardId, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)message), writer);
    }

    /// <summary>
    /// Reads GC_CopySceneSuccess: field 1 is CopySceneId, 2 is LeftSeconds, 3 is CardId, and
    /// anything else is kept as extension data.
    /// </summary>
    private static Shark.GC_CopySceneSuccess Read(Shark.GC_CopySceneSuccess message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(field != 1) {
                if(field != 2) {
                    if(field != 3) {
                        if(message == null) {
                            Shark.GC_CopySceneSuccess created = new Shark.GC_CopySceneSuccess();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                            message = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                    } else {
                        if(message == null) {
                            Shark.GC_CopySceneSuccess created = new Shark.GC_CopySceneSuccess();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                            message = created;
                        }
                        // CardId sets CardIdSpecified so that Write emits it again.
                        int cardId = reader.ReadInt32();
                        message.CardId = cardId;
                        message.CardIdSpecified = true;
                    }
                } else {
                    if(message == null) {
                        Shark.GC_CopySceneSuccess created = new Shark.GC_CopySceneSuccess();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                        message = created;
                    }
                    // LeftSeconds has no flag and is simply overwritten.
                    int leftSeconds = reader.ReadInt32();
                    message.LeftSeconds = leftSeconds;
                }
            } else {
                if(message == null) {
                    Shark.GC_CopySceneSuccess created = new Shark.GC_CopySceneSuccess();
                    global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                    message = created;
                }
                // CopySceneId from field 1 sets its flag, even though a value of 0 is
                // indistinguishable from the default.
                int copySceneId = reader.ReadInt32();
                message.CopySceneId = copySceneId;
                message.CopySceneIdSpecified = true;
            }
        }
        if(message == null) {
            Shark.GC_CopySceneSuccess created = new Shark.GC_CopySceneSuccess();
            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
            message = created;
        }
        return message;
    }


    /// <summary>
    /// Serializes GC_CradXunBao_Ret. Type is field 1 and unconditional; ItemId and ItemCount are
    /// unpacked repeated fields 2 and 3, each element with its own header.
    /// </summary>
    private static void Write(Shark.GC_CradXunBao_Ret message, ProtoWriter writer) {
        if(message.GetType() != typeof(Shark.GC_CradXunBao_Ret)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_CradXunBao_Ret), message.GetType());
        }
        int type = message.Type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        // Item ids are written as a run of field-2 entries. A null list is skipped entirely.
        List<int> itemIds = message.ItemId;
        if(itemIds != null) {
            foreach(int itemId in itemIds) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
            }
        }
        // Counts follow as field 3, and this method does not check that they line up with the ids
        // by index.
        List<int> itemCounts = message.ItemCount;
        if(itemCounts != null) {
            foreach(int itemCount in itemCounts) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(itemCount, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)message), writer);
    }

    /// <summary>
    /// Reads GC_CradXunBao_Ret. Both repeated fields accept the packed and unpacked encodings, and
    /// any other field number becomes extension data.
    /// </summary>
    private static Shark.GC_CradXunBao_Ret Read(Shark.GC_CradXunBao_Ret message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(field != 1) {
                if(field != 2) {
                    if(field != 3) {
                        if(message == null) {
                            Shark.GC_CradXunBao_Ret created = new Shark.GC_CradXunBao_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                            message = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                    } else {
                        if(message == null) {
                            Shark.GC_CradXunBao_Ret created = new Shark.GC_CradXunBao_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                            message = created;
                        }
                        // Field 3 counts: unpacked runs are drained with TryReadFieldHeader,
                        // packed blocks with HasSubValue.
                        List<int> itemCounts = message.ItemCount;
                        if(itemCounts == null) {
                            itemCounts = new List<int>();
                        }
                        if(reader.WireType != global::ProtoBuf.WireType.String) {
                            int fieldNumber = reader.FieldNumber;
                            do {
                                itemCounts.Add(reader.ReadInt32());
                            } while(reader.TryReadFieldHeader(fieldNumber));
                        } else {
                            // The sub-item token must be passed to EndSubItem, or the reader stays
                            // confined to the packed block.
                            SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                                itemCounts.Add(reader.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                    }
                } else {
                    if(message == null) {
                        Shark.GC_CradXunBao_Ret created = new Shark.GC_CradXunBao_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                        message = created;
                    }
                    // Field 2 ids use the identical two-path handling.
                    List<int> itemIds = message.ItemId;
                    if(itemIds == null) {
                        itemIds = new List<int>();
                    }
                    if(reader.WireType != global::ProtoBuf.WireType.String) {
                        // Remembering the field number lets TryReadFieldHeader stop at the first
                        // header of a different field.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            itemIds.Add(reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                            itemIds.Add(reader.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
            } else {
                if(message == null) {
                    Shark.GC_CradXunBao_Ret created = new Shark.GC_CradXunBao_Ret();
                    global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
                    message = created;
                }
                // Type is stored without a flag, matching the unconditional write of field 1.
                int type = reader.ReadInt32();
                message.Type = type;
            }
        }
        if(message == null) {
            Shark.GC_CradXunBao_Ret created = new Shark.GC_CradXunBao_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(((object)created), reader);
            message = created;
        }
        return message;
    }


    /// <summary>
    /// Serializes GC_Create_GroupPoint. Fields 1 to 7 are written on every call: four varint ints
    /// and three floats in between. OwnerList is unpacked repeated field 8, and LifeTime and
    /// BattleCamp are optional fields 9 and 10.
    /// </summary>
    private static void Write(Shark.GC_Create_GroupPoint message, ProtoWriter writer) {
        if(message.GetType() != typeof(Shark.GC_Create_GroupPoint)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_Create_GroupPoint), message.GetType());
        }
        // ObjId, GroupPointId and SceneGroupPointId are plain Int32 varints under tags 8, 16 and
        // 24.
        int objId = message.ObjId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(objId, writer);
        int groupPointId = message.GroupPointId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(groupPointId, writer);
        int sceneGroupPointId = message.SceneGroupPointId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(sceneGroupPointId, writer);
        float posX = message.PosX;
        // Floats use wire type Fixed32: tag (4 << 3) | 5 = 37, then exactly four bytes of IEEE
        // single precision. PosX therefore costs five bytes whatever its value.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(posX, writer);
        float posZ = message.PosZ;
        // PosZ gets tag (5 << 3) | 5 = 45, with the same fixed four-byte payload.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(posZ, writer);
        float faceDir = message.FaceDir;
        // FaceDir gets tag (6 << 3) | 5 = 53.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(faceDir, writer);
        // ModelId goes back to varint encoding under tag 56.
        int modelId = message.ModelId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(modelId, writer);
        // Each owner entry gets its own field-8 header. A null OwnerList writes no field-8 entries
        // at all.
        List<int> owners = message.OwnerList;
        if(owners != null) {
            foreach(int owner in owners) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(owner, writer);
            }
        }
        // LifeTime is a long, written as an Int64 varint only when flagged.
        if(message.LifeTimeSpecified) {
            long lifeTime = message.LifeTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(lifeTime, writer);
        }
        // BattleCamp, field 10, is emitted only when BattleCampSpecified is true.
        if(message.BattleCampSpecified) {
            int battleCamp = message.BattleCamp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(battleCamp, writer);
        }
        // Retained unknown fields are appended after field 10.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)message), writer);
    }

}
