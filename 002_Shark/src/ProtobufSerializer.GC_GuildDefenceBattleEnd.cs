/*
 * Serializes GC_GuildDefenceBattleEnd to and from the protobuf wire format with protobuf-net.
 * Write emits fields 1 to 4 every time and fields 5 and 6 with one header per list element. Fields
 * 7 and 8 are sent only when their Specified flags are set, and any unknown fields carried on the
 * instance follow at the end. Read loops over field headers and merges values into a passed or
 * newly created instance. It accepts fields 5 and 6 in packed or unpacked form and sets the flags
 * for fields 7 and 8 so that a later Write sends them again.
 */
using System;
using System.Collections.Generic;
using Shark;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        static void Write(Shark.GC_GuildDefenceBattleEnd instance, ProtoWriter dest)
        {
            // Rejects any subtype through ThrowUnexpectedSubtype; instance must be non-null since
            // GetType is called on it first.
            if ((object)instance.GetType() != typeof(Shark.GC_GuildDefenceBattleEnd)) ThrowUnexpectedSubtype(typeof(Shark.GC_GuildDefenceBattleEnd), instance.GetType());
            
            {
                int val = instance.Point;
                // Point is always sent, so a value of 0 still costs two bytes: header 0x08 then
                // 0x00.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            
            {
                long val = instance.AddExp;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
            
            {
                long val = instance.RewardExp;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
            
            {
                int val = instance.KillCount;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // A null list writes nothing; each element gets its own field 5 header, which is the
            // unpacked form, so a list of {10, 20} becomes 0x28 0x0A 0x28 0x14.
            if (instance.ItemId != null) foreach (int val2 in instance.ItemId)
            {
                {
                    int val = val2;
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            } // foreach (int val2 ...
            // ItemCount goes out as a separate repeated field 6 after every ItemId element; the
            // two lists are written independently, with no check that their lengths agree.
            if (instance.ItemCount != null) foreach (int val2 in instance.ItemCount)
            {
                {
                    int val = val2;
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            } // foreach (int val2 ...
            // Fields 7 and 8 are optional: when the flag is false the value is not sent at all,
            // and a reader sees the field as absent rather than as 0.
            if (instance.AddYuanShenExpSpecified)
            {
                long val = instance.AddYuanShenExp;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.RewardYuanShenExpSpecified)
            {
                long val = instance.RewardYuanShenExp;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        } // void Write(GC_GuildDefenceBattleEnd...


        /// <summary>
        /// Fields 1 to 6 have no Specified flags, so reading them only overwrites values; a passed
        /// instance keeps its old values for any of those fields missing from the stream.
        /// </summary>
        static Shark.GC_GuildDefenceBattleEnd Read(Shark.GC_GuildDefenceBattleEnd instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceBattleEnd newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceBattleEnd(), source); instance = newItem; }
                            int value = source.ReadInt32(); instance.Point = value;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceBattleEnd newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceBattleEnd(), source); instance = newItem; }
                            long value = source.ReadInt64(); instance.AddExp = value;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceBattleEnd newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceBattleEnd(), source); instance = newItem; }
                            long value = source.ReadInt64(); instance.RewardExp = value;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceBattleEnd newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceBattleEnd(), source); instance = newItem; }
                            int value = source.ReadInt32(); instance.KillCount = value;
                            break;
                        }
                    case 5:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceBattleEnd newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceBattleEnd(), source); instance = newItem; }
                            List<int> itemIdList = instance.ItemId;
                            if (itemIdList == null) itemIdList = new List<int>();
                            // Accepts either encoding, whatever form Write uses: a
                            // length-delimited block holds packed varints, and any other wire type
                            // means one value per header.
                            if (source.WireType == WireType.String)
                            {
                                // HasSubValue reads varints until the block length is used up, and
                                // EndSubItem then returns the reader to the outer message.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source)) itemIdList.Add(source.ReadInt32());
                                ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // Reads the value under the header already taken, then continues
                                // while the next header is field 5 again; a field between them
                                // stops the loop, and a later field 5 comes back here and appends.
                                do itemIdList.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNumber));
                            }
                            break;
                        }
                    case 6:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceBattleEnd newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceBattleEnd(), source); instance = newItem; }
                            List<int> itemCountList = instance.ItemCount;
                            if (itemCountList == null) itemCountList = new List<int>();
                            if (source.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source)) itemCountList.Add(source.ReadInt32());
                                ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // Field 6 follows the same scheme as field 5, so the two lists
                                // fill independently of each other.
                                do itemCountList.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNumber));
                            }
                            break;
                        }
                    case 7:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceBattleEnd newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceBattleEnd(), source); instance = newItem; }
                            long value = source.ReadInt64(); instance.AddYuanShenExp = value;
                            // Marking the flag here lets a decoded AddYuanShenExp survive a later
                            // Write, which checks the flag before sending field 7.
                            instance.AddYuanShenExpSpecified = true;
                            break;
                        }
                    case 8:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceBattleEnd newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceBattleEnd(), source); instance = newItem; }
                            long value = source.ReadInt64(); instance.RewardYuanShenExp = value;
                            instance.RewardYuanShenExpSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceBattleEnd newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceBattleEnd(), source); instance = newItem; }
                            // Unknown fields are stored on the instance, and Write emits them
                            // again through ProtoWriter.AppendExtensionData.
                            source.AppendExtensionData(instance);
                            break;
                        }
                } // switch(fieldNumber)
            } // while ((fieldNumber = source.ReadFieldHeader()) > 0)

            // Returns a newly constructed object when the stream held no fields and no instance
            // was given.
            if (instance == null) { Shark.GC_GuildDefenceBattleEnd newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceBattleEnd(), source); instance = newItem; }
            return instance;
        } // Read(GC_GuildDefenceBattleEnd...
    } // class ProtobufSerializer : TypeModel
