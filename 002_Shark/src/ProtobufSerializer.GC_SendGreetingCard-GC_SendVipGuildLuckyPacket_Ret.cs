using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using Shark;

    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        #region Read/Write methods
        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static Shark.GC_SendGreetingCard Read(Shark.GC_SendGreetingCard instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new Shark.GC_SendGreetingCard();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int retType = source.ReadInt32();
                        instance.RetType = retType;
                        instance.RetTypeSpecified = true; // force optional member to registered state
                        break;
                    default:
                        if(instance == null) {
                            instance = new Shark.GC_SendGreetingCard();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);//no-op if source is not tracking this, or nothing to capture
                        break;
                }
            }
            if(instance == null) {
                instance = new Shark.GC_SendGreetingCard();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static void Write(Shark.GC_SendGuildDinnerQuestion instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != (object)typeof(Shark.GC_SendGuildDinnerQuestion))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SendGuildDinnerQuestion), instance.GetType());
            }
            int questionId = instance.QuestionId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(questionId, dest);
            string questionPlayerName = instance.QuestionPlayerName;
            if (questionPlayerName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(questionPlayerName, dest);
            }
            int questionPlayerNum = instance.QuestionPlayerNum;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(questionPlayerNum, dest);
            long questionTime = instance.QuestionTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(questionTime, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static Shark.GC_SendGuildDinnerQuestion Read(Shark.GC_SendGuildDinnerQuestion instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new Shark.GC_SendGuildDinnerQuestion();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int questionId = source.ReadInt32();
                        instance.QuestionId = questionId;
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new Shark.GC_SendGuildDinnerQuestion();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string questionPlayerName = source.ReadString();
                        if(questionPlayerName != null) {
                            instance.QuestionPlayerName = questionPlayerName;
                        }
                        break;
                    case 3:
                        if(instance == null) {
                            instance = new Shark.GC_SendGuildDinnerQuestion();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int questionPlayerNum = source.ReadInt32();
                        instance.QuestionPlayerNum = questionPlayerNum;
                        break;
                    case 4:
                        if(instance == null) {
                            instance = new Shark.GC_SendGuildDinnerQuestion();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        long questionTime = source.ReadInt64();
                        instance.QuestionTime = questionTime;
                        break;
                    default:
                        if(instance == null) {
                            instance = new Shark.GC_SendGuildDinnerQuestion();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);//no-op if source is not tracking this, or nothing to capture
                        break;
                }
            }
            if(instance == null) {
                instance = new Shark.GC_SendGuildDinnerQuestion();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static void Write(Shark.GC_SendHunJiangJuHunInfo instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != (object)typeof(Shark.GC_SendHunJiangJuHunInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SendHunJiangJuHunInfo), instance.GetType());
            }
            if (instance.FreeCountSpecified)
            {
                int freeCount = instance.FreeCount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(freeCount, dest);
            }
            if (instance.LeftCountSpecified)
            {
                int leftCount = instance.LeftCount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(leftCount, dest);
            }
            if (instance.DaliyRefreshSpecified)
            {
                bool daliyRefresh = instance.DaliyRefresh;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(daliyRefresh, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static Shark.GC_SendHunJiangJuHunInfo Read(Shark.GC_SendHunJiangJuHunInfo instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new Shark.GC_SendHunJiangJuHunInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int freeCount = source.ReadInt32();
                        instance.FreeCount = freeCount;
                        instance.FreeCountSpecified = true; // force optional member to registered state
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new Shark.GC_SendHunJiangJuHunInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int leftCount = source.ReadInt32();
                        instance.LeftCount = leftCount;
                        instance.LeftCountSpecified = true; // force optional member to registered state
                        break;
                    case 3:
                        if(instance == null) {
                            instance = new Shark.GC_SendHunJiangJuHunInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        bool daliyRefresh = source.ReadBoolean();
                        instance.DaliyRefresh = daliyRefresh;
                        instance.DaliyRefreshSpecified = true; // force optional member to registered state
                        break;
                    default:
                        if(instance == null) {
                            instance = new Shark.GC_SendHunJiangJuHunInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);//no-op if source is not tracking this, or nothing to capture
                        break;
                }
            }
            if(instance == null) {
                instance = new Shark.GC_SendHunJiangJuHunInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static void Write(Shark.GC_SendHunJiangXunBaoFreeCount instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != (object)typeof(Shark.GC_SendHunJiangXunBaoFreeCount))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SendHunJiangXunBaoFreeCount), instance.GetType());
            }
            int freeCount = instance.FreeCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(freeCount, dest);
            long lastFreeTime = instance.LastFreeTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(lastFreeTime, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static Shark.GC_SendHunJiangXunBaoFreeCount Read(Shark.GC_SendHunJiangXunBaoFreeCount instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new Shark.GC_SendHunJiangXunBaoFreeCount();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int freeCount = source.ReadInt32();
                        instance.FreeCount = freeCount;
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new Shark.GC_SendHunJiangXunBaoFreeCount();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        long lastFreeTime = source.ReadInt64();
                        instance.LastFreeTime = lastFreeTime;
                        break;
                    default:
                        if(instance == null) {
                            instance = new Shark.GC_SendHunJiangXunBaoFreeCount();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);//no-op if source is not tracking this, or nothing to capture
                        break;
                }
            }
            if(instance == null) {
                instance = new Shark.GC_SendHunJiangXunBaoFreeCount();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static void Write(Shark.GC_SendHunJiangXunBaoValue instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != (object)typeof(Shark.GC_SendHunJiangXunBaoValue))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SendHunJiangXunBaoValue), instance.GetType());
            }
            if (instance.HunJiangXunBaoValueSpecified)
            {
                int xunBaoValue = instance.HunJiangXunBaoValue;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(xunBaoValue, dest);
            }
            if (instance.HunJiangXunBaoAdvanceValueSpecified)
            {
                int advanceValue = instance.HunJiangXunBaoAdvanceValue;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(advanceValue, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static Shark.GC_SendHunJiangXunBaoValue Read(Shark.GC_SendHunJiangXunBaoValue instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new Shark.GC_SendHunJiangXunBaoValue();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int xunBaoValue = source.ReadInt32();
                        instance.HunJiangXunBaoValue = xunBaoValue;
                        instance.HunJiangXunBaoValueSpecified = true; // force optional member to registered state
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new Shark.GC_SendHunJiangXunBaoValue();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int advanceValue = source.ReadInt32();
                        instance.HunJiangXunBaoAdvanceValue = advanceValue;
                        instance.HunJiangXunBaoAdvanceValueSpecified = true; // force optional member to registered state
                        break;
                    default:
                        if(instance == null) {
                            instance = new Shark.GC_SendHunJiangXunBaoValue();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);//no-op if source is not tracking this, or nothing to capture
                        break;
                }
            }
            if(instance == null) {
                instance = new Shark.GC_SendHunJiangXunBaoValue();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static void Write(Shark.GC_SendSoundData instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != (object)typeof(Shark.GC_SendSoundData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SendSoundData), instance.GetType());
            }
            ulong soundDataGuid = instance.SoundDataGuid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(soundDataGuid, dest);
            byte[] soundData = instance.SoundData;
            if (soundData != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(soundData, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static Shark.GC_SendSoundData Read(Shark.GC_SendSoundData instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new Shark.GC_SendSoundData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        ulong soundDataGuid = source.ReadUInt64();
                        instance.SoundDataGuid = soundDataGuid;
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new Shark.GC_SendSoundData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
            byte[] soundData = ProtoBuf.ProtoReader.AppendBytes(instance.SoundData, source);
                        if(soundData != null) {
                            instance.SoundData = soundData;
                        }
                        break;
                    default:
                        if(instance == null) {
                            instance = new Shark.GC_SendSoundData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);//no-op if source is not tracking this, or nothing to capture
                        break;
                }
            }
            if(instance == null) {
                instance = new Shark.GC_SendSoundData();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static void Write(Shark.GC_SendSystemGuildLuckyPacket_Ret instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != (object)typeof(Shark.GC_SendSystemGuildLuckyPacket_Ret))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SendSystemGuildLuckyPacket_Ret), instance.GetType());
            }
            int result = instance.Result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(result, dest);
            System.Collections.Generic.List<Shark.SMDGuildLuckyPacket> packetList = instance.GuildLuckyPacketList;
            if (packetList != null)
            {
                System.Collections.Generic.List<Shark.SMDGuildLuckyPacket> packets = packetList;
                foreach (Shark.SMDGuildLuckyPacket packet in packets)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(packet, dest);
                    Write(packet, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static Shark.GC_SendSystemGuildLuckyPacket_Ret Read(Shark.GC_SendSystemGuildLuckyPacket_Ret instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new Shark.GC_SendSystemGuildLuckyPacket_Ret();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int result = source.ReadInt32();
                        instance.Result = result;
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new Shark.GC_SendSystemGuildLuckyPacket_Ret();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<Shark.SMDGuildLuckyPacket> packetList = instance.GuildLuckyPacketList;
                        if(packetList == null) {
                            packetList = new System.Collections.Generic.List<Shark.SMDGuildLuckyPacket>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<Shark.SMDGuildLuckyPacket> list = packetList;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            Shark.SMDGuildLuckyPacket packet = Read(default(Shark.SMDGuildLuckyPacket), source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(packet);
                        }
                        while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if(instance == null) {
                            instance = new Shark.GC_SendSystemGuildLuckyPacket_Ret();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);//no-op if source is not tracking this, or nothing to capture
                        break;
                }
            }
            if(instance == null) {
                instance = new Shark.GC_SendSystemGuildLuckyPacket_Ret();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static void Write(Shark.GC_SendVipGuildLuckyPacket_Ret instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != (object)typeof(Shark.GC_SendVipGuildLuckyPacket_Ret))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SendVipGuildLuckyPacket_Ret), instance.GetType());
            }
            int result = instance.Result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(result, dest);
            System.Collections.Generic.List<Shark.SMDGuildLuckyPacket> packetList = instance.GuildLuckyPacketList;
            if (packetList != null)
            {
                System.Collections.Generic.List<Shark.SMDGuildLuckyPacket> packets = packetList;
                foreach (Shark.SMDGuildLuckyPacket packet in packets)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(packet, dest);
                    Write(packet, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        #if PLATFORM_METRO || EXPOSE_PROTO_INTERNALS
        public
        #else
        private
        #endif
         static Shark.GC_SendVipGuildLuckyPacket_Ret Read(Shark.GC_SendVipGuildLuckyPacket_Ret instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new Shark.GC_SendVipGuildLuckyPacket_Ret();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int result = source.ReadInt32();
                        instance.Result = result;
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new Shark.GC_SendVipGuildLuckyPacket_Ret();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<Shark.SMDGuildLuckyPacket> packetList = instance.GuildLuckyPacketList;
                        if(packetList == null) {
                            packetList = new System.Collections.Generic.List<Shark.SMDGuildLuckyPacket>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<Shark.SMDGuildLuckyPacket> list = packetList;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            Shark.SMDGuildLuckyPacket packet = Read(default(Shark.SMDGuildLuckyPacket), source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(packet);
                        }
                        while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if(instance == null) {
                            instance = new Shark.GC_SendVipGuildLuckyPacket_Ret();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);//no-op if source is not tracking this, or nothing to capture
                        break;
                }
            }
            if(instance == null) {
                instance = new Shark.GC_SendVipGuildLuckyPacket_Ret();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        #endregion
    }
