/*
 * Encodes and decodes a group of Shark request messages in the protobuf wire format, with one
 * Write and one Read method per message type. Each Write rejects derived objects, writes the known
 * fields in field-number order as varints, and then writes back any unknown fields that were kept
 * on the object. Each Read loops over field headers until the message ends, creates the object
 * when the first field arrives, stores each known field, and keeps unknown field numbers as
 * extension data. When a message has no bytes at all, Read still returns a new, empty object.
 * Optional fields are paired with a Specified flag: Write checks the flag, and Read sets it.
 */
using Shark;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        #region CG_UnInlayOldGod_Ask
        /// <summary>
        /// Decodes fields 1, 2 and 3 into GodId, Component and Index. When the caller passes an
        /// existing instance, the incoming fields overwrite its values in place. A field that does
        /// not appear in the input keeps whatever value the instance already had.
        /// </summary>
        private static Shark.CG_UnInlayOldGod_Ask Read(Shark.CG_UnInlayOldGod_Ask instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the field number of the header just read. The switch below uses it to pick
            // which property receives the value.
            int num;

            // ReadFieldHeader returns 0 at the end of the input or of the enclosing sub-message,
            // which ends the loop. Valid protobuf field numbers start at 1, so any positive value
            // is a real field.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created only when a field actually arrives, so a
                        // caller-supplied instance is reused as it is. Every case repeats this
                        // check because any field number can come first.
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnInlayOldGod_Ask());
                            // Registers the newly created object with the reader, so that
                            // reference-tracked data seen later in the stream can point back to
                            // it. It runs once per Read, right after creation.
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            // If the same field number appears more than once, each occurrence
                            // overwrites the last. For example, GodId encoded as 4 and then as 9
                            // leaves GodId equal to 9.
                            int __val = source.ReadInt32();
                            instance.GodId = __val;
                        }

                        break;
                    case 2:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnInlayOldGod_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            // Component is set from field 2 on its own; there is no check that it
                            // matches GodId or Index.
                            instance.Component = __val;
                        }

                        break;
                    case 3:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnInlayOldGod_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            // Index comes from field 3; any int32 value is accepted as it stands,
                            // with no range check here.
                            instance.Index = __val;
                        }

                        break;
                    // Reached for every field number other than 1, 2 and 3, including numbers a
                    // newer sender may add.
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnInlayOldGod_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        // Stores the raw bytes of the unrecognised field on the instance instead
                        // of dropping them. A matching Write can then emit them again unchanged.
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            // Covers a zero-length message, where the loop never runs. Without this block, callers
            // would get null instead of an empty object.
            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UnInlayOldGod_Ask());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            // Returns either the caller's instance updated in place or the object created above.
            return instance;
        }
        #endregion

        #region CG_UnLockEquipPos_Ask
        /// <summary>
        /// Serialises field 1 from Index. The instance must not be null, because GetType is called
        /// on it straight away. Index is written unconditionally, so a value of 0 still produces
        /// two bytes on the wire.
        /// </summary>
        private static void Write(Shark.CG_UnLockEquipPos_Ask instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The comparison is exact, so a derived type is rejected. Writing it here would
            // silently drop any fields that the subclass adds.
            if (instance.GetType() != typeof(Shark.CG_UnLockEquipPos_Ask))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UnLockEquipPos_Ask), instance.GetType());
            }
            {
                int __val = instance.Index;
                // Field 1 with varint wire type gives the header byte (1 << 3) | 0 = 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // The value is encoded as a varint. For example, Index 300 becomes the bytes AC
                // 02. A negative int32 is sign-extended to 64 bits and takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            // Extension data goes last, after the known fields. Unknown fields captured by Read
            // therefore come back in the output unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into Index. It follows the same create-on-first-field and extension-data
        /// pattern as the other Read methods.
        /// </summary>
        private static Shark.CG_UnLockEquipPos_Ask Read(Shark.CG_UnLockEquipPos_Ask instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnLockEquipPos_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            instance.Index = __val;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnLockEquipPos_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        // Field numbers other than 1 are kept as extension data, so they can be
                        // written out again.
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UnLockEquipPos_Ask());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UnLockFavEquipPos_Ask
        /// <summary>
        /// Has the same layout as CG_UnLockEquipPos_Ask: field 1 is Index, written every time as a
        /// varint.
        /// </summary>
        private static void Write(Shark.CG_UnLockFavEquipPos_Ask instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UnLockFavEquipPos_Ask))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UnLockFavEquipPos_Ask), instance.GetType());
            }
            {
                int __val = instance.Index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes field 1 into Index. A zero-length input yields a new object whose Index is still
        /// at its default.
        /// </summary>
        private static Shark.CG_UnLockFavEquipPos_Ask Read(Shark.CG_UnLockFavEquipPos_Ask instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnLockFavEquipPos_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            instance.Index = __val;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnLockFavEquipPos_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UnLockFavEquipPos_Ask());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UnLockHunJiangJiBan_Ask
        /// <summary>
        /// Writes Id as field 1. Id is always present on the wire, so 0 cannot be told apart from a
        /// value that was never set.
        /// </summary>
        private static void Write(Shark.CG_UnLockHunJiangJiBan_Ask instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UnLockHunJiangJiBan_Ask))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UnLockHunJiangJiBan_Ask), instance.GetType());
            }
            {
                int __val = instance.Id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into Id. Repeated occurrences of the field overwrite one another, and the
        /// last one wins.
        /// </summary>
        private static Shark.CG_UnLockHunJiangJiBan_Ask Read(Shark.CG_UnLockHunJiangJiBan_Ask instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnLockHunJiangJiBan_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            instance.Id = __val;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnLockHunJiangJiBan_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UnLockHunJiangJiBan_Ask());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UnLockHunJiangShangZhen_Ask
        /// <summary>
        /// Writes Index as field 1 with a varint header. Unknown fields kept from an earlier Read
        /// follow it.
        /// </summary>
        private static void Write(Shark.CG_UnLockHunJiangShangZhen_Ask instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UnLockHunJiangShangZhen_Ask))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UnLockHunJiangShangZhen_Ask), instance.GetType());
            }
            {
                int __val = instance.Index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads Index from field 1. All other field numbers are preserved through
        /// AppendExtensionData.
        /// </summary>
        private static Shark.CG_UnLockHunJiangShangZhen_Ask Read(Shark.CG_UnLockHunJiangShangZhen_Ask instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnLockHunJiangShangZhen_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            instance.Index = __val;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnLockHunJiangShangZhen_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UnLockHunJiangShangZhen_Ask());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UnLockHunJiangUnit_Ask
        /// <summary>
        /// Writes Id as field 1 every time, followed by any stored extension data.
        /// </summary>
        private static void Write(Shark.CG_UnLockHunJiangUnit_Ask instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UnLockHunJiangUnit_Ask))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UnLockHunJiangUnit_Ask), instance.GetType());
            }
            {
                int __val = instance.Id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads Id from field 1. When an existing instance is passed in, it is updated in place.
        /// </summary>
        private static Shark.CG_UnLockHunJiangUnit_Ask Read(Shark.CG_UnLockHunJiangUnit_Ask instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnLockHunJiangUnit_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            instance.Id = __val;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnLockHunJiangUnit_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UnLockHunJiangUnit_Ask());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UnlockingSoulPower
        /// <summary>
        /// UnLockId is optional. It is written only while UnLockIdSpecified is true, so an object
        /// that was never given a value encodes to no bytes at all.
        /// </summary>
        private static void Write(Shark.CG_UnlockingSoulPower instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UnlockingSoulPower))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UnlockingSoulPower), instance.GetType());
            }
            // The flag decides presence, not the value. UnLockId = 0 with the flag set writes 08
            // 00, while any value with the flag cleared writes nothing.
            if (instance.UnLockIdSpecified)
            {
                int __val = instance.UnLockId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into UnLockId and records that the field was present.
        /// </summary>
        private static Shark.CG_UnlockingSoulPower Read(Shark.CG_UnlockingSoulPower instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnlockingSoulPower());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            instance.UnLockId = __val;
                            // Setting the flag here makes the field survive a Read followed by a
                            // Write. Without it, the value would be read and then silently left
                            // out on output.
                            instance.UnLockIdSpecified = true;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnlockingSoulPower());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UnlockingSoulPower());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UnlockLingBao_Ask
        /// <summary>
        /// Writes Id as field 1 every time, even when it is 0.
        /// </summary>
        private static void Write(Shark.CG_UnlockLingBao_Ask instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UnlockLingBao_Ask))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UnlockLingBao_Ask), instance.GetType());
            }
            {
                int __val = instance.Id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into Id. Any other field number is kept as extension data.
        /// </summary>
        private static Shark.CG_UnlockLingBao_Ask Read(Shark.CG_UnlockLingBao_Ask instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnlockLingBao_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            instance.Id = __val;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnlockLingBao_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UnlockLingBao_Ask());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UnlockNewBlood
        /// <summary>
        /// Field 1 comes from tabId and is optional, gated by tabIdSpecified in the same way as
        /// UnLockId above.
        /// </summary>
        private static void Write(Shark.CG_UnlockNewBlood instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UnlockNewBlood))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UnlockNewBlood), instance.GetType());
            }
            // When tabIdSpecified is false, tabId is not written, whatever its value.
            if (instance.tabIdSpecified)
            {
                int __val = instance.tabId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes field 1 into tabId and marks it as specified.
        /// </summary>
        private static Shark.CG_UnlockNewBlood Read(Shark.CG_UnlockNewBlood instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnlockNewBlood());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            instance.tabId = __val;
                            // Records presence, so that a later Write emits tabId again.
                            instance.tabIdSpecified = true;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnlockNewBlood());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UnlockNewBlood());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UnlockOldGod_Ask
        /// <summary>
        /// Writes GodId as field 1 every time. It uses the same field number as GodId in
        /// CG_UnInlayOldGod_Ask, but it is a separate message type.
        /// </summary>
        private static void Write(Shark.CG_UnlockOldGod_Ask instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UnlockOldGod_Ask))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UnlockOldGod_Ask), instance.GetType());
            }
            {
                int __val = instance.GodId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into GodId. A field that repeats overwrites the earlier value.
        /// </summary>
        private static Shark.CG_UnlockOldGod_Ask Read(Shark.CG_UnlockOldGod_Ask instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnlockOldGod_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            instance.GodId = __val;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnlockOldGod_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UnlockOldGod_Ask());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UnlockPetMount
        /// <summary>
        /// Writes Id as field 1, then any extension data.
        /// </summary>
        private static void Write(Shark.CG_UnlockPetMount instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UnlockPetMount))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UnlockPetMount), instance.GetType());
            }
            {
                int __val = instance.Id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads Id from field 1. For an empty input it returns a new object whose Id is at its
        /// default.
        /// </summary>
        private static Shark.CG_UnlockPetMount Read(Shark.CG_UnlockPetMount instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnlockPetMount());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            instance.Id = __val;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnlockPetMount());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UnlockPetMount());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UnLockStarSoulUnit
        /// <summary>
        /// Writes Id as field 1 every time, as a varint.
        /// </summary>
        private static void Write(Shark.CG_UnLockStarSoulUnit instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UnLockStarSoulUnit))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UnLockStarSoulUnit), instance.GetType());
            }
            {
                int __val = instance.Id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into Id. Unknown field numbers are stored on the instance as extension
        /// data.
        /// </summary>
        private static Shark.CG_UnLockStarSoulUnit Read(Shark.CG_UnLockStarSoulUnit instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnLockStarSoulUnit());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            instance.Id = __val;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UnLockStarSoulUnit());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UnLockStarSoulUnit());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UpdateFriendList
        /// <summary>
        /// Writes Guid as a repeated field 1, then type as field 2. The order of the elements in
        /// Guid is kept on the wire.
        /// </summary>
        private static void Write(Shark.CG_UpdateFriendList instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UpdateFriendList))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UpdateFriendList), instance.GetType());
            }
            {
                var arr = instance.Guid;

                // A null Guid writes no field-1 entries. The wire format has no way to tell this
                // apart from an empty list.
                if (arr != null)
                {
                    var __list = arr;
                    // Each element gets its own header, which is the unpacked repeated encoding.
                    // For example, Guid [5, 7] becomes 08 05 08 07.
                    foreach (var __item in __list)
                    {
                        {
                            long __value2 = __item;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                            // Each long is written as a varint. A negative value always takes ten
                            // bytes.
                            global::ProtoBuf.ProtoWriter.WriteInt64(__value2, dest);
                        }
                    }
                }
            }
            {
                // type is written even when it is 0. For example, type = 3 becomes 10 03, because
                // the field 2 varint header is (2 << 3) | 0 = 0x10.
                int __val = instance.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes Guid, which can arrive either packed or unpacked, and type. Both forms may
        /// appear in the same message, and each one adds values to the list.
        /// </summary>
        private static Shark.CG_UpdateFriendList Read(Shark.CG_UpdateFriendList instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UpdateFriendList());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            // When Guid already holds a list, decoded values are appended to it.
                            // Merging into an existing instance therefore adds to the earlier
                            // entries rather than replacing them.
                            var __lst = instance.Guid;

                            if (__lst == null)
                            {
                                __lst = new global::System.Collections.Generic.List<long>();
                            }

                            // A length-delimited wire type means the sender packed the values. Any
                            // other wire type means each value is its own field-1 entry.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                // The current field number is saved, so the loop below only
                                // consumes headers that repeat this same field.
                                int num2 = source.FieldNumber;

                                do
                                {
                                    long __value2 = source.ReadInt64();
                                    __lst.Add(__value2);
                                }
                                while (source.TryReadFieldHeader(num2));
                            }
                            else
                            {
                                // Enters the length-delimited block of a packed list. The returned
                                // token marks where that block ends.
                                global::ProtoBuf.SubItemToken __stoken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Keeps reading varints until the packed block's declared length
                                // is used up. For example, the payload 0A 02 05 07 gives the
                                // values 5 and 7.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    long __value2 = source.ReadInt64();
                                    __lst.Add(__value2);
                                }

                                // Closing the sub-item returns the reader to the enclosing
                                // message. Leaving it out would make the outer loop read from
                                // inside the finished block.
                                global::ProtoBuf.ProtoReader.EndSubItem(__stoken, source);
                            }
                        }

                        break;
                    case 2:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UpdateFriendList());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            // type comes from field 2 and is overwritten by any later field 2.
                            int __val = source.ReadInt32();
                            instance.type = __val;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UpdateFriendList());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UpdateFriendList());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UpdatePartnerHairInfo_Ask
        /// <summary>
        /// This message has no known fields. Only extension data is written, so a fresh object
        /// encodes to zero bytes.
        /// </summary>
        private static void Write(Shark.CG_UpdatePartnerHairInfo_Ask instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UpdatePartnerHairInfo_Ask))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UpdatePartnerHairInfo_Ask), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// With no known fields, every field number goes to the default case and is kept as
        /// extension data.
        /// </summary>
        private static Shark.CG_UpdatePartnerHairInfo_Ask Read(Shark.CG_UpdatePartnerHairInfo_Ask instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UpdatePartnerHairInfo_Ask());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        // Preserving these bytes lets the object be re-encoded with the same
                        // content it was read from.
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UpdatePartnerHairInfo_Ask());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UpdateWanGuData
        /// <summary>
        /// Like CG_UpdatePartnerHairInfo_Ask, only stored extension data is written, so a new
        /// instance produces an empty message.
        /// </summary>
        private static void Write(Shark.CG_UpdateWanGuData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UpdateWanGuData))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UpdateWanGuData), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Every incoming field is unknown to this type and ends up in extension data. An empty
        /// input returns a new object.
        /// </summary>
        private static Shark.CG_UpdateWanGuData Read(Shark.CG_UpdateWanGuData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UpdateWanGuData());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UpdateWanGuData());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UpdateWanGuPropExp
        /// <summary>
        /// Both fields are optional and each is gated by its own Specified flag. With both flags
        /// cleared, only extension data is written.
        /// </summary>
        private static void Write(Shark.CG_UpdateWanGuPropExp instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UpdateWanGuPropExp))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UpdateWanGuPropExp), instance.GetType());
            }
            // IsQuick is written only when its flag is set. IsQuick = false with the flag set
            // still writes 08 00, which keeps the difference between "false" and "absent".
            if (instance.IsQuickSpecified)
            {
                bool __val = instance.IsQuick;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // A bool is written as the varint 1 for true and 0 for false.
                global::ProtoBuf.ProtoWriter.WriteBoolean(__val, dest);
            }
            // UseMoneyType goes to field 2 when its flag is set. For example, the value 2 becomes
            // 10 02.
            if (instance.UseMoneyTypeSpecified)
            {
                int __val = instance.UseMoneyType;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads IsQuick from field 1 and UseMoneyType from field 2, and sets the Specified flag of
        /// each field that is present.
        /// </summary>
        private static Shark.CG_UpdateWanGuPropExp Read(Shark.CG_UpdateWanGuPropExp instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UpdateWanGuPropExp());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            bool __val = source.ReadBoolean();
                            instance.IsQuick = __val;
                            // The flag is set so that a later Write emits IsQuick again, even when
                            // its value is false.
                            instance.IsQuickSpecified = true;
                        }

                        break;
                    case 2:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UpdateWanGuPropExp());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        {
                            int __val = source.ReadInt32();
                            instance.UseMoneyType = __val;
                            // Marks UseMoneyType as present. A value of 0 is then still written
                            // back out.
                            instance.UseMoneyTypeSpecified = true;
                        }

                        break;
                    default:
                        if (instance == null)
                        {
                            var __inst = (instance = new Shark.CG_UpdateWanGuPropExp());
                            global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
                        }
                        // Field numbers other than 1 and 2 are kept as extension data on the
                        // instance.
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            if (instance == null)
            {
                var __inst = (instance = new Shark.CG_UpdateWanGuPropExp());
                global::ProtoBuf.ProtoReader.NoteObject(__inst, source);
            }

            return instance;
        }
        #endregion

        #region CG_UpdateWanGuPropReward
        /// <summary>
        /// nType is always written as field 1. nLevelRewardId goes to field 2 only while
        /// nLevelRewardIdSpecified is true.
        /// </summary>
        private static void Write(Shark.CG_UpdateWanGuPropReward instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.CG_UpdateWanGuPropReward))
            {
                ThrowUnexpectedSubtype(typeof(Shark.CG_UpdateWanGuPropReward), instance.GetType());
            }
            {
                // nType = 0 is still written as 08 00, because this field has no presence flag.
                int __val = instance.nType;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }
            // The Specified flag gates the field rather than its value. A cleared flag means no
            // field-2 bytes, even when nLevelRewardId is nonzero.
            if (instance.nLevelRewardIdSpecified)
            {
                int __val = instance.nLevelRewardId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }

            // Unknown fields kept on the object are written after fields 1 and 2.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        #endregion
    }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
