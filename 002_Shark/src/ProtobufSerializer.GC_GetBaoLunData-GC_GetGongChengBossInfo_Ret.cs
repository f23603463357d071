using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
  private static global::Shark.GC_GetBaoLunData Read(global::Shark.GC_GetBaoLunData message, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > (int)(0))
    {
      if(field == 1)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetBaoLunData();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      global::System.Collections.Generic.List<global::Shark.BaoLunDrawNotice> notices = message.GlobalNoticeList;
      if(((object)(notices)) == null)
        notices = new global::System.Collections.Generic.List<global::Shark.BaoLunDrawNotice>();
      int
      fieldNumber = reader.FieldNumber;
      do
      {
        global::System.Collections.Generic.List<global::Shark.BaoLunDrawNotice> list = notices;
#if !NO_RUNTIME
        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
#endif
        var item = Read(default(global::Shark.BaoLunDrawNotice), reader);
#if !NO_RUNTIME
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
#endif
        list.Add(item);
      } while(reader.TryReadFieldHeader(fieldNumber));
      continue;
      }
      if(field == 2)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetBaoLunData();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      global::Shark.SMDZhuTianBaoLunData current = message.BaoLunData;
#if !NO_RUNTIME
      var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
#endif
      var result = Read(current, reader);
#if !NO_RUNTIME
      global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
#endif
      global::Shark.SMDZhuTianBaoLunData data = result;
      if((object)(data) != null)
      {
      message.BaoLunData = data;
      }
      continue;
      }
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetBaoLunData();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if((object)(message) == (object)null)
    {
      message = new global::Shark.GC_GetBaoLunData();
      global::ProtoBuf.ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  private static void Write(global::Shark.GC_GetBossFirstKillReward_Ret message, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)((object)message)).GetType() != typeof(global::Shark.GC_GetBossFirstKillReward_Ret)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetBossFirstKillReward_Ret), ((object)message).GetType());
    int retType = message.RetType;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(retType, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  private static global::Shark.GC_GetBossFirstKillReward_Ret Read(global::Shark.GC_GetBossFirstKillReward_Ret message, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > (int)(0))
    {
      if(field == 1)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetBossFirstKillReward_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      int retType = reader.ReadInt32();
      message.RetType = retType;
      continue;
      }
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetBossFirstKillReward_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if((object)(message) == (object)null)
    {
      message = new global::Shark.GC_GetBossFirstKillReward_Ret();
      global::ProtoBuf.ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  private static void Write(global::Shark.GC_GetBrawlReward_Ret message, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)((object)message)).GetType() != typeof(global::Shark.GC_GetBrawlReward_Ret)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetBrawlReward_Ret), ((object)message).GetType());
    int result = message.Result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(result, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  private static global::Shark.GC_GetBrawlReward_Ret Read(global::Shark.GC_GetBrawlReward_Ret message, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > (int)(0))
    {
      if(field == 1)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetBrawlReward_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      int result = reader.ReadInt32();
      message.Result = result;
      continue;
      }
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetBrawlReward_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if((object)(message) == (object)null)
    {
      message = new global::Shark.GC_GetBrawlReward_Ret();
      global::ProtoBuf.ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  private static void Write(global::Shark.GC_GetCardRank message, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)((object)message)).GetType() != typeof(global::Shark.GC_GetCardRank)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetCardRank), ((object)message).GetType());
    global::Shark.SMDKaiFuPaiHangRankData rank = message.Rank;
    if((object)(rank) != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      {global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(rank, writer); Write(rank, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);}
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  private static global::Shark.GC_GetCardRank Read(global::Shark.GC_GetCardRank message, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > (int)(0))
    {
      if(field == 1)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetCardRank();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      global::Shark.SMDKaiFuPaiHangRankData current = message.Rank;
#if !NO_RUNTIME
      var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
#endif
      var result = Read(current, reader);
#if !NO_RUNTIME
      global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
#endif
      global::Shark.SMDKaiFuPaiHangRankData rank = result;
      if((object)(rank) != null)
      {
      message.Rank = rank;
      }
      continue;
      }
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetCardRank();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if((object)(message) == (object)null)
    {
      message = new global::Shark.GC_GetCardRank();
      global::ProtoBuf.ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  private static void Write(global::Shark.GC_GetCSRank message, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)((object)message)).GetType() != typeof(global::Shark.GC_GetCSRank)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetCSRank), ((object)message).GetType());
    global::System.Collections.Generic.List<global::Shark.SMDRankUnit> rankData = message.RankData;
    if(rankData != null)
    {
      global::System.Collections.Generic.List<global::Shark.SMDRankUnit> list = rankData;
      foreach (global::Shark.SMDRankUnit item in list)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        {global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);}
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  private static global::Shark.GC_GetCSRank Read(global::Shark.GC_GetCSRank message, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > (int)(0))
    {
      if(field == 1)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetCSRank();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      global::System.Collections.Generic.List<global::Shark.SMDRankUnit> rankData = message.RankData;
      if(((object)(rankData)) == null)
        rankData = new global::System.Collections.Generic.List<global::Shark.SMDRankUnit>();
      int
      fieldNumber = reader.FieldNumber;
      do
      {
        global::System.Collections.Generic.List<global::Shark.SMDRankUnit> list = rankData;
#if !NO_RUNTIME
        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
#endif
        var item = Read(default(global::Shark.SMDRankUnit), reader);
#if !NO_RUNTIME
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
#endif
        list.Add(item);
      } while(reader.TryReadFieldHeader(fieldNumber));
      continue;
      }
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetCSRank();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if((object)(message) == (object)null)
    {
      message = new global::Shark.GC_GetCSRank();
      global::ProtoBuf.ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  private static void Write(global::Shark.GC_GetDividend_Ret message, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)((object)message)).GetType() != typeof(global::Shark.GC_GetDividend_Ret)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetDividend_Ret), ((object)message).GetType());
    int result = message.Result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(result, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  private static global::Shark.GC_GetDividend_Ret Read(global::Shark.GC_GetDividend_Ret message, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > (int)(0))
    {
      if(field == 1)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetDividend_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      int result = reader.ReadInt32();
      message.Result = result;
      continue;
      }
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetDividend_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if((object)(message) == (object)null)
    {
      message = new global::Shark.GC_GetDividend_Ret();
      global::ProtoBuf.ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  private static void Write(global::Shark.GC_GetFestivalShopItemInfo message, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)((object)message)).GetType() != typeof(global::Shark.GC_GetFestivalShopItemInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetFestivalShopItemInfo), ((object)message).GetType());
    global::System.Collections.Generic.List<global::Shark.FestivalShopItemInfo> itemList = message.ItemList;
    {
      if(itemList != null)
      {
        global::System.Collections.Generic.List<global::Shark.FestivalShopItemInfo> list = itemList;
        foreach (global::Shark.FestivalShopItemInfo item in list)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          {global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);}
        }
      }
    }
    if(message.ShopTypeSpecified)
    {
      int shopType = message.ShopType;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(shopType, writer);
    }
    global::System.Collections.Generic.List<global::Shark.LuckyRollItem> lowRollList = message.LowRollList;
    {
      if(lowRollList != null)
      {
        global::System.Collections.Generic.List<global::Shark.LuckyRollItem> list = lowRollList;
        foreach (global::Shark.LuckyRollItem lowRoll in list)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          {global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(lowRoll, writer); Write(lowRoll, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);}
        }
      }
    }
    global::System.Collections.Generic.List<global::Shark.LuckyRollItem> highRollList = message.HighRollList;
    if(highRollList != null)
    {
      global::System.Collections.Generic.List<global::Shark.LuckyRollItem> list = highRollList;
      foreach (global::Shark.LuckyRollItem highRoll in list)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        {global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(highRoll, writer); Write(highRoll, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);}
      }
    }
    if(message.ActTypeSpecified)
    {
      int actType = message.ActType;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(actType, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  private static global::Shark.GC_GetFestivalShopItemInfo Read(global::Shark.GC_GetFestivalShopItemInfo message, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > (int)(0))
    {
      if(field == 1)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFestivalShopItemInfo();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      global::System.Collections.Generic.List<global::Shark.FestivalShopItemInfo> itemList = message.ItemList;
      if(((object)(itemList)) == null)
        itemList = new global::System.Collections.Generic.List<global::Shark.FestivalShopItemInfo>();
      int
      fieldNumber = reader.FieldNumber;
      do
      {
        global::System.Collections.Generic.List<global::Shark.FestivalShopItemInfo> list = itemList;
#if !NO_RUNTIME
        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
#endif
        var item = Read(default(global::Shark.FestivalShopItemInfo), reader);
#if !NO_RUNTIME
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
#endif
        list.Add(item);
      } while(reader.TryReadFieldHeader(fieldNumber));
      continue;
      }
      if(field == 2)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFestivalShopItemInfo();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      message.ShopType = reader.ReadInt32();
      message.ShopTypeSpecified = true;
      continue;
      }
      if(field == 3)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFestivalShopItemInfo();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      global::System.Collections.Generic.List<global::Shark.LuckyRollItem> lowRollList = message.LowRollList;
      if(((object)(lowRollList)) == null)
        lowRollList = new global::System.Collections.Generic.List<global::Shark.LuckyRollItem>();
      int
      fieldNumber = reader.FieldNumber;
      do
      {
        global::System.Collections.Generic.List<global::Shark.LuckyRollItem> list = lowRollList;
#if !NO_RUNTIME
        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
#endif
        var item = Read(default(global::Shark.LuckyRollItem), reader);
#if !NO_RUNTIME
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
#endif
        list.Add(item);
      } while(reader.TryReadFieldHeader(fieldNumber));
      continue;
      }
      if(field == 4)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFestivalShopItemInfo();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      global::System.Collections.Generic.List<global::Shark.LuckyRollItem> highRollList = message.HighRollList;
      if(((object)(highRollList)) == null)
        highRollList = new global::System.Collections.Generic.List<global::Shark.LuckyRollItem>();
      int
      fieldNumber = reader.FieldNumber;
      do
      {
        global::System.Collections.Generic.List<global::Shark.LuckyRollItem> list = highRollList;
#if !NO_RUNTIME
        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
#endif
        var item = Read(default(global::Shark.LuckyRollItem), reader);
#if !NO_RUNTIME
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
#endif
        list.Add(item);
      } while(reader.TryReadFieldHeader(fieldNumber));
      continue;
      }
      if(field == 5)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFestivalShopItemInfo();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      message.ActType = reader.ReadInt32();
      message.ActTypeSpecified = true;
      continue;
      }
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFestivalShopItemInfo();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if((object)(message) == (object)null)
    {
      message = new global::Shark.GC_GetFestivalShopItemInfo();
      global::ProtoBuf.ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  private static void Write(global::Shark.GC_GetFlower_Ret message, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)((object)message)).GetType() != typeof(global::Shark.GC_GetFlower_Ret)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetFlower_Ret), ((object)message).GetType());
    string senderName = message.SendplayerName;
    if(senderName != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(senderName, writer);
    }
    bool isAnonymous = message.isAnonymous;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteBoolean(isAnonymous, writer);
    int flowerId = message.FlowerId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(flowerId, writer);
    int flowerCount = message.FlowerCount;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(flowerCount, writer);
    long senderId = message.SendplayerId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(senderId, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  private static global::Shark.GC_GetFlower_Ret Read(global::Shark.GC_GetFlower_Ret message, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > (int)(0))
    {
      if(field == 1)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFlower_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      string senderName = reader.ReadString();
      if(senderName != null)
      {
      message.SendplayerName = senderName;
      }
      continue;
      }
      if(field == 2)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFlower_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      bool isAnonymous = reader.ReadBoolean();
      message.isAnonymous = isAnonymous;
      continue;
      }
      if(field == 3)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFlower_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      int flowerId = reader.ReadInt32();
      message.FlowerId = flowerId;
      continue;
      }
      if(field == 4)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFlower_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      int flowerCount = reader.ReadInt32();
      message.FlowerCount = flowerCount;
      continue;
      }
      if(field == 5)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFlower_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      long senderId = reader.ReadInt64();
      message.SendplayerId = senderId;
      continue;
      }
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFlower_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if((object)(message) == (object)null)
    {
      message = new global::Shark.GC_GetFlower_Ret();
      global::ProtoBuf.ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  private static void Write(global::Shark.GC_GetFreeOCTime_Ret message, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)((object)message)).GetType() != typeof(global::Shark.GC_GetFreeOCTime_Ret)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetFreeOCTime_Ret), ((object)message).GetType());
    int retType = message.RetType;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(retType, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  private static global::Shark.GC_GetFreeOCTime_Ret Read(global::Shark.GC_GetFreeOCTime_Ret message, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > (int)(0))
    {
      if(field == 1)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFreeOCTime_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      int retType = reader.ReadInt32();
      message.RetType = retType;
      continue;
      }
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetFreeOCTime_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if((object)(message) == (object)null)
    {
      message = new global::Shark.GC_GetFreeOCTime_Ret();
      global::ProtoBuf.ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  private static void Write(global::Shark.GC_GetGlobalLuckyPacket_Ret message, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)((object)message)).GetType() != typeof(global::Shark.GC_GetGlobalLuckyPacket_Ret)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetGlobalLuckyPacket_Ret), ((object)message).GetType());
    int result = message.Result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(result, writer);
    global::System.Collections.Generic.List<global::Shark.SMDGuildLuckyPacket> packets = message.GlobalLuckyPacketList;
    if(packets != null)
    {
      global::System.Collections.Generic.List<global::Shark.SMDGuildLuckyPacket> list = packets;
      foreach (global::Shark.SMDGuildLuckyPacket packet in list)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        {global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(packet, writer); Write(packet, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);}
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  private static global::Shark.GC_GetGlobalLuckyPacket_Ret Read(global::Shark.GC_GetGlobalLuckyPacket_Ret message, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > (int)(0))
    {
      if(field == 1)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetGlobalLuckyPacket_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      int result = reader.ReadInt32();
      message.Result = result;
      continue;
      }
      if(field == 2)
      {
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetGlobalLuckyPacket_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      global::System.Collections.Generic.List<global::Shark.SMDGuildLuckyPacket> packets = message.GlobalLuckyPacketList;
      if(((object)(packets)) == null)
        packets = new global::System.Collections.Generic.List<global::Shark.SMDGuildLuckyPacket>();
      int
      fieldNumber = reader.FieldNumber;
      do
      {
        global::System.Collections.Generic.List<global::Shark.SMDGuildLuckyPacket> list = packets;
#if !NO_RUNTIME
        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
#endif
        var packet = Read(default(global::Shark.SMDGuildLuckyPacket), reader);
#if !NO_RUNTIME
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
#endif
        list.Add(packet);
      } while(reader.TryReadFieldHeader(fieldNumber));
      continue;
      }
      if((object)(message) == (object)null)
      {
        message = new global::Shark.GC_GetGlobalLuckyPacket_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if((object)(message) == (object)null)
    {
      message = new global::Shark.GC_GetGlobalLuckyPacket_Ret();
      global::ProtoBuf.ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  private static void Write(global::Shark.GC_GetGongChengBossInfo_Ret message, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)((object)message)).GetType() != typeof(global::Shark.GC_GetGongChengBossInfo_Ret)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetGongChengBossInfo_Ret), ((object)message).GetType());
    int level = message.Level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
    long hp = message.Hp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(hp, writer);
    int attack = message.Attack;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(attack, writer);
    int defence = message.Defence;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(defence, writer);
    int hit = message.Hit;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(hit, writer);
    int miss = message.Miss;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(miss, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
}
