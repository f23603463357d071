/*
 * Converts three Shark message types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter: a reader for GC_SynActivityQuestionData, a writer and reader pair
 * for GC_SynAnswerInfoToAlluser, and a writer for GC_Sync_Coin. Each reader pulls field headers in
 * a loop and dispatches on the field number. It creates the target object lazily the first time
 * any field arrives, so a null instance and an empty stream both still yield a new object. Fields
 * a reader does not recognise are kept as extension data, and each writer appends that data after
 * its known fields, so unknown fields survive a read-then-write round trip. The writers emit
 * fields in ascending field-number order and reject subclasses before writing anything.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    using global::ProtoBuf.Serializers;
    using global::ProtoBuf.Meta;

    public sealed partial class ProtobufSerializer : TypeModel
    {
		/// <summary>
		/// Fills the given instance, or a newly created one when it is null, from the reader's
		/// current message and returns it. Fields 1, 5, 6 and 7 are read as Int64, fields 2, 3, 4,
		/// 9 and 11 as Int32, field 8 as a boolean, and field 10 as a repeated Int32 list.
		/// </summary>
		private static Shark.GC_SynActivityQuestionData Read(Shark.GC_SynActivityQuestionData instance, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the field number from the next tag and returns zero at the
			// end of the message, which ends the loop. For example, the tag byte 0x08 is field 1
			// with wire type Variant, so num becomes 1.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				long num2;
				// Each empty if branch falls through to the next field-number test, and each
				// matching branch ends in continue, so exactly one branch handles a given header.
				if (num != 1)
				{
				}
				else
				{
					// The object is created only once a field actually arrives. NoteObject
					// registers it with the reader before any field is assigned, so the reader can
					// track the new object like one it was handed.
					if (instance == null)
					{
						Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData = new Shark.GC_SynActivityQuestionData();
						ProtoReader.NoteObject(gC_SynActivityQuestionData, source);
						instance = gC_SynActivityQuestionData;
					}
					// If field 1 occurs more than once in the stream, each occurrence overwrites
					// the property, so the last value read wins. The same holds for every scalar
					// field below.
					num2 = source.ReadInt64();
					instance.LastQuestionChangeTime = num2;
					continue;
				}
				int num3;
				if (num != 2)
				{
				}
				else
				{
					if (instance == null)
					{
						Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData2 = new Shark.GC_SynActivityQuestionData();
						ProtoReader.NoteObject(gC_SynActivityQuestionData2, source);
						instance = gC_SynActivityQuestionData2;
					}
					// Read as a variant Int32. A value written as a negative int arrives as a
					// ten-byte varint and is truncated back to the same 32-bit value.
					num3 = source.ReadInt32();
					instance.QuestionId = num3;
					continue;
				}
				if (num != 3)
				{
				}
				else
				{
					if (instance == null)
					{
						Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData3 = new Shark.GC_SynActivityQuestionData();
						ProtoReader.NoteObject(gC_SynActivityQuestionData3, source);
						instance = gC_SynActivityQuestionData3;
					}
					num3 = source.ReadInt32();
					instance.QuestionNum = num3;
					continue;
				}
				if (num != 4)
				{
				}
				else
				{
					if (instance == null)
					{
						Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData4 = new Shark.GC_SynActivityQuestionData();
						ProtoReader.NoteObject(gC_SynActivityQuestionData4, source);
						instance = gC_SynActivityQuestionData4;
					}
					num3 = source.ReadInt32();
					instance.QuestionStage = num3;
					continue;
				}
				if (num != 5)
				{
				}
				else
				{
					if (instance == null)
					{
						Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData5 = new Shark.GC_SynActivityQuestionData();
						ProtoReader.NoteObject(gC_SynActivityQuestionData5, source);
						instance = gC_SynActivityQuestionData5;
					}
					num2 = source.ReadInt64();
					instance.LastBackwordTime = num2;
					continue;
				}
				if (num != 6)
				{
				}
				else
				{
					if (instance == null)
					{
						Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData6 = new Shark.GC_SynActivityQuestionData();
						ProtoReader.NoteObject(gC_SynActivityQuestionData6, source);
						instance = gC_SynActivityQuestionData6;
					}
					num2 = source.ReadInt64();
					instance.GainExp = num2;
					continue;
				}
				if (num != 7)
				{
				}
				else
				{
					if (instance == null)
					{
						Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData7 = new Shark.GC_SynActivityQuestionData();
						ProtoReader.NoteObject(gC_SynActivityQuestionData7, source);
						instance = gC_SynActivityQuestionData7;
					}
					num2 = source.ReadInt64();
					instance.GainMoney = num2;
					continue;
				}
				if (num != 8)
				{
				}
				else
				{
					if (instance == null)
					{
						Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData8 = new Shark.GC_SynActivityQuestionData();
						ProtoReader.NoteObject(gC_SynActivityQuestionData8, source);
						instance = gC_SynActivityQuestionData8;
					}
					// Any non-zero varint for field 8 reads as true.
					bool flag = source.ReadBoolean();
					instance.IsSynAll = flag;
					continue;
				}
				if (num != 9)
				{
				}
				else
				{
					if (instance == null)
					{
						Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData9 = new Shark.GC_SynActivityQuestionData();
						ProtoReader.NoteObject(gC_SynActivityQuestionData9, source);
						instance = gC_SynActivityQuestionData9;
					}
					num3 = source.ReadInt32();
					instance.CorrectAnswerNum = num3;
					continue;
				}
				if (num != 10)
				{
				}
				else
				{
					if (instance == null)
					{
						Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData10 = new Shark.GC_SynActivityQuestionData();
						ProtoReader.NoteObject(gC_SynActivityQuestionData10, source);
						instance = gC_SynActivityQuestionData10;
					}
					// Field 10 is the only repeated field here. Each occurrence appends values
					// rather than replacing them, so packed and unpacked runs in one stream
					// accumulate.
					List<int> list = instance.AnswerNum;
					if (list == null)
					{
						list = new List<int>();
					}
					// Repeated ints may arrive unpacked, with one Variant tag per value, or packed
					// as a single length-delimited block, which reports WireType.String. Both
					// encodings are accepted regardless of how the sender chose to write them.
					if (source.WireType != WireType.String)
					{
						// Unpacked path: the first value's header has already been consumed.
						// TryReadFieldHeader then takes further headers only while they repeat
						// field 10. For example, the bytes 0x50 0x01 0x50 0x02 give the values 1
						// and 2 and stop at the next different tag without consuming it.
						int fieldNumber = source.FieldNumber;
						do
						{
							list.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// Packed path: for example, the bytes 0x52 0x03 0x01 0x02 0x03 declare a
						// three-byte block. StartSubItem limits reading to that block, and
						// HasSubValue returns false once its three bytes are used, giving the
						// values 1, 2 and 3.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list.Add(source.ReadInt32());
						}
						// EndSubItem must pair with the StartSubItem token. It restores the outer
						// message's read limit so the loop can continue with the next field
						// header.
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
				if (num != 11)
				{
				}
				else
				{
					if (instance == null)
					{
						Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData11 = new Shark.GC_SynActivityQuestionData();
						ProtoReader.NoteObject(gC_SynActivityQuestionData11, source);
						instance = gC_SynActivityQuestionData11;
					}
					num3 = source.ReadInt32();
					instance.GainScore = num3;
					continue;
				}
				// Only field numbers outside 1 to 11 reach this point. The instance is created
				// first so that there is an object to hold the preserved unknown field.
				if (instance == null)
				{
					Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData12 = new Shark.GC_SynActivityQuestionData();
					ProtoReader.NoteObject(gC_SynActivityQuestionData12, source);
					instance = gC_SynActivityQuestionData12;
				}
				// Stores the raw bytes of the unrecognised field on the instance instead of
				// discarding them, so the GC_SynActivityQuestionData writer can emit them again.
				source.AppendExtensionData(instance);
			}
			// An empty message, or one with no fields at all, never enters a branch. This
			// guarantees the method returns a new default object instead of null.
			if (instance == null)
			{
				Shark.GC_SynActivityQuestionData gC_SynActivityQuestionData13 = new Shark.GC_SynActivityQuestionData();
				ProtoReader.NoteObject(gC_SynActivityQuestionData13, source);
				instance = gC_SynActivityQuestionData13;
			}
			return instance;
		}
		/// <summary>
		/// Writes AnswerId as field 1 and AnswerUser as field 2, followed by any preserved unknown
		/// fields.
		/// </summary>
		private static void Write(Shark.GC_SynAnswerInfoToAlluser instance, ProtoWriter dest)
		{
			// Only the exact GC_SynAnswerInfoToAlluser type is accepted. A derived instance throws
			// here before any bytes reach dest, because its extra members would have no field
			// numbers in this layout.
			if (instance.GetType() != typeof(Shark.GC_SynAnswerInfoToAlluser))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SynAnswerInfoToAlluser), instance.GetType());
			}
			// AnswerId has no presence check and is always written, even when it is zero. A zero
			// becomes the two bytes 0x08 0x00.
			int answerId = instance.AnswerId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(answerId, dest);
			string answerUser = instance.AnswerUser;
			// A null AnswerUser omits field 2 entirely. An empty string is still written, as the
			// tag 0x12 followed by a zero length.
			if (answerUser == null)
			{
            }
			else
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(answerUser, dest);
			}
			// Unknown fields kept by the matching reader go out after the known ones.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Mirror of the writer above: field 1 is read as Int32 into AnswerId and field 2 as a
		/// string into AnswerUser. Other fields are kept as extension data.
		/// </summary>
		private static Shark.GC_SynAnswerInfoToAlluser Read(Shark.GC_SynAnswerInfoToAlluser instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
                }
				else
				{
					if (instance == null)
					{
						Shark.GC_SynAnswerInfoToAlluser gC_SynAnswerInfoToAlluser = new Shark.GC_SynAnswerInfoToAlluser();
						ProtoReader.NoteObject(gC_SynAnswerInfoToAlluser, source);
						instance = gC_SynAnswerInfoToAlluser;
					}
					int answerId = source.ReadInt32();
					instance.AnswerId = answerId;
					continue;
				}
				if (num != 2)
				{
                }
				else
				{
					if (instance == null)
					{
						Shark.GC_SynAnswerInfoToAlluser gC_SynAnswerInfoToAlluser2 = new Shark.GC_SynAnswerInfoToAlluser();
						ProtoReader.NoteObject(gC_SynAnswerInfoToAlluser2, source);
						instance = gC_SynAnswerInfoToAlluser2;
					}
					string text = source.ReadString();
					// A null result from ReadString leaves any existing AnswerUser unchanged
					// instead of clearing it.
					if (text != null)
					{
						instance.AnswerUser = text;
					}
					continue;
				}
				// Reached for any field number other than 1 or 2. As in the other reader, the
				// object is created so the unknown field has somewhere to be stored.
				if (instance == null)
				{
					Shark.GC_SynAnswerInfoToAlluser gC_SynAnswerInfoToAlluser3 = new Shark.GC_SynAnswerInfoToAlluser();
					ProtoReader.NoteObject(gC_SynAnswerInfoToAlluser3, source);
					instance = gC_SynAnswerInfoToAlluser3;
				}
				source.AppendExtensionData(instance);
			}
			// Ensures a stream with no fields still produces a default object rather than null.
			if (instance == null)
			{
				Shark.GC_SynAnswerInfoToAlluser gC_SynAnswerInfoToAlluser4 = new Shark.GC_SynAnswerInfoToAlluser();
				ProtoReader.NoteObject(gC_SynAnswerInfoToAlluser4, source);
				instance = gC_SynAnswerInfoToAlluser4;
			}
			return instance;
		}
		/// <summary>
		/// Writes the GC_Sync_Coin fields 1 to 68 in ascending order. Every field except field 12
		/// is guarded by its own Specified flag. Fields 2, 3, 26 to 32 and 67 are Int64, field 12
		/// is a boolean, and the rest are Int32.
		/// </summary>
		private static void Write(Shark.GC_Sync_Coin instance, ProtoWriter dest)
		{
			// Rejects subclasses of GC_Sync_Coin before anything is written, so a failed call
			// leaves no partial message in dest.
			if (instance.GetType() != typeof(Shark.GC_Sync_Coin))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_Sync_Coin), instance.GetType());
			}
			// The Specified flag alone decides whether a field is emitted. A set flag writes even
			// a zero value, while a clear flag omits even a non-zero one. For example, m_YuanBao
			// set to 300 writes 0x08 0xAC 0x02.
			if (instance.m_YuanBaoSpecified)
			{
				// WriteInt32 encodes a negative value as a ten-byte sign-extended varint, so
				// negative amounts in any Int32 field cost ten bytes each.
				int m_YuanBao = instance.m_YuanBao;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_YuanBao, dest);
			}
			if (instance.m_MoneySpecified)
			{
				// Int64 values use the same Variant wire type as the Int32 fields, so a reader
				// could take either width from the tag alone. Only the declared type decides
				// whether this field is read as Int64.
				long m_Money = instance.m_Money;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(m_Money, dest);
			}
			if (instance.m_BindMoneySpecified)
			{
				long m_BindMoney = instance.m_BindMoney;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt64(m_BindMoney, dest);
			}
			if (instance.m_SenseSpecified)
			{
				int m_Sense = instance.m_Sense;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_Sense, dest);
			}
			if (instance.m_VitalitySpecified)
			{
				int m_Vitality = instance.m_Vitality;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_Vitality, dest);
			}
			if (instance.m_ArenaSpecified)
			{
				int m_Arena = instance.m_Arena;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_Arena, dest);
			}
			if (instance.m_PvpMoneySpecified)
			{
				int m_PvpMoney = instance.m_PvpMoney;
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_PvpMoney, dest);
			}
			if (instance.m_ChivalrousSpecified)
			{
				int m_Chivalrous = instance.m_Chivalrous;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_Chivalrous, dest);
			}
			if (instance.m_TeamMoneySpecified)
			{
				int m_TeamMoney = instance.m_TeamMoney;
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_TeamMoney, dest);
			}
			if (instance.m_CardScoreSpecified)
			{
				int m_CardScore = instance.m_CardScore;
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_CardScore, dest);
			}
			if (instance.m_LeaderValueSpecified)
			{
				int m_LeaderValue = instance.m_LeaderValue;
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_LeaderValue, dest);
			}
			// m_IsNoTip has no Specified guard and is always emitted. A false value still writes
			// the two bytes 0x60 0x00, where 0x60 is field 12 with wire type Variant.
			bool m_IsNoTip = instance.m_IsNoTip;
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(m_IsNoTip, dest);
			if (instance.m_VipLvlSpecified)
			{
				int m_VipLvl = instance.m_VipLvl;
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_VipLvl, dest);
			}
			if (instance.m_PkValueSpecified)
			{
				int m_PkValue = instance.m_PkValue;
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_PkValue, dest);
			}
			if (instance.m_ObjIdSpecified)
			{
				int m_ObjId = instance.m_ObjId;
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_ObjId, dest);
			}
			// From field 16 onward the tag no longer fits in one byte. For example, field 16
			// shifted left by three is 128, which is written as the varint 0x80 0x01.
			if (instance.m_PetPointSpecified)
			{
				int m_PetPoint = instance.m_PetPoint;
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_PetPoint, dest);
			}
			if (instance.m_GuildMoneySpecified)
			{
				int m_GuildMoney = instance.m_GuildMoney;
				ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_GuildMoney, dest);
			}
			if (instance.m_BindYuanBaoSpecified)
			{
				int m_BindYuanBao = instance.m_BindYuanBao;
				ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_BindYuanBao, dest);
			}
			if (instance.m_RuneSparSpecified)
			{
				int m_RuneSpar = instance.m_RuneSpar;
				ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_RuneSpar, dest);
			}
			if (instance.m_RuneExpSpecified)
			{
				int m_RuneExp = instance.m_RuneExp;
				ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_RuneExp, dest);
			}
			if (instance.m_JuHunExpSpecified)
			{
				int m_JuHunExp = instance.m_JuHunExp;
				ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_JuHunExp, dest);
			}
			if (instance.m_JuHunStoneSpecified)
			{
				int m_JuHunStone = instance.m_JuHunStone;
				ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_JuHunStone, dest);
			}
			if (instance.m_JuHunSparSpecified)
			{
				int m_JuHunSpar = instance.m_JuHunSpar;
				ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_JuHunSpar, dest);
			}
			if (instance.m_CopySceneScoreSpecified)
			{
				int m_CopySceneScore = instance.m_CopySceneScore;
				ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_CopySceneScore, dest);
			}
			if (instance.m_WorldCupPointSpecified)
			{
				int m_WorldCupPoint = instance.m_WorldCupPoint;
				ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_WorldCupPoint, dest);
			}
			// Fields 26 to 32 carry Int64 values and are written with WriteInt64, unlike the Int32
			// fields around them.
			if (instance.m_LingGongPointSpecified)
			{
				long m_LingGongPoint = instance.m_LingGongPoint;
				ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
				ProtoWriter.WriteInt64(m_LingGongPoint, dest);
			}
			if (instance.m_LingYuPointSpecified)
			{
				long m_LingYuPoint = instance.m_LingYuPoint;
				ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
				ProtoWriter.WriteInt64(m_LingYuPoint, dest);
			}
			if (instance.m_LingBaoPointPurpleSpecified)
			{
				long m_LingBaoPointPurple = instance.m_LingBaoPointPurple;
				ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
				ProtoWriter.WriteInt64(m_LingBaoPointPurple, dest);
			}
			if (instance.m_LingBaoPointOrangeSpecified)
			{
				long m_LingBaoPointOrange = instance.m_LingBaoPointOrange;
				ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
				ProtoWriter.WriteInt64(m_LingBaoPointOrange, dest);
			}
			if (instance.m_LingBaoPointRedSpecified)
			{
				long m_LingBaoPointRed = instance.m_LingBaoPointRed;
				ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
				ProtoWriter.WriteInt64(m_LingBaoPointRed, dest);
			}
			if (instance.m_LingBaoPointGoldSpecified)
			{
				long m_LingBaoPointGold = instance.m_LingBaoPointGold;
				ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
				ProtoWriter.WriteInt64(m_LingBaoPointGold, dest);
			}
			if (instance.m_JieYuanPointSpecified)
			{
				long m_JieYuanPoint = instance.m_JieYuanPoint;
				ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
				ProtoWriter.WriteInt64(m_JieYuanPoint, dest);
			}
			if (instance.m_ZhuanJingPointSpecified)
			{
				int m_ZhuanJingPoint = instance.m_ZhuanJingPoint;
				ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_ZhuanJingPoint, dest);
			}
			if (instance.m_TeZhiPointSpecified)
			{
				int m_TeZhiPoint = instance.m_TeZhiPoint;
				ProtoWriter.WriteFieldHeader(34, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_TeZhiPoint, dest);
			}
			if (instance.m_GongChengPointSpecified)
			{
				int m_GongChengPoint = instance.m_GongChengPoint;
				ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_GongChengPoint, dest);
			}
			if (instance.m_ChiJiPointSpecified)
			{
				int m_ChiJiPoint = instance.m_ChiJiPoint;
				ProtoWriter.WriteFieldHeader(36, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_ChiJiPoint, dest);
			}
			if (instance.m_ShiLiShopSpecified)
			{
				int m_ShiLiShop = instance.m_ShiLiShop;
				ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_ShiLiShop, dest);
			}
			if (instance.m_BossMoneySpecified)
			{
				int m_BossMoney = instance.m_BossMoney;
				ProtoWriter.WriteFieldHeader(38, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_BossMoney, dest);
			}
			if (instance.m_YiLuoZhanJingPointSpecified)
			{
				int m_YiLuoZhanJingPoint = instance.m_YiLuoZhanJingPoint;
				ProtoWriter.WriteFieldHeader(39, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_YiLuoZhanJingPoint, dest);
			}
			if (instance.m_ZhanJiaMoneySpecified)
			{
				int m_ZhanJiaMoney = instance.m_ZhanJiaMoney;
				ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_ZhanJiaMoney, dest);
			}
			if (instance.m_BattlefieldMoneySpecified)
			{
				int m_BattlefieldMoney = instance.m_BattlefieldMoney;
				ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_BattlefieldMoney, dest);
			}
			if (instance.m_SoulPowerGoldSpecified)
			{
				int m_SoulPowerGold = instance.m_SoulPowerGold;
				ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_SoulPowerGold, dest);
			}
			if (instance.m_SoulPowerWoodSpecified)
			{
				int m_SoulPowerWood = instance.m_SoulPowerWood;
				ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_SoulPowerWood, dest);
			}
			if (instance.m_SoulPowerWaterSpecified)
			{
				int m_SoulPowerWater = instance.m_SoulPowerWater;
				ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_SoulPowerWater, dest);
			}
			if (instance.m_SoulPowerFireSpecified)
			{
				int m_SoulPowerFire = instance.m_SoulPowerFire;
				ProtoWriter.WriteFieldHeader(45, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_SoulPowerFire, dest);
			}
			if (instance.m_SoulPowerSoilSpecified)
			{
				int m_SoulPowerSoil = instance.m_SoulPowerSoil;
				ProtoWriter.WriteFieldHeader(46, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_SoulPowerSoil, dest);
			}
			// The local variable drops the trailing 1, but it holds m_XianYuZhiYi1, which goes out
			// as field 47.
			if (instance.m_XianYuZhiYi1Specified)
			{
				int m_XianYuZhiYi = instance.m_XianYuZhiYi1;
				ProtoWriter.WriteFieldHeader(47, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_XianYuZhiYi, dest);
			}
			if (instance.m_XianYuZhiYi2Specified)
			{
				int m_XianYuZhiYi2 = instance.m_XianYuZhiYi2;
				ProtoWriter.WriteFieldHeader(48, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_XianYuZhiYi2, dest);
			}
			if (instance.m_XianYuZhiYi3Specified)
			{
				int m_XianYuZhiYi3 = instance.m_XianYuZhiYi3;
				ProtoWriter.WriteFieldHeader(49, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_XianYuZhiYi3, dest);
			}
			if (instance.m_XianYuZhiYi4Specified)
			{
				int m_XianYuZhiYi4 = instance.m_XianYuZhiYi4;
				ProtoWriter.WriteFieldHeader(50, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_XianYuZhiYi4, dest);
			}
			if (instance.m_JiLingWuHunLevelUpPointSpecified)
			{
				int m_JiLingWuHunLevelUpPoint = instance.m_JiLingWuHunLevelUpPoint;
				ProtoWriter.WriteFieldHeader(51, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_JiLingWuHunLevelUpPoint, dest);
			}
			if (instance.m_JiLingWuHunNingHunPointSpecified)
			{
				int m_JiLingWuHunNingHunPoint = instance.m_JiLingWuHunNingHunPoint;
				ProtoWriter.WriteFieldHeader(52, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_JiLingWuHunNingHunPoint, dest);
			}
			if (instance.m_JiLingQiLingWuQiSpecified)
			{
				int m_JiLingQiLingWuQi = instance.m_JiLingQiLingWuQi;
				ProtoWriter.WriteFieldHeader(53, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_JiLingQiLingWuQi, dest);
			}
			if (instance.m_JiLingQiLingFangJuSpecified)
			{
				int m_JiLingQiLingFangJu = instance.m_JiLingQiLingFangJu;
				ProtoWriter.WriteFieldHeader(54, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_JiLingQiLingFangJu, dest);
			}
			if (instance.m_JiLingQiLingShouShiSpecified)
			{
				int m_JiLingQiLingShouShi = instance.m_JiLingQiLingShouShi;
				ProtoWriter.WriteFieldHeader(55, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_JiLingQiLingShouShi, dest);
			}
			if (instance.m_JiLingDestinySpecified)
			{
				int m_JiLingDestiny = instance.m_JiLingDestiny;
				ProtoWriter.WriteFieldHeader(56, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_JiLingDestiny, dest);
			}
			if (instance.m_JiLingJingJieSpecified)
			{
				int m_JiLingJingJie = instance.m_JiLingJingJie;
				ProtoWriter.WriteFieldHeader(57, WireType.Variant, dest);
				ProtoWriter.WriteInt32(m_JiLingJingJie, dest);
			}
			// From field 58 on, the members are properties without the m_ prefix, but they follow
			// the same Specified-flag pattern.
			if (instance.ShenZhuangPointSpecified)
			{
				int shenZhuangPoint = instance.ShenZhuangPoint;
				ProtoWriter.WriteFieldHeader(58, WireType.Variant, dest);
				ProtoWriter.WriteInt32(shenZhuangPoint, dest);
			}
			if (instance.ShenKuMoneySpecified)
			{
				int shenKuMoney = instance.ShenKuMoney;
				ProtoWriter.WriteFieldHeader(59, WireType.Variant, dest);
				ProtoWriter.WriteInt32(shenKuMoney, dest);
			}
			if (instance.JiLingWuHunNewPointSpecified)
			{
				int jiLingWuHunNewPoint = instance.JiLingWuHunNewPoint;
				ProtoWriter.WriteFieldHeader(60, WireType.Variant, dest);
				ProtoWriter.WriteInt32(jiLingWuHunNewPoint, dest);
			}
			if (instance.ShenYuMoneySpecified)
			{
				int shenYuMoney = instance.ShenYuMoney;
				ProtoWriter.WriteFieldHeader(61, WireType.Variant, dest);
				ProtoWriter.WriteInt32(shenYuMoney, dest);
			}
			if (instance.ShenYuPVPPointSpecified)
			{
				int shenYuPVPPoint = instance.ShenYuPVPPoint;
				ProtoWriter.WriteFieldHeader(62, WireType.Variant, dest);
				ProtoWriter.WriteInt32(shenYuPVPPoint, dest);
			}
			if (instance.StarCraftMenPiaoSpecified)
			{
				int starCraftMenPiao = instance.StarCraftMenPiao;
				ProtoWriter.WriteFieldHeader(63, WireType.Variant, dest);
				ProtoWriter.WriteInt32(starCraftMenPiao, dest);
			}
			if (instance.CangLingJingShiSpecified)
			{
				int cangLingJingShi = instance.CangLingJingShi;
				ProtoWriter.WriteFieldHeader(64, WireType.Variant, dest);
				ProtoWriter.WriteInt32(cangLingJingShi, dest);
			}
			if (instance.OldGodItemPointSpecified)
			{
				int oldGodItemPoint = instance.OldGodItemPoint;
				ProtoWriter.WriteFieldHeader(65, WireType.Variant, dest);
				ProtoWriter.WriteInt32(oldGodItemPoint, dest);
			}
			if (instance.OldGodDiamondPointSpecified)
			{
				int oldGodDiamondPoint = instance.OldGodDiamondPoint;
				ProtoWriter.WriteFieldHeader(66, WireType.Variant, dest);
				ProtoWriter.WriteInt32(oldGodDiamondPoint, dest);
			}
			// TianYuMoney is the only Int64 among fields 58 to 68.
			if (instance.TianYuMoneySpecified)
			{
				long tianYuMoney = instance.TianYuMoney;
				ProtoWriter.WriteFieldHeader(67, WireType.Variant, dest);
				ProtoWriter.WriteInt64(tianYuMoney, dest);
			}
			if (instance.PrayPointSpecified)
			{
				int prayPoint = instance.PrayPoint;
				ProtoWriter.WriteFieldHeader(68, WireType.Variant, dest);
				ProtoWriter.WriteInt32(prayPoint, dest);
			}
			// Any unknown fields the instance carries are appended after field 68, so they follow
			// all known fields in the output.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
    }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
