/*
 * Encodes GC_GuildHorn_Ret for protobuf-net: after rejecting subtypes it always writes Ret_Type as
 * a field 1 varint with tag byte 0x08, then appends any extension data.
 */
using Shark;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        static void Write(Shark.GC_GuildHorn_Ret instance, ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(Shark.GC_GuildHorn_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_GuildHorn_Ret), instance.GetType());
            
            {
                int val = instance.Ret_Type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        } // void Write(GC_GuildHorn_Ret...
    } // class ProtobufSerializer : TypeModel
