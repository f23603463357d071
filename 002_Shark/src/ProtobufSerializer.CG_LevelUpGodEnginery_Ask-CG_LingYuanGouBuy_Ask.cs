public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Decodes one message into instance and returns it. If the caller passes an existing object,
	/// the fields found are merged into it and any field absent from the stream keeps its old
	/// value. Each field header selects a case. The loop stops when ReadFieldHeader returns 0,
	/// which marks the end of the message or sub-message.
	/// </summary>
	private static global::Shark.CG_LevelUpGodEnginery_Ask Read(global::Shark.CG_LevelUpGodEnginery_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				// Creation waits until the first field so that a caller-supplied instance is
				// reused. NoteObject registers the new object with the reader before any value is
				// stored on it.
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpGodEnginery_Ask(), source);
				}
				// If field 1 appears more than once, each read overwrites the previous one, so the
				// last occurrence wins, as protobuf merging requires.
				int index = (instance.Index = source.ReadInt32());
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpGodEnginery_Ask(), source);
				}
				int quality = (instance.Quality = source.ReadInt32());
				break;
			}
			// The instance must exist before unknown data can be attached to it, which is why it
			// is created here even when the stream holds only unrecognised fields.
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpGodEnginery_Ask(), source);
				}
				// An unknown field number is kept as extension data on the instance instead of
				// being skipped, so the matching Write can emit it again.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// An empty message reaches this point without reading any field. Creating the instance now
		// means the caller gets a default object rather than null when none was passed in.
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpGodEnginery_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Encodes Guid as field 1 and then any stored extension data. No other properties are written.
	/// </summary>
	private static void Write(global::Shark.CG_LevelUpJuHun_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		// The type comparison is exact, so an instance of a subclass throws through
		// ThrowUnexpectedSubtype. This writer knows only the fields of this one type.
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LevelUpJuHun_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LevelUpJuHun_Ask), ((object)instance).GetType());
		}
		long guid = instance.Guid;
		// The field is written even when Guid is 0, so the output always carries it. With Guid =
		// 300 the bytes are 08 AC 02: header 08 is field number 1 shifted left three bits with
		// wire type 0, followed by the varint for 300.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(guid, dest);
		// Extension data is appended after the known fields, so unknown fields captured by Read
		// come back at the end of the output.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Follows the same pattern as the other readers, with one known field read as a 64-bit varint
	/// into Guid. Every other number goes to extension data.
	/// </summary>
	private static global::Shark.CG_LevelUpJuHun_Ask Read(global::Shark.CG_LevelUpJuHun_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpJuHun_Ask(), source);
				}
				long guid = (instance.Guid = source.ReadInt64());
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpJuHun_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpJuHun_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes Index as field 1. WriteInt32 with the varint wire type sign-extends negative values,
	/// so Index = -1 takes ten bytes after the header, while Index = 5 encodes as just 08 05.
	/// </summary>
	private static void Write(global::Shark.CG_LevelUpRune_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LevelUpRune_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LevelUpRune_Ask), ((object)instance).GetType());
		}
		int index = instance.Index;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(index, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the Rune writer: field 1 goes to Index and every other field is kept as extension
	/// data on the instance.
	/// </summary>
	private static global::Shark.CG_LevelUpRune_Ask Read(global::Shark.CG_LevelUpRune_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpRune_Ask(), source);
				}
				int index = (instance.Index = source.ReadInt32());
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpRune_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpRune_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes Id as field 1 and LastTianFuAddPointPos as field 2, in that order. With Id = 7 and
	/// the second value 0, the output is 08 07 10 00; both fields are present even when zero.
	/// </summary>
	private static void Write(global::Shark.CG_LevelUpTianFu_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LevelUpTianFu_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LevelUpTianFu_Ask), ((object)instance).GetType());
		}
		int id = instance.Id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
		int lastTianFuAddPointPos = instance.LastTianFuAddPointPos;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(lastTianFuAddPointPos, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fields may arrive in any order because each case sets only its own property. A stream
	/// holding only field 2 leaves Id at whatever the instance already held, or at the value a new
	/// object is constructed with.
	/// </summary>
	private static global::Shark.CG_LevelUpTianFu_Ask Read(global::Shark.CG_LevelUpTianFu_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpTianFu_Ask(), source);
				}
				int id = (instance.Id = source.ReadInt32());
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpTianFu_Ask(), source);
				}
				int lastTianFuAddPointPos = (instance.LastTianFuAddPointPos = source.ReadInt32());
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpTianFu_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LevelUpTianFu_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes skillType then skillId as fields 1 and 2. The LifeSkillMake writer below uses the
	/// same layout, so with equal values and no extension data the two bodies are byte-identical
	/// and cannot be told apart from the bytes alone.
	/// </summary>
	private static void Write(global::Shark.CG_LifeSkillLearn_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LifeSkillLearn_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LifeSkillLearn_Ask), ((object)instance).GetType());
		}
		int skillType = instance.skillType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(skillType, dest);
		int skillId = instance.skillId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(skillId, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes field 1 into skillType and field 2 into skillId. Anything else is stored as
	/// extension data, and an empty stream yields a fresh instance.
	/// </summary>
	private static global::Shark.CG_LifeSkillLearn_Ask Read(global::Shark.CG_LifeSkillLearn_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LifeSkillLearn_Ask(), source);
				}
				int skillType = (instance.skillType = source.ReadInt32());
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LifeSkillLearn_Ask(), source);
				}
				int skillId = (instance.skillId = source.ReadInt32());
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LifeSkillLearn_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LifeSkillLearn_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Uses the same two-field varint layout as the LifeSkillLearn writer: skillType is field 1 and
	/// skillId is field 2, both written even at zero.
	/// </summary>
	private static void Write(global::Shark.CG_LifeSkillMake_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LifeSkillMake_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LifeSkillMake_Ask), ((object)instance).GetType());
		}
		int skillType = instance.skillType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(skillType, dest);
		int skillId = instance.skillId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(skillId, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the same two-field layout back into skillType and skillId. When either field is
	/// repeated, the last value wins.
	/// </summary>
	private static global::Shark.CG_LifeSkillMake_Ask Read(global::Shark.CG_LifeSkillMake_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LifeSkillMake_Ask(), source);
				}
				int skillType = (instance.skillType = source.ReadInt32());
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LifeSkillMake_Ask(), source);
				}
				int skillId = (instance.skillId = source.ReadInt32());
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LifeSkillMake_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LifeSkillMake_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes each list element as its own field-1 entry (unpacked) rather than as one
	/// length-prefixed block. A null list and an empty list both produce no field 1, so a reader
	/// cannot tell them apart. For values 3 and 7 the bytes are 08 03 08 07.
	/// </summary>
	private static void Write(global::Shark.CG_LingBaoDecompose_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LingBaoDecompose_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LingBaoDecompose_Ask), ((object)instance).GetType());
		}
		global::System.Collections.Generic.List<long> decomposeList = instance.DecomposeList;
		if (decomposeList != null)
		{
			global::System.Collections.Generic.List<long> list = decomposeList;
			foreach (long item in list)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(item, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Accepts both encodings for field 1, because protobuf lets a repeated scalar arrive packed or
	/// unpacked regardless of how this side writes it.
	/// </summary>
	private static global::Shark.CG_LingBaoDecompose_Ask Read(global::Shark.CG_LingBaoDecompose_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingBaoDecompose_Ask(), source);
				}
				// When the instance already holds a list, values are appended to it. If field 1
				// arrives in several separate runs, the elements accumulate rather than replace
				// each other.
				global::System.Collections.Generic.List<long> decomposeList = instance.DecomposeList;
				if (decomposeList == null)
				{
					decomposeList = new global::System.Collections.Generic.List<long>();
				}
				// Wire type String means a packed block. StartSubItem reads the byte length,
				// HasSubValue loops until that many bytes are consumed, and EndSubItem checks that
				// the reader ends exactly at the block's end. Bytes 0A 02 03 07 are a header for
				// field 1 with wire type 2, length 2, then the values 3 and 7.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						decomposeList.Add(source.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// In the unpacked form the outer loop has already consumed the first header,
					// so the do-while reads one value before testing. TryReadFieldHeader consumes
					// the next header only if it has this field number; otherwise it leaves the
					// header for the outer loop. With 08 03 08 07 10 01, it reads 3 and 7 and then
					// stops at the field-2 header.
					int fieldNumber = source.FieldNumber;
					do
					{
						decomposeList.Add(source.ReadInt64());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingBaoDecompose_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingBaoDecompose_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Single-field message: Id is written as field 1, even when zero, followed by any extension
	/// data the instance carries.
	/// </summary>
	private static void Write(global::Shark.CG_LingBaoLevelUp_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LingBaoLevelUp_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LingBaoLevelUp_Ask), ((object)instance).GetType());
		}
		int id = instance.Id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 sets Id and every other field is kept as extension data. An empty message still
	/// returns an instance.
	/// </summary>
	private static global::Shark.CG_LingBaoLevelUp_Ask Read(global::Shark.CG_LingBaoLevelUp_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingBaoLevelUp_Ask(), source);
				}
				int id = (instance.Id = source.ReadInt32());
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingBaoLevelUp_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingBaoLevelUp_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Uses the same one-integer layout as the LingBaoLevelUp writer: Id as field 1, then extension
	/// data.
	/// </summary>
	private static void Write(global::Shark.CG_LingBaoQiLing_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LingBaoQiLing_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LingBaoQiLing_Ask), ((object)instance).GetType());
		}
		int id = instance.Id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes field 1 into Id, keeping the last value if it repeats. Unknown numbers are preserved
	/// for a later Write.
	/// </summary>
	private static global::Shark.CG_LingBaoQiLing_Ask Read(global::Shark.CG_LingBaoQiLing_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingBaoQiLing_Ask(), source);
				}
				int id = (instance.Id = source.ReadInt32());
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingBaoQiLing_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingBaoQiLing_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Uses the same unpacked encoding as the LingBaoDecompose writer, applied to List: one field-1
	/// header and one Int64 varint per element, and nothing at all when List is null or empty.
	/// </summary>
	private static void Write(global::Shark.CG_LingGangDecompose_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LingGangDecompose_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LingGangDecompose_Ask), ((object)instance).GetType());
		}
		global::System.Collections.Generic.List<long> list = instance.List;
		if (list != null)
		{
			global::System.Collections.Generic.List<long> list2 = list;
			foreach (long item in list2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(item, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Handles field 1 the same way as the LingBaoDecompose reader: a packed block or consecutive
	/// unpacked entries, appended through the same local-list steps.
	/// </summary>
	private static global::Shark.CG_LingGangDecompose_Ask Read(global::Shark.CG_LingGangDecompose_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangDecompose_Ask(), source);
				}
				global::System.Collections.Generic.List<long> list = instance.List;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<long>();
				}
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list.Add(source.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadInt64());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangDecompose_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangDecompose_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes Itemid as field 1 with varint wire type, so Itemid = 1 encodes as 08 01, followed by
	/// any extension data.
	/// </summary>
	private static void Write(global::Shark.CG_LingGangLevelUp_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LingGangLevelUp_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LingGangLevelUp_Ask), ((object)instance).GetType());
		}
		int itemid = instance.Itemid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(itemid, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes field 1 into Itemid. Other numbers are kept as extension data, and a missing field
	/// leaves Itemid unchanged on a passed-in instance.
	/// </summary>
	private static global::Shark.CG_LingGangLevelUp_Ask Read(global::Shark.CG_LingGangLevelUp_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangLevelUp_Ask(), source);
				}
				int itemid = (instance.Itemid = source.ReadInt32());
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangLevelUp_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangLevelUp_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Single-field message: Id is written as field 1 and then the extension data.
	/// </summary>
	private static void Write(global::Shark.CG_LingGangSkillLevelUp_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LingGangSkillLevelUp_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LingGangSkillLevelUp_Ask), ((object)instance).GetType());
		}
		int id = instance.Id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 sets Id, with the last value winning if it repeats. Every other field goes to
	/// extension data.
	/// </summary>
	private static global::Shark.CG_LingGangSkillLevelUp_Ask Read(global::Shark.CG_LingGangSkillLevelUp_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangSkillLevelUp_Ask(), source);
				}
				int id = (instance.Id = source.ReadInt32());
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangSkillLevelUp_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangSkillLevelUp_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Has no known fields, so the body consists only of extension data. An instance that carries
	/// none writes an empty body.
	/// </summary>
	private static void Write(global::Shark.CG_LingGangStepLevelUp_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LingGangStepLevelUp_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LingGangStepLevelUp_Ask), ((object)instance).GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// With no known fields there is no switch: every field, whatever its number, is stored as
	/// extension data. The instance is created on the first field, or after the loop when the
	/// message is empty.
	/// </summary>
	private static global::Shark.CG_LingGangStepLevelUp_Ask Read(global::Shark.CG_LingGangStepLevelUp_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangStepLevelUp_Ask(), source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangStepLevelUp_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes Id, Type and Option as fields 1, 2 and 3, with headers 08, 10 and 18. Id = 1, Type =
	/// 2, Option = 0 encodes as 08 01 10 02 18 00, since all three fields are written even at zero.
	/// </summary>
	private static void Write(global::Shark.CG_LingGangXuLingLevelUp_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LingGangXuLingLevelUp_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LingGangXuLingLevelUp_Ask), ((object)instance).GetType());
		}
		int id = instance.Id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
		int type = instance.Type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(type, dest);
		int option = instance.Option;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(option, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Maps each of the three known field numbers to its own property, in any arrival order. If a
	/// number repeats the last value wins, and unknown numbers become extension data.
	/// </summary>
	private static global::Shark.CG_LingGangXuLingLevelUp_Ask Read(global::Shark.CG_LingGangXuLingLevelUp_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangXuLingLevelUp_Ask(), source);
				}
				int id = (instance.Id = source.ReadInt32());
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangXuLingLevelUp_Ask(), source);
				}
				int type = (instance.Type = source.ReadInt32());
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangXuLingLevelUp_Ask(), source);
				}
				int option = (instance.Option = source.ReadInt32());
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangXuLingLevelUp_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingGangXuLingLevelUp_Ask(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes the member id as field 1 with varint wire type, followed by any extension data.
	/// </summary>
	private static void Write(global::Shark.CG_LingYuanGouBuy_Ask instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)((object)instance).GetType() != (object)typeof(global::Shark.CG_LingYuanGouBuy_Ask))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_LingYuanGouBuy_Ask), ((object)instance).GetType());
		}
		int id = instance.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes field 1 into id and keeps other fields as extension data. An empty message returns a
	/// new instance rather than null.
	/// </summary>
	private static global::Shark.CG_LingYuanGouBuy_Ask Read(global::Shark.CG_LingYuanGouBuy_Ask instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingYuanGouBuy_Ask(), source);
				}
				int id = (instance.id = source.ReadInt32());
				break;
			}
			default:
				if (instance == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingYuanGouBuy_Ask(), source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.CG_LingYuanGouBuy_Ask(), source);
		}
		return instance;
	}
}
