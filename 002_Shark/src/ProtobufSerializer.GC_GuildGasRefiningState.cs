/*
 * Encodes and decodes GC_GuildGasRefiningState, whose only known field is the optional boolean
 * NeedOpenUI, with protobuf-net. Write sends field 1 only when NeedOpenUISpecified is set, and
 * Read sets that flag when the field arrives, so a decoded message writes back the same field.
 * Unknown fields are carried along as extension data.
 */
using Shark;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        static void Write(Shark.GC_GuildGasRefiningState instance, ProtoWriter dest)
        {
            // The type check needs a non-null instance of exactly this type.
            if ((object)instance.GetType() != typeof(Shark.GC_GuildGasRefiningState)) ThrowUnexpectedSubtype(typeof(Shark.GC_GuildGasRefiningState), instance.GetType());
            // When the flag is false, the written body holds only extension data, possibly nothing
            // at all.
            if (instance.NeedOpenUISpecified)
            {
                bool val = instance.NeedOpenUI;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        } // void Write(GC_GuildGasRefiningState...


        static Shark.GC_GuildGasRefiningState Read(Shark.GC_GuildGasRefiningState instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null) { Shark.GC_GuildGasRefiningState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildGasRefiningState(), source); instance = newItem; }
                            bool value = source.ReadBoolean(); instance.NeedOpenUI = value;
                            // Without this, a round trip would drop field 1, because Write checks
                            // the flag before sending it.
                            instance.NeedOpenUISpecified = true;
                            break;
                        }
                    default:
                        {
                            if (instance == null) { Shark.GC_GuildGasRefiningState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildGasRefiningState(), source); instance = newItem; }
                            // Stores any unknown field on the instance so that Write can append it
                            // again.
                            source.AppendExtensionData(instance);
                            break;
                        }
                } // switch(fieldNumber)
            } // while ((fieldNumber = source.ReadFieldHeader()) > 0)

            // Creates the object when the input had no fields and none was passed.
            if (instance == null) { Shark.GC_GuildGasRefiningState newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildGasRefiningState(), source); instance = newItem; }
            return instance;
        } // Read(GC_GuildGasRefiningState...
    } // class ProtobufSerializer : TypeModel
