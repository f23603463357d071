/*
 * Decodes a GC_GuildBattlePoint message from a protobuf-net ProtoReader by reading field headers
 * until none are left and sending each field number to a case that stores the decoded value.
 * Scalar fields also set their matching Specified flag, so later code can tell a value that
 * arrived from one that was only defaulted. Field 8 is a repeated integer accepted in both packed
 * and unpacked form. Unknown field numbers are kept as extension data on the instance. The
 * instance is created on first need, so a caller may pass null or an existing object to merge
 * into.
 */
using System;
using System.Collections.Generic;
using Shark;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Returns the passed instance with the stream's fields written over it, or a new one when
        /// null was passed; fields absent from the stream keep whatever values and Specified flags
        /// the passed instance already had.
        /// </summary>
        static Shark.GC_GuildBattlePoint Read(Shark.GC_GuildBattlePoint instance, ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader yields 0 at the end of the message, which ends the loop; each
            // positive result is the number of a field whose value has not been read yet, so every
            // case must consume exactly that value.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // Each case creates the object when needed and records it with the
                            // reader through NoteObject before assigning to it; the guard repeats
                            // in every case because any field may be the first one in the stream.
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            int value = source.ReadInt32(); instance.RedPoint = value;
                            // The flag is set only here, so a RedPoint of 0 read from the wire
                            // still counts as specified, while a message that omits field 1 leaves
                            // the flag as it was.
                            instance.RedPointSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            int value = source.ReadInt32(); instance.BluePoint = value;
                            instance.BluePointSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            int value = source.ReadInt32(); instance.MaxPoint = value;
                            instance.MaxPointSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            // RedGuild, BlueGuild and EndTime are read as 64-bit varints; the
                            // other numeric fields are read as 32-bit.
                            long value = source.ReadInt64(); instance.RedGuild = value;
                            instance.RedGuildSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            long value = source.ReadInt64(); instance.BlueGuild = value;
                            instance.BlueGuildSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            int value = source.ReadInt32(); instance.RedCount = value;
                            instance.RedCountSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            int value = source.ReadInt32(); instance.BlueCount = value;
                            instance.BlueCountSpecified = true;
                            break;
                        }
                    case 8:
                        {
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            List<int> groupList = instance.GroupList;
                            if (groupList == null) groupList = new List<int>();
                            // WireType.String means the values come packed into one
                            // length-delimited block; any other wire type means each value carries
                            // its own header.
                            if (source.WireType == WireType.String)
                            {
                                // Inside the sub-item, HasSubValue stays true until the block's
                                // declared length is used up, so a packed block of three varints
                                // adds three entries; EndSubItem must follow to return the reader
                                // to the enclosing message.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source)) groupList.Add(source.ReadInt32());
                                ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // The do-while reads the value whose header was already taken,
                                // then TryReadFieldHeader takes the next header only when it is
                                // field 8 again, so consecutive repeats are read in one pass; if
                                // another field comes between them, a later field 8 re-enters this
                                // case and appends more.
                                do groupList.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNumber));
                            }
                            break;
                        }
                    case 9:
                        {
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            int value = source.ReadInt32(); instance.RedBaseHp = value;
                            instance.RedBaseHpSpecified = true;
                            break;
                        }
                    case 10:
                        {
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            int value = source.ReadInt32(); instance.BlueBaseHp = value;
                            instance.BlueBaseHpSpecified = true;
                            break;
                        }
                    case 11:
                        {
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            bool value = source.ReadBoolean(); instance.IsBegin = value;
                            instance.IsBeginSpecified = true;
                            break;
                        }
                    case 12:
                        {
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            long value = source.ReadInt64(); instance.EndTime = value;
                            instance.EndTimeSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
                            // Field numbers not handled above are stored in the instance's
                            // extension data instead of being skipped, so a matching Write can
                            // emit them again.
                            source.AppendExtensionData(instance);
                            break;
                        }
                } // switch(fieldNumber)
            } // while ((fieldNumber = source.ReadFieldHeader()) > 0)

            // Reached with null only when the stream held no fields and no instance was passed; an
            // empty message therefore yields a newly constructed object, never null.
            if (instance == null) { Shark.GC_GuildBattlePoint newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBattlePoint(), source); instance = newItem; }
            return instance;
        } // Read(GC_GuildBattlePoint...
    } // class ProtobufSerializer : TypeModel
