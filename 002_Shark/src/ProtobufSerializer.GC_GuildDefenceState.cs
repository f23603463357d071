/*
 * Converts GC_GuildDefenceState between its object form and the protobuf wire format through
 * protobuf-net. Every scalar field is optional: Write sends a field only when its Specified flag
 * is set, and Read sets that flag whenever the field arrives, so a decoded message that is written
 * again sends the same scalar fields. The three repeated fields are FlagHp as integers and
 * FlagPosX and FlagPosZ as floats. They are written with one header per element and read in either
 * packed or unpacked form. Unknown fields that Read stores as extension data are appended again at
 * the end of Write.
 */
using System;
using System.Collections.Generic;
using Shark;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Emits fields in ascending number order, 1 through 12, and then the extension data.
        /// </summary>
        static void Write(Shark.GC_GuildDefenceState instance, ProtoWriter dest)
        {
            // Rejects subtypes; instance must be non-null because GetType is called on it.
            if ((object)instance.GetType() != typeof(Shark.GC_GuildDefenceState)) ThrowUnexpectedSubtype(typeof(Shark.GC_GuildDefenceState), instance.GetType());
            // A false NeedOpenUI is still sent when its flag is set, as 0x08 0x00, so a reader can
            // tell an explicit false from an absent field.
            if (instance.NeedOpenUISpecified)
            {
                bool val = instance.NeedOpenUI;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
            if (instance.StateSpecified)
            {
                int val = instance.State;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.NextTimeSpecified)
            {
                long val = instance.NextTime;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.SpecialNextTimeSpecified)
            {
                long val = instance.SpecialNextTime;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.PointSpecified)
            {
                int val = instance.Point;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.KillCountSpecified)
            {
                int val = instance.KillCount;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // FlagHp entries each get a field 7 varint header with tag byte 0x38; a null list and
            // an empty list both send nothing.
            if (instance.FlagHp != null) foreach (int val2 in instance.FlagHp)
            {
                {
                    int val = val2;
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            } // foreach (int val2 ...
            if (instance.FlagPosX != null) foreach (float val3 in instance.FlagPosX)
            {
                {
                    float val = val3;
                    // Floats use the Fixed32 wire type with four little-endian bytes each, so one
                    // field 8 element takes five bytes: tag 0x45 followed by the value.
                    ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(val, dest);
                }
            } // foreach (float val3 ...
            // FlagPosZ follows all of FlagPosX as field 9 with tag 0x4D; the lists are written
            // independently, with no check that their counts match.
            if (instance.FlagPosZ != null) foreach (float val3 in instance.FlagPosZ)
            {
                {
                    float val = val3;
                    ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(val, dest);
                }
            } // foreach (float val3 ...
            if (instance.AddExpSpecified)
            {
                long val = instance.AddExp;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.IsCheckBeginSpecified)
            {
                bool val = instance.IsCheckBegin;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
            if (instance.YuanShenExpSpecified)
            {
                long val = instance.YuanShenExp;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
            // Appended last, so unknown fields captured by Read come after the known ones.
            ProtoWriter.AppendExtensionData(instance, dest);
        } // void Write(GC_GuildDefenceState...


        /// <summary>
        /// Merges into the given instance or a newly created one; scalar fields missing from the
        /// stream keep their old values and flags.
        /// </summary>
        static Shark.GC_GuildDefenceState Read(Shark.GC_GuildDefenceState instance, ProtoReader source)
        {
            int fieldNumber;
            // Stops when ReadFieldHeader returns 0 at the end of the message; each case must
            // consume the value belonging to the header just read.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The object is created and registered with NoteObject on the first
                            // field seen, whichever case that is.
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            bool value = source.ReadBoolean(); instance.NeedOpenUI = value;
                            instance.NeedOpenUISpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            int value = source.ReadInt32(); instance.State = value;
                            instance.StateSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            long value = source.ReadInt64(); instance.NextTime = value;
                            instance.NextTimeSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            long value = source.ReadInt64(); instance.SpecialNextTime = value;
                            instance.SpecialNextTimeSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            int value = source.ReadInt32(); instance.Point = value;
                            instance.PointSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            int value = source.ReadInt32(); instance.KillCount = value;
                            instance.KillCountSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            List<int> flagHpList = instance.FlagHp;
                            if (flagHpList == null) flagHpList = new List<int>();
                            // Packed integers arrive as one length-delimited block
                            // (WireType.String); anything else is a single unpacked value under
                            // this header.
                            if (source.WireType == WireType.String)
                            {
                                // HasSubValue with WireType.Variant reads varints until the block
                                // length is used up; EndSubItem then returns the reader to the
                                // outer message and must not be skipped.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source)) flagHpList.Add(source.ReadInt32());
                                ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // Takes the value under the current header, then repeats while the
                                // next header is field 7 again; a different field stops the loop,
                                // and a later field 7 re-enters this case.
                                do flagHpList.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNumber));
                            }
                            break;
                        }
                    case 8:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            List<float> flagPosXList = instance.FlagPosX;
                            if (flagPosXList == null) flagPosXList = new List<float>();
                            // Floats use the same scheme, read with Fixed32 instead of varints, so
                            // a packed block of 12 bytes holds three 4-byte values.
                            if (source.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Fixed32, source)) flagPosXList.Add(source.ReadSingle());
                                ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // In unpacked form each float arrives with its own Fixed32 header,
                                // and consecutive field 8 headers are consumed in this loop.
                                do flagPosXList.Add(source.ReadSingle()); while (source.TryReadFieldHeader(fieldNumber));
                            }
                            break;
                        }
                    case 9:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            List<float> flagPosZList = instance.FlagPosZ;
                            if (flagPosZList == null) flagPosZList = new List<float>();
                            if (source.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Fixed32, source)) flagPosZList.Add(source.ReadSingle());
                                ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // Field 9 is read exactly like field 8, filling the FlagPosZ list.
                                do flagPosZList.Add(source.ReadSingle()); while (source.TryReadFieldHeader(fieldNumber));
                            }
                            break;
                        }
                    case 10:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            long value = source.ReadInt64(); instance.AddExp = value;
                            instance.AddExpSpecified = true;
                            break;
                        }
                    case 11:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            bool value = source.ReadBoolean(); instance.IsCheckBegin = value;
                            // Setting the flag lets Write send IsCheckBegin again even when the
                            // decoded value is false.
                            instance.IsCheckBeginSpecified = true;
                            break;
                        }
                    case 12:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            long value = source.ReadInt64(); instance.YuanShenExp = value;
                            instance.YuanShenExpSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
                            // Unrecognized fields are kept as extension data instead of being
                            // discarded, for Write to append at the end.
                            source.AppendExtensionData(instance);
                            break;
                        }
                } // switch(fieldNumber)
            } // while ((fieldNumber = source.ReadFieldHeader()) > 0)

            // An empty stream with no instance passed yields a newly constructed object, never
            // null.
            if (instance == null) { Shark.GC_GuildDefenceState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDefenceState(), source); instance = newItem; }
            return instance;
        } // Read(GC_GuildDefenceState...
    } // class ProtobufSerializer : TypeModel
