/*
 * Maps six message types to and from the protobuf wire format, one static Write and one static
 * Read per type, added to the shared serializer model as part of a partial class. Each Write emits
 * fields in ascending field-number order. Nested messages and list entries go through the
 * overloads for their own types, wrapped in a length-prefixed sub-item. Each Read loops over field
 * headers in whatever order they arrive and creates the target object lazily. Unrecognised fields
 * are kept as extension data, and each Write appends that data again after the known fields, so
 * fields this code does not know survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Serializes one GL_UpdatePlayerLadder1v1Score into the current writer position. Numeric
	/// fields 1, 2, 5 and 7 are always written, even when zero. Strings and the nested user data
	/// are skipped when null, and field 8 depends on its Specified flag.
	/// </summary>
	private static void Write(Shark.GL_UpdatePlayerLadder1v1Score message, ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived type makes ThrowUnexpectedSubtype throw
		// before anything is written, so no partial output is produced for it.
		if (message.GetType() != typeof(Shark.GL_UpdatePlayerLadder1v1Score))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GL_UpdatePlayerLadder1v1Score), message.GetType());
		}
		long guid = message.Guid;
		// The header is (field << 3) | wire type, so field 1 as Variant is the single byte 0x08. A
		// Guid of 300 then follows as the varint bytes 0xAC 0x02.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(guid, writer);
		int score = message.Score;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(score, writer);
		// A null string writes nothing, so the reader leaves that property at whatever value the
		// target object already holds. An empty string, by contrast, is written as a zero-length
		// field.
		string serverName = message.ServerName;
		if (serverName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(serverName, writer);
		}
		string platformName = message.PlatformName;
		if (platformName != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(platformName, writer);
		}
		long combatPower = message.CombatPower;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt64(combatPower, writer);
		Shark.SMDFullUserData fullUserData = message.FullUserData;
		if (fullUserData != null)
		{
			// Field 6 uses the length-delimited wire type, tag (6 << 3) | 2 = 0x32. StartSubItem
			// and EndSubItem bracket the nested message so that its byte length is recorded in
			// front of it.
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(fullUserData, writer);
			Write(fullUserData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int result = message.Result;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		// Field 8 is guarded only by IsXinRuiSpecified, not by its value. A false that is marked
		// specified is still written as tag 0x40 followed by 0x00, while an unspecified flag omits
		// the field entirely.
		if (message.IsXinRuiSpecified)
		{
			bool isXinRui = message.IsXinRui;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isXinRui, writer);
		}
		// Writes back any unknown fields that Read stored on this message. It must come last,
		// after all known fields.
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Fills the given message, or a new one when message is null, from the reader's current
	/// message. Fields that are present overwrite existing values and absent fields are left
	/// untouched, so passing an existing object merges into it. The result is never null.
	/// </summary>
	private static Shark.GL_UpdatePlayerLadder1v1Score Read(Shark.GL_UpdatePlayerLadder1v1Score message, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Each pass handles exactly one field.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											// The target is created on the first field that
											// arrives, whatever its number, and registered with
											// the reader through NoteObject before any value is
											// stored on it.
											if (message == null)
											{
												Shark.GL_UpdatePlayerLadder1v1Score gl_UpdatePlayerLadder1v1Score;
												ProtoReader.NoteObject(gl_UpdatePlayerLadder1v1Score = new Shark.GL_UpdatePlayerLadder1v1Score(), reader);
												message = gl_UpdatePlayerLadder1v1Score;
											}
											// Field numbers other than 1 to 8 are not dropped;
											// AppendExtensionData stores the raw field on the
											// message so that Write can emit it again.
											reader.AppendExtensionData(message);
										}
										else
										{
											if (message == null)
											{
												Shark.GL_UpdatePlayerLadder1v1Score gl_UpdatePlayerLadder1v1Score;
												ProtoReader.NoteObject(gl_UpdatePlayerLadder1v1Score = new Shark.GL_UpdatePlayerLadder1v1Score(), reader);
												message = gl_UpdatePlayerLadder1v1Score;
											}
											bool isXinRui = reader.ReadBoolean();
											message.IsXinRui = isXinRui;
											// Marking the flag as specified mirrors the check in
											// Write, so a field 8 that was received is written out
											// again even if its value is false.
											message.IsXinRuiSpecified = true;
										}
									}
									else
									{
										if (message == null)
										{
											Shark.GL_UpdatePlayerLadder1v1Score gl_UpdatePlayerLadder1v1Score;
											ProtoReader.NoteObject(gl_UpdatePlayerLadder1v1Score = new Shark.GL_UpdatePlayerLadder1v1Score(), reader);
											message = gl_UpdatePlayerLadder1v1Score;
										}
										int result = reader.ReadInt32();
										message.Result = result;
									}
								}
								else
								{
									if (message == null)
									{
										Shark.GL_UpdatePlayerLadder1v1Score gl_UpdatePlayerLadder1v1Score;
										ProtoReader.NoteObject(gl_UpdatePlayerLadder1v1Score = new Shark.GL_UpdatePlayerLadder1v1Score(), reader);
										message = gl_UpdatePlayerLadder1v1Score;
									}
									// The current FullUserData is passed to the nested Read, so a
									// second field 6 in the same payload merges into the object
									// built from the first, instead of replacing it.
									Shark.SMDFullUserData fullUserData = message.FullUserData;
									// The sub-item token limits the nested Read to the declared
									// length, so its loop stops at the end of field 6 rather than
									// consuming the outer message's fields.
									SubItemToken token = ProtoReader.StartSubItem(reader);
									Shark.SMDFullUserData obj = Read(fullUserData, reader);
									ProtoReader.EndSubItem(token, reader);
									Shark.SMDFullUserData smdfullUserData = obj;
									// The property is assigned only when the nested Read returns
									// an object, so an existing value is never overwritten with
									// null.
									if (smdfullUserData != null)
									{
										message.FullUserData = smdfullUserData;
									}
								}
							}
							else
							{
								if (message == null)
								{
									Shark.GL_UpdatePlayerLadder1v1Score gl_UpdatePlayerLadder1v1Score;
									ProtoReader.NoteObject(gl_UpdatePlayerLadder1v1Score = new Shark.GL_UpdatePlayerLadder1v1Score(), reader);
									message = gl_UpdatePlayerLadder1v1Score;
								}
								long combatPower = reader.ReadInt64();
								message.CombatPower = combatPower;
							}
						}
						else
						{
							if (message == null)
							{
								Shark.GL_UpdatePlayerLadder1v1Score gl_UpdatePlayerLadder1v1Score;
								ProtoReader.NoteObject(gl_UpdatePlayerLadder1v1Score = new Shark.GL_UpdatePlayerLadder1v1Score(), reader);
								message = gl_UpdatePlayerLadder1v1Score;
							}
							// The string is assigned only when it is non-null. If the same field
							// appears twice, the later value replaces the earlier one.
							string text = reader.ReadString();
							if (text != null)
							{
								message.PlatformName = text;
							}
						}
					}
					else
					{
						if (message == null)
						{
							Shark.GL_UpdatePlayerLadder1v1Score gl_UpdatePlayerLadder1v1Score;
							ProtoReader.NoteObject(gl_UpdatePlayerLadder1v1Score = new Shark.GL_UpdatePlayerLadder1v1Score(), reader);
							message = gl_UpdatePlayerLadder1v1Score;
						}
						string text = reader.ReadString();
						if (text != null)
						{
							message.ServerName = text;
						}
					}
				}
				else
				{
					if (message == null)
					{
						Shark.GL_UpdatePlayerLadder1v1Score gl_UpdatePlayerLadder1v1Score;
						ProtoReader.NoteObject(gl_UpdatePlayerLadder1v1Score = new Shark.GL_UpdatePlayerLadder1v1Score(), reader);
						message = gl_UpdatePlayerLadder1v1Score;
					}
					int score = reader.ReadInt32();
					message.Score = score;
				}
			}
			else
			{
				if (message == null)
				{
					Shark.GL_UpdatePlayerLadder1v1Score gl_UpdatePlayerLadder1v1Score;
					ProtoReader.NoteObject(gl_UpdatePlayerLadder1v1Score = new Shark.GL_UpdatePlayerLadder1v1Score(), reader);
					message = gl_UpdatePlayerLadder1v1Score;
				}
				long guid = reader.ReadInt64();
				message.Guid = guid;
			}
		}
		// An empty payload never enters the loop body, so the object is created here; this
		// guarantees that callers always receive an instance.
		if (message == null)
		{
			Shark.GL_UpdatePlayerLadder1v1Score gl_UpdatePlayerLadder1v1Score;
			ProtoReader.NoteObject(gl_UpdatePlayerLadder1v1Score = new Shark.GL_UpdatePlayerLadder1v1Score(), reader);
			message = gl_UpdatePlayerLadder1v1Score;
		}
		return message;
	}

	/// <summary>
	/// Writes charguid (1) and score (2) unconditionally, then the nested full user data under
	/// field 3 only when it is non-null. Any stored unknown fields follow.
	/// </summary>
	private static void Write(Shark.GL_UpdateSoloPlayer message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.GL_UpdateSoloPlayer))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GL_UpdateSoloPlayer), message.GetType());
		}
		long charguid = message.Charguid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(charguid, writer);
		int score = message.Score;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(score, writer);
		// Nested user data is length-prefixed through the sub-item token. Field 3 as String gives
		// tag (3 << 3) | 2 = 0x1A.
		Shark.SMDFullUserData fulldata = message.Fulldata;
		if (fulldata != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(fulldata, writer);
			Write(fulldata, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads fields 1 to 3 into the given message, or into a new one when message is null. Anything
	/// else becomes extension data, and the result is never null.
	/// </summary>
	private static Shark.GL_UpdateSoloPlayer Read(Shark.GL_UpdateSoloPlayer message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (message == null)
						{
							Shark.GL_UpdateSoloPlayer gl_UpdateSoloPlayer;
							ProtoReader.NoteObject(gl_UpdateSoloPlayer = new Shark.GL_UpdateSoloPlayer(), reader);
							message = gl_UpdateSoloPlayer;
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							Shark.GL_UpdateSoloPlayer gl_UpdateSoloPlayer;
							ProtoReader.NoteObject(gl_UpdateSoloPlayer = new Shark.GL_UpdateSoloPlayer(), reader);
							message = gl_UpdateSoloPlayer;
						}
						// Merges into the existing Fulldata object when one is already set, so
						// repeated field-3 entries build up a single object.
						Shark.SMDFullUserData fulldata = message.Fulldata;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						Shark.SMDFullUserData obj = Read(fulldata, reader);
						ProtoReader.EndSubItem(token, reader);
						Shark.SMDFullUserData smdfullUserData = obj;
						if (smdfullUserData != null)
						{
							message.Fulldata = smdfullUserData;
						}
					}
				}
				else
				{
					if (message == null)
					{
						Shark.GL_UpdateSoloPlayer gl_UpdateSoloPlayer;
						ProtoReader.NoteObject(gl_UpdateSoloPlayer = new Shark.GL_UpdateSoloPlayer(), reader);
						message = gl_UpdateSoloPlayer;
					}
					int score = reader.ReadInt32();
					message.Score = score;
				}
			}
			else
			{
				if (message == null)
				{
					Shark.GL_UpdateSoloPlayer gl_UpdateSoloPlayer;
					ProtoReader.NoteObject(gl_UpdateSoloPlayer = new Shark.GL_UpdateSoloPlayer(), reader);
					message = gl_UpdateSoloPlayer;
				}
				long charguid = reader.ReadInt64();
				message.Charguid = charguid;
			}
		}
		// Reached without an object only when the payload had no fields; a default instance is
		// created so the return value is not null.
		if (message == null)
		{
			Shark.GL_UpdateSoloPlayer gl_UpdateSoloPlayer;
			ProtoReader.NoteObject(gl_UpdateSoloPlayer = new Shark.GL_UpdateSoloPlayer(), reader);
			message = gl_UpdateSoloPlayer;
		}
		return message;
	}

	/// <summary>
	/// Writes eleven fields in order. Fields 2 and 6 are skipped when null and field 10 is skipped
	/// when the user data is null. Fields 10 and 11 need two-digit numbers in the header: field 10
	/// as String is tag 0x52, and field 11 as Variant is tag 0x58.
	/// </summary>
	private static void Write(Shark.GL_UpdateZhanJiaRank message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.GL_UpdateZhanJiaRank))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GL_UpdateZhanJiaRank), message.GetType());
		}
		// This type mixes lower-case members (charguid, char_name) with PascalCase ones. Read
		// assigns the same lower-case members, so both methods must be changed together if these
		// are renamed.
		long charguid = message.charguid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(charguid, writer);
		string char_name = message.char_name;
		if (char_name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(char_name, writer);
		}
		// Int32 values such as ChangeJobId are varints. A negative value is sign-extended and
		// takes ten bytes, whereas a value of 5 takes a single byte after the tag.
		int changeJobId = message.ChangeJobId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(changeJobId, writer);
		int menPai = message.MenPai;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(menPai, writer);
		int vipLvl = message.VipLvl;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(vipLvl, writer);
		string world = message.World;
		if (world != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(world, writer);
		}
		long passTime = message.PassTime;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt64(passTime, writer);
		long fightPower = message.FightPower;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt64(fightPower, writer);
		int towerLevel = message.TowerLevel;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(towerLevel, writer);
		// The nested user data goes under field 10, between the tower level (9) and jingjie (11).
		// Readers do not depend on this order, but keeping it ascending matches the other Write
		// methods.
		Shark.SMDFullUserData userData = message.UserData;
		if (userData != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(userData, writer);
			Write(userData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int jingjie = message.Jingjie;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32(jingjie, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Each of fields 1 to 11 has its own branch in the nested if-chain. Adding a field means
	/// inserting a new test before the final branch that stores unknown fields as extension data.
	/// </summary>
	private static Shark.GL_UpdateZhanJiaRank Read(Shark.GL_UpdateZhanJiaRank message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												if (num != 10)
												{
													if (num != 11)
													{
														// Fields numbered 12 and above, as well as any other
														// unlisted number, land here and are kept as
														// extension data instead of causing an error.
														if (message == null)
														{
															Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
															ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
															message = gl_UpdateZhanJiaRank;
														}
														reader.AppendExtensionData(message);
													}
													else
													{
														if (message == null)
														{
															Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
															ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
															message = gl_UpdateZhanJiaRank;
														}
														int jingjie = reader.ReadInt32();
														message.Jingjie = jingjie;
													}
												}
												else
												{
													if (message == null)
													{
														Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
														ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
														message = gl_UpdateZhanJiaRank;
													}
													// Reads field 10 into the existing UserData, if any,
													// so data merges rather than being replaced. A null
													// result from the nested Read leaves the property
													// unchanged.
													Shark.SMDFullUserData userData = message.UserData;
													SubItemToken token = ProtoReader.StartSubItem(reader);
													Shark.SMDFullUserData obj = Read(userData, reader);
													ProtoReader.EndSubItem(token, reader);
													Shark.SMDFullUserData smdfullUserData = obj;
													if (smdfullUserData != null)
													{
														message.UserData = smdfullUserData;
													}
												}
											}
											else
											{
												if (message == null)
												{
													Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
													ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
													message = gl_UpdateZhanJiaRank;
												}
												int towerLevel = reader.ReadInt32();
												message.TowerLevel = towerLevel;
											}
										}
										else
										{
											if (message == null)
											{
												Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
												ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
												message = gl_UpdateZhanJiaRank;
											}
											long fightPower = reader.ReadInt64();
											message.FightPower = fightPower;
										}
									}
									else
									{
										if (message == null)
										{
											Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
											ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
											message = gl_UpdateZhanJiaRank;
										}
										long passTime = reader.ReadInt64();
										message.PassTime = passTime;
									}
								}
								else
								{
									if (message == null)
									{
										Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
										ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
										message = gl_UpdateZhanJiaRank;
									}
									string text = reader.ReadString();
									if (text != null)
									{
										message.World = text;
									}
								}
							}
							else
							{
								if (message == null)
								{
									Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
									ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
									message = gl_UpdateZhanJiaRank;
								}
								int vipLvl = reader.ReadInt32();
								message.VipLvl = vipLvl;
							}
						}
						else
						{
							if (message == null)
							{
								Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
								ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
								message = gl_UpdateZhanJiaRank;
							}
							int menPai = reader.ReadInt32();
							message.MenPai = menPai;
						}
					}
					else
					{
						if (message == null)
						{
							Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
							ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
							message = gl_UpdateZhanJiaRank;
						}
						int changeJobId = reader.ReadInt32();
						message.ChangeJobId = changeJobId;
					}
				}
				else
				{
					if (message == null)
					{
						Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
						ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
						message = gl_UpdateZhanJiaRank;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						message.char_name = text;
					}
				}
			}
			else
			{
				if (message == null)
				{
					Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
					ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
					message = gl_UpdateZhanJiaRank;
				}
				long charguid = reader.ReadInt64();
				message.charguid = charguid;
			}
		}
		// An empty message body still produces an instance, so the caller gets an object with
		// default values.
		if (message == null)
		{
			Shark.GL_UpdateZhanJiaRank gl_UpdateZhanJiaRank;
			ProtoReader.NoteObject(gl_UpdateZhanJiaRank = new Shark.GL_UpdateZhanJiaRank(), reader);
			message = gl_UpdateZhanJiaRank;
		}
		return message;
	}

	/// <summary>
	/// Writes PlayerGuid, KillCount, Rank and Time unconditionally. Field 2 is written only when it
	/// is both marked as specified and non-null.
	/// </summary>
	private static void Write(Shark.GLG_ChiJiEnd message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.GLG_ChiJiEnd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GLG_ChiJiEnd), message.GetType());
		}
		long playerGuid = message.PlayerGuid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(playerGuid, writer);
		// Both the flag and a non-null value are required. A flag set over a null string writes
		// nothing, so Read will not set the flag on the next round trip.
		if (message.PlayerInternalIpSpecified)
		{
			string playerInternalIp = message.PlayerInternalIp;
			if (playerInternalIp != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(playerInternalIp, writer);
			}
		}
		int killCount = message.KillCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(killCount, writer);
		int rank = message.Rank;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rank, writer);
		// Time is written as a plain Int64 varint with no conversion; the reader stores the same
		// number back.
		long time = message.Time;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt64(time, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads the five known fields into the given message, or into a new one. The PlayerInternalIp
	/// flag is set whenever field 2 is seen.
	/// </summary>
	private static Shark.GLG_ChiJiEnd Read(Shark.GLG_ChiJiEnd message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (message == null)
								{
									Shark.GLG_ChiJiEnd glg_ChiJiEnd;
									ProtoReader.NoteObject(glg_ChiJiEnd = new Shark.GLG_ChiJiEnd(), reader);
									message = glg_ChiJiEnd;
								}
								reader.AppendExtensionData(message);
							}
							else
							{
								if (message == null)
								{
									Shark.GLG_ChiJiEnd glg_ChiJiEnd;
									ProtoReader.NoteObject(glg_ChiJiEnd = new Shark.GLG_ChiJiEnd(), reader);
									message = glg_ChiJiEnd;
								}
								long time = reader.ReadInt64();
								message.Time = time;
							}
						}
						else
						{
							if (message == null)
							{
								Shark.GLG_ChiJiEnd glg_ChiJiEnd;
								ProtoReader.NoteObject(glg_ChiJiEnd = new Shark.GLG_ChiJiEnd(), reader);
								message = glg_ChiJiEnd;
							}
							int rank = reader.ReadInt32();
							message.Rank = rank;
						}
					}
					else
					{
						if (message == null)
						{
							Shark.GLG_ChiJiEnd glg_ChiJiEnd;
							ProtoReader.NoteObject(glg_ChiJiEnd = new Shark.GLG_ChiJiEnd(), reader);
							message = glg_ChiJiEnd;
						}
						int killCount = reader.ReadInt32();
						message.KillCount = killCount;
					}
				}
				else
				{
					if (message == null)
					{
						Shark.GLG_ChiJiEnd glg_ChiJiEnd;
						ProtoReader.NoteObject(glg_ChiJiEnd = new Shark.GLG_ChiJiEnd(), reader);
						message = glg_ChiJiEnd;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						message.PlayerInternalIp = text;
					}
					// The flag is set even when the string read was null and the property kept its
					// old value, so receiving field 2 always marks it as specified.
					message.PlayerInternalIpSpecified = true;
				}
			}
			else
			{
				if (message == null)
				{
					Shark.GLG_ChiJiEnd glg_ChiJiEnd;
					ProtoReader.NoteObject(glg_ChiJiEnd = new Shark.GLG_ChiJiEnd(), reader);
					message = glg_ChiJiEnd;
				}
				long playerGuid = reader.ReadInt64();
				message.PlayerGuid = playerGuid;
			}
		}
		// Without any fields the loop never creates the object, so it is created here, leaving the
		// flag false and all numbers at their defaults.
		if (message == null)
		{
			Shark.GLG_ChiJiEnd glg_ChiJiEnd;
			ProtoReader.NoteObject(glg_ChiJiEnd = new Shark.GLG_ChiJiEnd(), reader);
			message = glg_ChiJiEnd;
		}
		return message;
	}

	/// <summary>
	/// Writes RoomId as field 1 and Guid as field 2, both always. PlayerIp goes to field 3 only
	/// when non-null, and extension data is appended last.
	/// </summary>
	private static void Write(Shark.GLG_DelKuaFuMatchPlayer message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.GLG_DelKuaFuMatchPlayer))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GLG_DelKuaFuMatchPlayer), message.GetType());
		}
		int roomId = message.RoomId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roomId, writer);
		long guid = message.Guid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt64(guid, writer);
		string playerIp = message.PlayerIp;
		if (playerIp != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(playerIp, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads RoomId, Guid and PlayerIp into the given message, or into a lazily created one.
	/// Repeated scalar fields keep the last value read.
	/// </summary>
	private static Shark.GLG_DelKuaFuMatchPlayer Read(Shark.GLG_DelKuaFuMatchPlayer message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (message == null)
						{
							Shark.GLG_DelKuaFuMatchPlayer glg_DelKuaFuMatchPlayer;
							ProtoReader.NoteObject(glg_DelKuaFuMatchPlayer = new Shark.GLG_DelKuaFuMatchPlayer(), reader);
							message = glg_DelKuaFuMatchPlayer;
						}
						// Any field number other than 1, 2 or 3 is stored as extension data on the
						// message.
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							Shark.GLG_DelKuaFuMatchPlayer glg_DelKuaFuMatchPlayer;
							ProtoReader.NoteObject(glg_DelKuaFuMatchPlayer = new Shark.GLG_DelKuaFuMatchPlayer(), reader);
							message = glg_DelKuaFuMatchPlayer;
						}
						string text = reader.ReadString();
						if (text != null)
						{
							message.PlayerIp = text;
						}
					}
				}
				else
				{
					if (message == null)
					{
						Shark.GLG_DelKuaFuMatchPlayer glg_DelKuaFuMatchPlayer;
						ProtoReader.NoteObject(glg_DelKuaFuMatchPlayer = new Shark.GLG_DelKuaFuMatchPlayer(), reader);
						message = glg_DelKuaFuMatchPlayer;
					}
					long guid = reader.ReadInt64();
					message.Guid = guid;
				}
			}
			else
			{
				if (message == null)
				{
					Shark.GLG_DelKuaFuMatchPlayer glg_DelKuaFuMatchPlayer;
					ProtoReader.NoteObject(glg_DelKuaFuMatchPlayer = new Shark.GLG_DelKuaFuMatchPlayer(), reader);
					message = glg_DelKuaFuMatchPlayer;
				}
				int roomId = reader.ReadInt32();
				message.RoomId = roomId;
			}
		}
		// A zero-field payload yields a fresh instance here rather than null.
		if (message == null)
		{
			Shark.GLG_DelKuaFuMatchPlayer glg_DelKuaFuMatchPlayer;
			ProtoReader.NoteObject(glg_DelKuaFuMatchPlayer = new Shark.GLG_DelKuaFuMatchPlayer(), reader);
			message = glg_DelKuaFuMatchPlayer;
		}
		return message;
	}

	/// <summary>
	/// Writes Guid, ServerIp, SeasonId and then each list entry in turn. A null or empty XinRuiData
	/// list writes no field 4 at all, which is indistinguishable on the wire.
	/// </summary>
	private static void Write(Shark.GLG_GetXinRuiRankData message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.GLG_GetXinRuiRankData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GLG_GetXinRuiRankData), message.GetType());
		}
		long guid = message.Guid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(guid, writer);
		string serverIp = message.ServerIp;
		if (serverIp != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(serverIp, writer);
		}
		int seasonId = message.SeasonId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(seasonId, writer);
		List<Shark.LadderPlayerUnit> xinRuiData = message.XinRuiData;
		if (xinRuiData != null)
		{
			// The list is written as repeated, unpacked entries. Each element gets its own header
			// and length prefix, so a list of 3 units produces three separate field-4 items, each
			// starting with tag 0x22.
			foreach (Shark.LadderPlayerUnit ladderPlayerUnit in xinRuiData)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(ladderPlayerUnit, writer);
				Write(ladderPlayerUnit, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads Guid, ServerIp and SeasonId as scalars. Field 4 entries are handled as a repeated list
	/// of LadderPlayerUnit objects, each read into a new instance.
	/// </summary>
	private static Shark.GLG_GetXinRuiRankData Read(Shark.GLG_GetXinRuiRankData message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (message == null)
							{
								Shark.GLG_GetXinRuiRankData glg_GetXinRuiRankData;
								ProtoReader.NoteObject(glg_GetXinRuiRankData = new Shark.GLG_GetXinRuiRankData(), reader);
								message = glg_GetXinRuiRankData;
							}
							reader.AppendExtensionData(message);
						}
						else
						{
							if (message == null)
							{
								Shark.GLG_GetXinRuiRankData glg_GetXinRuiRankData;
								ProtoReader.NoteObject(glg_GetXinRuiRankData = new Shark.GLG_GetXinRuiRankData(), reader);
								message = glg_GetXinRuiRankData;
							}
							// Uses the list already on the message when there is one, so entries
							// received here are added after any existing elements.
							List<Shark.LadderPlayerUnit> list = message.XinRuiData;
							if (list == null)
							{
								list = new List<Shark.LadderPlayerUnit>();
							}
							// Captures the current field number (4) so that the loop below can
							// keep consuming entries as long as the next header carries the same
							// number.
							int fieldNumber = reader.FieldNumber;
							do
							{
								List<Shark.LadderPlayerUnit> list2 = list;
								SubItemToken token = ProtoReader.StartSubItem(reader);
								// Passing null makes the nested Read create a new LadderPlayerUnit
								// for every entry, so list elements are never merged into one
								// another.
								Shark.LadderPlayerUnit obj = Read((Shark.LadderPlayerUnit)null, reader);
								ProtoReader.EndSubItem(token, reader);
								list2.Add(obj);
							}
							while (reader.TryReadFieldHeader(fieldNumber));
						}
					}
					else
					{
						if (message == null)
						{
							Shark.GLG_GetXinRuiRankData glg_GetXinRuiRankData;
							ProtoReader.NoteObject(glg_GetXinRuiRankData = new Shark.GLG_GetXinRuiRankData(), reader);
							message = glg_GetXinRuiRankData;
						}
						int seasonId = reader.ReadInt32();
						message.SeasonId = seasonId;
					}
				}
				else
				{
					if (message == null)
					{
						Shark.GLG_GetXinRuiRankData glg_GetXinRuiRankData;
						ProtoReader.NoteObject(glg_GetXinRuiRankData = new Shark.GLG_GetXinRuiRankData(), reader);
						message = glg_GetXinRuiRankData;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						message.ServerIp = text;
					}
				}
			}
			else
			{
				if (message == null)
				{
					Shark.GLG_GetXinRuiRankData glg_GetXinRuiRankData;
					ProtoReader.NoteObject(glg_GetXinRuiRankData = new Shark.GLG_GetXinRuiRankData(), reader);
					message = glg_GetXinRuiRankData;
				}
				long guid = reader.ReadInt64();
				message.Guid = guid;
			}
		}
		// With no fields at all the message is created here, so an empty payload still returns an
		// instance.
		if (message == null)
		{
			Shark.GLG_GetXinRuiRankData glg_GetXinRuiRankData;
			ProtoReader.NoteObject(glg_GetXinRuiRankData = new Shark.GLG_GetXinRuiRankData(), reader);
			message = glg_GetXinRuiRankData;
		}
		return message;
	}
}
