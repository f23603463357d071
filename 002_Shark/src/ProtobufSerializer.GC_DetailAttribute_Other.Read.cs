/*
 * Decodes a GC_DetailAttribute_Other from a protobuf-net ProtoReader, one field at a time. Read
 * loops over field headers and switches on the tag number, creating the target lazily on the first
 * field. Each scalar is read with the reader call that matches the member's declared type, and its
 * Specified flag is then set. Repeated sub-messages are appended to the instance's lists, the
 * embedded face data is merged, and unknown tags go to the extension store. Passing an existing
 * instance merges into it; passing null yields a new instance, which is returned even for an empty
 * message.
 */
using System;
using Shark;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{

	/// <summary>
	/// obj is the instance to fill, or null. Fields absent from the input keep whatever obj already
	/// held, and tags present overwrite it, so passing an existing instance merges the message into
	/// it.
	/// </summary>
	private static global::Shark.GC_DetailAttribute_Other Read(global::Shark.GC_DetailAttribute_Other obj, ProtoBuf.ProtoReader reader)
{
// num holds the current tag. ReadFieldHeader also records the wire type, which the Read call
// inside each case then consumes.
int num;
// ReadFieldHeader returns 0 when the current message ends, either at the end of the data or at the
// length limit set by an enclosing StartSubItem, and that ends the loop.
while ((num = reader.ReadFieldHeader()) > 0)
{
					// Tags may arrive in any order, and each case handles one of them. A scalar
					// tag seen twice is stored twice, so the last value wins.
					switch (num) {
						// Case 1 needs no braces because it declares no locals. The braced cases
						// below each get their own scope, so names such as s, index and tok can
						// repeat.
						case 1:
							// Every case begins by creating the instance if the caller passed
							// null, and registering it with the reader through NoteObject before
							// any member is set. With a non-null obj this step is skipped.
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							// Tag 1 is 64-bit, so it uses ReadInt64.
							obj.HpMax = (long)reader.ReadInt64();
							// The flag is set after the value, marking HpMax as sent even when the
							// value is 0.
							obj.HpMaxSpecified = true;
							break;
						// Tag 2 goes into PAttack; the (int) cast on ReadInt32 leaves the value
						// unchanged.
						case 2:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PAttack =  (int)reader.ReadInt32();
							obj.PAttackSpecified = true;
							break;
						}
						// Tag 3 goes into MAttack, followed by its flag.
						case 3:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.MAttack =  (int)reader.ReadInt32();
							obj.MAttackSpecified = true;
							break;
						}
						// Tag 4 goes into PMDefence.
						case 4:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PMDefence =  (int)reader.ReadInt32();
							obj.PMDefenceSpecified = true;
							break;
						}
						// Tag 5 goes into Critical.
						case 5:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.Critical =  (int)reader.ReadInt32();
							obj.CriticalSpecified = true;
							break;
						}
						// Tag 6 goes into Hit.
						case 6:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.Hit =  (int)reader.ReadInt32();
							obj.HitSpecified = true;
							break;
						}
						// Tag 7 goes into Miss.
						case 7:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.Miss =  (int)reader.ReadInt32();
							obj.MissSpecified = true;
							break;
						}
						// Tag 8 is the first float; ReadSingle takes the four fixed bytes that
						// FixedSize declares.
						case 8:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.AttackSpeed =  (float)reader.ReadSingle();
							obj.AttackSpeedSpecified = true;
							break;
						}
						// Tag 9 goes into MoveSpeed, also read as four fixed bytes.
						case 9:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.MoveSpeed =  (float)reader.ReadSingle();
							obj.MoveSpeedSpecified = true;
							break;
						}
						// Tag 10 goes into ElemAttack.
						case 10:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ElemAttack =  (int)reader.ReadInt32();
							obj.ElemAttackSpecified = true;
							break;
						}
						// Tag 11 goes into ElemDefence.
						case 11:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ElemDefence =  (int)reader.ReadInt32();
							obj.ElemDefenceSpecified = true;
							break;
						}
						// Tag 12 goes into DamageIncPercent, stored exactly as read.
						case 12:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.DamageIncPercent =  (int)reader.ReadInt32();
							obj.DamageIncPercentSpecified = true;
							break;
						}
						// Tag 13 goes into PMDamageDecPercent.
						case 13:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PMDamageDecPercent =  (int)reader.ReadInt32();
							obj.PMDamageDecPercentSpecified = true;
							break;
						}
						// Tag 14 goes into CritDamInc.
						case 14:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.CritDamInc =  (int)reader.ReadInt32();
							obj.CritDamIncSpecified = true;
							break;
						}
						// Tag 15 goes into CritDamDec.
						case 15:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.CritDamDec =  (int)reader.ReadInt32();
							obj.CritDamDecSpecified = true;
							break;
						}
						// Tag 16, the first tag with a two-byte key, goes into HuiXinHitRate.
						case 16:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.HuiXinHitRate =  (int)reader.ReadInt32();
							obj.HuiXinHitRateSpecified = true;
							break;
						}
						// Tag 17 goes into HXDamageIncPercent.
						case 17:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.HXDamageIncPercent =  (int)reader.ReadInt32();
							obj.HXDamageIncPercentSpecified = true;
							break;
						}
						// Tag 18 goes into MenPai.
						case 18:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.MenPai =  (int)reader.ReadInt32();
							obj.MenPaiSpecified = true;
							break;
						}
						// Tag 19 is a string; the local s lets a null result leave UserName as it
						// was.
						case 19:
						{
							string s;
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							// ReadString consumes the length prefix and the UTF-8 bytes that
							// follow it.
							s = reader.ReadString();
							// Only a non-null string replaces UserName.
							if (s != null) obj.UserName = s;
							// The flag is set even when UserName was left unchanged.
							obj.UserNameSpecified = true;
							break;
						}
						// Tag 20 goes into Level.
						case 20:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.Level =  (int)reader.ReadInt32();
							obj.LevelSpecified = true;
							break;
						}
						// Tag 21 goes into ObjId as a 32-bit value.
						case 21:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ObjId =  (int)reader.ReadInt32();
							obj.ObjIdSpecified = true;
							break;
						}
						// Tag 22 is 64-bit and goes into Guid through ReadInt64.
						case 22:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.Guid = (long)reader.ReadInt64();
							obj.GuidSpecified = true;
							break;
						}
						// Tag 23 goes into TeamId.
						case 23:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.TeamId =  (int)reader.ReadInt32();
							obj.TeamIdSpecified = true;
							break;
						}
						// Tag 24 goes into TeamMemberCount, with no range check.
						case 24:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.TeamMemberCount =  (int)reader.ReadInt32();
							obj.TeamMemberCountSpecified = true;
							break;
						}
						// Tag 25 is a repeated sub-message field with no Specified flag; the
						// list's contents serve that purpose instead.
						case 25:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							// The list is the instance's own, so items land directly in
							// obj.OtherEquipList.
							var otherList = obj.OtherEquipList;
							if (otherList == null) otherList = new System.Collections.Generic.List<Shark.ChatShowEquip>();
							
							// index keeps the current tag (25), so the loop below can recognise
							// the next item.
							int index = reader.FieldNumber;
							// ReadFieldHeader has already consumed the first item's header. After
							// each item, TryReadFieldHeader consumes the next header only if it
							// carries the same tag. A run of consecutive items is therefore read
							// here, and items separated by other tags come back through this case
							// and are appended as well.
							do {
								// StartSubItem reads the item's length prefix and limits the
								// reader to that many bytes, so the nested Read stops at the end
								// of the item.
								ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(reader);
								// The ChatShowEquip overload of Read is given null, and whatever
								// it returns is added to the list.
								var equip = Read((global::Shark.ChatShowEquip)null, reader);
								// EndSubItem must pair with the token from StartSubItem. It
								// restores the outer limit so reading continues in this message.
								ProtoBuf.ProtoReader.EndSubItem(tok, reader);
								// Items are appended in wire order, after any items the list
								// already held.
								otherList.Add(equip);
							}
							while (reader.TryReadFieldHeader(index));
							break;
						}
						// Tag 26 is a bool, read with ReadBoolean into TeamMemberRequest.
						case 26:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.TeamMemberRequest =  (bool)reader.ReadBoolean();
							obj.TeamMemberRequestSpecified = true;
							break;
						}
						// Tag 27 goes into CurrentTitle.
						case 27:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.CurrentTitle =  (int)reader.ReadInt32();
							obj.CurrentTitleSpecified = true;
							break;
						}
						// Tag 28 follows the same repeated pattern as tag 25, filling
						// AvatarColorInfo.
						case 28:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							// Items are added to the instance's own list.
							var avatarColorInfo = obj.AvatarColorInfo;
							if (avatarColorInfo == null) avatarColorInfo = new System.Collections.Generic.List<Shark.AvatarColorInfo>();
							
							// The remembered tag (28) lets TryReadFieldHeader keep reading
							// consecutive items.
							int index = reader.FieldNumber;
							// Each pass reads one length-delimited item, and the loop continues
							// while the next header is also tag 28.
							do {
								// Limits the reader to this item's length.
								ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(reader);
								// Reads one AvatarColorInfo through its own Read overload,
								// starting from null.
								var colorInfo = Read((global::Shark.AvatarColorInfo)null, reader);
								// Restores the outer limit after the item.
								ProtoBuf.ProtoReader.EndSubItem(tok, reader);
								// Appended in wire order.
								avatarColorInfo.Add(colorInfo);
							}
							while (reader.TryReadFieldHeader(index));
							break;
						}
						// Tag 29 is a string handled like tag 19, filling GuildName.
						case 29:
						{
							string s;
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							s = reader.ReadString();
							// A null read leaves GuildName as it was.
							if (s != null) obj.GuildName = s;
							// Set even when GuildName was not replaced.
							obj.GuildNameSpecified = true;
							break;
						}
						// Tag 30 goes into GuildPosition.
						case 30:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GuildPosition =  (int)reader.ReadInt32();
							obj.GuildPositionSpecified = true;
							break;
						}
						// Tag 31 goes into TattooLevel.
						case 31:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.TattooLevel =  (int)reader.ReadInt32();
							obj.TattooLevelSpecified = true;
							break;
						}
						// Tag 32 is a bool that goes into AvatarColorChange.
						case 32:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.AvatarColorChange =  (bool)reader.ReadBoolean();
							obj.AvatarColorChangeSpecified = true;
							break;
						}
						// Tag 33 goes into BigLevel.
						case 33:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.BigLevel =  (int)reader.ReadInt32();
							obj.BigLevelSpecified = true;
							break;
						}
						// Tag 34 goes into SmallLevel.
						case 34:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.SmallLevel =  (int)reader.ReadInt32();
							obj.SmallLevelSpecified = true;
							break;
						}
						// Tag 35 goes into ClothModelId.
						case 35:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ClothModelId =  (int)reader.ReadInt32();
							obj.ClothModelIdSpecified = true;
							break;
						}
						// Tag 36 goes into WeaponModelId.
						case 36:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.WeaponModelId =  (int)reader.ReadInt32();
							obj.WeaponModelIdSpecified = true;
							break;
						}
						// Tag 37 goes into ChangeJobLevel.
						case 37:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ChangeJobLevel =  (int)reader.ReadInt32();
							obj.ChangeJobLevelSpecified = true;
							break;
						}
						// Tag 38 is 64-bit and goes into CombatPower through ReadInt64.
						case 38:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.CombatPower = (long)reader.ReadInt64();
							obj.CombatPowerSpecified = true;
							break;
						}
						// Tag 39 goes into AttackType.
						case 39:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.AttackType =  (int)reader.ReadInt32();
							obj.AttackTypeSpecified = true;
							break;
						}
						// Tag 40 is 64-bit and goes into PMAttack through ReadInt64, unlike the
						// int tags 2 and 3.
						case 40:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PMAttack = (long)reader.ReadInt64();
							obj.PMAttackSpecified = true;
							break;
						}
						// Tag 41 goes into WingId.
						case 41:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.WingId =  (int)reader.ReadInt32();
							obj.WingIdSpecified = true;
							break;
						}
						// Tag 42 goes into Penetrate.
						case 42:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.Penetrate =  (int)reader.ReadInt32();
							obj.PenetrateSpecified = true;
							break;
						}
						// Tag 43 goes into Tenacity.
						case 43:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.Tenacity =  (int)reader.ReadInt32();
							obj.TenacitySpecified = true;
							break;
						}
						// Tag 44 goes into DamageDec.
						case 44:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.DamageDec =  (int)reader.ReadInt32();
							obj.DamageDecSpecified = true;
							break;
						}
						// Tag 45 goes into DamageInc.
						case 45:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.DamageInc =  (int)reader.ReadInt32();
							obj.DamageIncSpecified = true;
							break;
						}
						// Tag 46 goes into ShanBiLv.
						case 46:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShanBiLv =  (int)reader.ReadInt32();
							obj.ShanBiLvSpecified = true;
							break;
						}
						// Tag 47 is a bool that goes into GuildMemberRequest.
						case 47:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GuildMemberRequest =  (bool)reader.ReadBoolean();
							obj.GuildMemberRequestSpecified = true;
							break;
						}
						// Tag 48, the first of the numbered DamageIncPercent tags.
						case 48:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.DamageIncPercent1 =  (int)reader.ReadInt32();
							obj.DamageIncPercent1Specified = true;
							break;
						}
						// Tag 49 goes into DamageIncPercent2.
						case 49:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.DamageIncPercent2 =  (int)reader.ReadInt32();
							obj.DamageIncPercent2Specified = true;
							break;
						}
						// Tag 50 goes into DamageIncPercent3.
						case 50:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.DamageIncPercent3 =  (int)reader.ReadInt32();
							obj.DamageIncPercent3Specified = true;
							break;
						}
						// Tag 51 goes into DamageIncPercent4.
						case 51:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.DamageIncPercent4 =  (int)reader.ReadInt32();
							obj.DamageIncPercent4Specified = true;
							break;
						}
						// Tag 52 goes into DamageIncPercent5.
						case 52:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.DamageIncPercent5 =  (int)reader.ReadInt32();
							obj.DamageIncPercent5Specified = true;
							break;
						}
						// Tag 53 goes into DamageIncPercent6.
						case 53:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.DamageIncPercent6 =  (int)reader.ReadInt32();
							obj.DamageIncPercent6Specified = true;
							break;
						}
						// Tag 54 goes into DamageIncPercent7.
						case 54:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.DamageIncPercent7 =  (int)reader.ReadInt32();
							obj.DamageIncPercent7Specified = true;
							break;
						}
						// Tag 55, the last numbered DamageIncPercent.
						case 55:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.DamageIncPercent8 =  (int)reader.ReadInt32();
							obj.DamageIncPercent8Specified = true;
							break;
						}
						// Tag 56, the first numbered PMDamageDecPercent.
						case 56:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PMDamageDecPercent1 =  (int)reader.ReadInt32();
							obj.PMDamageDecPercent1Specified = true;
							break;
						}
						// Tag 57 goes into PMDamageDecPercent2.
						case 57:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PMDamageDecPercent2 =  (int)reader.ReadInt32();
							obj.PMDamageDecPercent2Specified = true;
							break;
						}
						// Tag 58 goes into PMDamageDecPercent3.
						case 58:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PMDamageDecPercent3 =  (int)reader.ReadInt32();
							obj.PMDamageDecPercent3Specified = true;
							break;
						}
						// Tag 59 goes into PMDamageDecPercent4.
						case 59:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PMDamageDecPercent4 =  (int)reader.ReadInt32();
							obj.PMDamageDecPercent4Specified = true;
							break;
						}
						// Tag 60 goes into PMDamageDecPercent5.
						case 60:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PMDamageDecPercent5 =  (int)reader.ReadInt32();
							obj.PMDamageDecPercent5Specified = true;
							break;
						}
						// Tag 61 goes into PMDamageDecPercent6.
						case 61:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PMDamageDecPercent6 =  (int)reader.ReadInt32();
							obj.PMDamageDecPercent6Specified = true;
							break;
						}
						// Tag 62, the last numbered PMDamageDecPercent.
						case 62:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PMDamageDecPercent7 =  (int)reader.ReadInt32();
							obj.PMDamageDecPercent7Specified = true;
							break;
						}
						// Tag 63 goes into BlockPercent.
						case 63:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.BlockPercent =  (int)reader.ReadInt32();
							obj.BlockPercentSpecified = true;
							break;
						}
						// Tag 64 goes into BlockIncPerent.
						case 64:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.BlockIncPerent =  (int)reader.ReadInt32();
							obj.BlockIncPerentSpecified = true;
							break;
						}
						// Tag 65 goes into BlockDecPercent.
						case 65:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.BlockDecPercent =  (int)reader.ReadInt32();
							obj.BlockDecPercentSpecified = true;
							break;
						}
						// Tag 66 goes into PenetrationPercent.
						case 66:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PenetrationPercent =  (int)reader.ReadInt32();
							obj.PenetrationPercentSpecified = true;
							break;
						}
						// Tag 67 goes into ActivityAvatarId.
						case 67:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ActivityAvatarId =  (int)reader.ReadInt32();
							obj.ActivityAvatarIdSpecified = true;
							break;
						}
						// Tag 68 goes into NormalBattleHealing.
						case 68:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.NormalBattleHealing =  (int)reader.ReadInt32();
							obj.NormalBattleHealingSpecified = true;
							break;
						}
						// Tag 69 goes into SkillDamageDelPercent.
						case 69:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.SkillDamageDelPercent =  (int)reader.ReadInt32();
							obj.SkillDamageDelPercentSpecified = true;
							break;
						}
						// Tag 70 is a string handled like tag 19, filling PartnerName.
						case 70:
						{
							string s;
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							s = reader.ReadString();
							// PartnerName changes only on a non-null read.
							if (s != null) obj.PartnerName = s;
							// Set whether or not PartnerName changed.
							obj.PartnerNameSpecified = true;
							break;
						}
						// Tag 71 goes into DeCritical.
						case 71:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.DeCritical =  (int)reader.ReadInt32();
							obj.DeCriticalSpecified = true;
							break;
						}
						// Tag 72 goes into SkillDamageIncPercent.
						case 72:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.SkillDamageIncPercent =  (int)reader.ReadInt32();
							obj.SkillDamageIncPercentSpecified = true;
							break;
						}
						// Tag 73 goes into AttackRecoverHp.
						case 73:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.AttackRecoverHp =  (int)reader.ReadInt32();
							obj.AttackRecoverHpSpecified = true;
							break;
						}
						// Tag 74 goes into XuanMingAttack.
						case 74:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.XuanMingAttack =  (int)reader.ReadInt32();
							obj.XuanMingAttackSpecified = true;
							break;
						}
						// Tag 75 goes into XuanMingDefence.
						case 75:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.XuanMingDefence =  (int)reader.ReadInt32();
							obj.XuanMingDefenceSpecified = true;
							break;
						}
						// Tag 76 goes into ChunYangAttack.
						case 76:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ChunYangAttack =  (int)reader.ReadInt32();
							obj.ChunYangAttackSpecified = true;
							break;
						}
						// Tag 77 goes into ChunYangDefence.
						case 77:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ChunYangDefence =  (int)reader.ReadInt32();
							obj.ChunYangDefenceSpecified = true;
							break;
						}
						// Tag 78 goes into WuJiAttack.
						case 78:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.WuJiAttack =  (int)reader.ReadInt32();
							obj.WuJiAttackSpecified = true;
							break;
						}
						// Tag 79 goes into WuJiDefence.
						case 79:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.WuJiDefence =  (int)reader.ReadInt32();
							obj.WuJiDefenceSpecified = true;
							break;
						}
						// Tag 80 goes into HeadPeiShiId.
						case 80:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.HeadPeiShiId =  (int)reader.ReadInt32();
							obj.HeadPeiShiIdSpecified = true;
							break;
						}
						// Tag 81 goes into XingHunSelectId.
						case 81:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.XingHunSelectId =  (int)reader.ReadInt32();
							obj.XingHunSelectIdSpecified = true;
							break;
						}
						// Tag 82 goes into BasePMDefence.
						case 82:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.BasePMDefence =  (int)reader.ReadInt32();
							obj.BasePMDefenceSpecified = true;
							break;
						}
						// Tag 83 is an embedded message with no flag; a null KneadFaceFinalData
						// means it never arrived.
						case 83:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							// The current value is passed to Read, so a second tag 83 builds on
							// the object from the first instead of starting from null.
							var tmp = obj.KneadFaceFinalData;
							// Limits the reader to the sub-message's length prefix.
							ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Reads the sub-message through the SMDKneadFaceFinalData overload of
							// Read.
							var tmp2 = Read(tmp, reader);
							// Restores the outer limit so the loop resumes in this message.
							ProtoBuf.ProtoReader.EndSubItem(tok, reader);
							var tmp3 = tmp2;
							// The result is stored only when it is non-null.
							if (tmp3 != null) obj.KneadFaceFinalData = tmp3;
							break;
						}
						// Tag 84 goes into HairId.
						case 84:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.HairId =  (int)reader.ReadInt32();
							obj.HairIdSpecified = true;
							break;
						}
						// Tag 85 goes into Sex.
						case 85:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.Sex =  (int)reader.ReadInt32();
							obj.SexSpecified = true;
							break;
						}
						// Tag 86 goes into ShenTongPVP.
						case 86:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenTongPVP =  (int)reader.ReadInt32();
							obj.ShenTongPVPSpecified = true;
							break;
						}
						// Tag 87 goes into ShenTongPVE1.
						case 87:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenTongPVE1 =  (int)reader.ReadInt32();
							obj.ShenTongPVE1Specified = true;
							break;
						}
						// Tag 88 goes into ShenTongPVE2.
						case 88:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenTongPVE2 =  (int)reader.ReadInt32();
							obj.ShenTongPVE2Specified = true;
							break;
						}
						// Tag 89 is a bool that goes into IsRight.
						case 89:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.IsRight =  (bool)reader.ReadBoolean();
							obj.IsRightSpecified = true;
							break;
						}
						// Tag 90 goes into RealmSuppressPercent.
						case 90:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.RealmSuppressPercent =  (int)reader.ReadInt32();
							obj.RealmSuppressPercentSpecified = true;
							break;
						}
						// Tag 91 goes into RealmResistPercent.
						case 91:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.RealmResistPercent =  (int)reader.ReadInt32();
							obj.RealmResistPercentSpecified = true;
							break;
						}
						// Tag 92 goes into PVPDamageIncPercent.
						case 92:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PVPDamageIncPercent =  (int)reader.ReadInt32();
							obj.PVPDamageIncPercentSpecified = true;
							break;
						}
						// Tag 93 goes into PVPDamageDecPercent.
						case 93:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.PVPDamageDecPercent =  (int)reader.ReadInt32();
							obj.PVPDamageDecPercentSpecified = true;
							break;
						}
						// Tag 94 goes into XingHuoAttack.
						case 94:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.XingHuoAttack =  (int)reader.ReadInt32();
							obj.XingHuoAttackSpecified = true;
							break;
						}
						// Tag 95 goes into XingHuoDefense.
						case 95:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.XingHuoDefense =  (int)reader.ReadInt32();
							obj.XingHuoDefenseSpecified = true;
							break;
						}
						// Tag 96 goes into XingHuiAttack.
						case 96:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.XingHuiAttack =  (int)reader.ReadInt32();
							obj.XingHuiAttackSpecified = true;
							break;
						}
						// Tag 97 goes into XingHuiDefense.
						case 97:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.XingHuiDefense =  (int)reader.ReadInt32();
							obj.XingHuiDefenseSpecified = true;
							break;
						}
						// Tag 98 goes into XingHunAttack.
						case 98:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.XingHunAttack =  (int)reader.ReadInt32();
							obj.XingHunAttackSpecified = true;
							break;
						}
						// Tag 99 goes into XingHunDefense.
						case 99:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.XingHunDefense =  (int)reader.ReadInt32();
							obj.XingHunDefenseSpecified = true;
							break;
						}
						// Tag 100 goes into XingHuoIncPercent.
						case 100:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.XingHuoIncPercent =  (int)reader.ReadInt32();
							obj.XingHuoIncPercentSpecified = true;
							break;
						}
						// Tag 101 goes into XingHuiIncPercent.
						case 101:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.XingHuiIncPercent =  (int)reader.ReadInt32();
							obj.XingHuiIncPercentSpecified = true;
							break;
						}
						// Tag 102 goes into XingHunIncPercent.
						case 102:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.XingHunIncPercent =  (int)reader.ReadInt32();
							obj.XingHunIncPercentSpecified = true;
							break;
						}
						// Tag 103 goes into ShenWangZhanJiaAttack.
						case 103:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenWangZhanJiaAttack =  (int)reader.ReadInt32();
							obj.ShenWangZhanJiaAttackSpecified = true;
							break;
						}
						// Tag 104 goes into ShenWangZhanJiaDefense.
						case 104:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenWangZhanJiaDefense =  (int)reader.ReadInt32();
							obj.ShenWangZhanJiaDefenseSpecified = true;
							break;
						}
						// Tag 105 goes into ShenWangZhanJiaDamInc.
						case 105:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenWangZhanJiaDamInc =  (int)reader.ReadInt32();
							obj.ShenWangZhanJiaDamIncSpecified = true;
							break;
						}
						// Tag 106 goes into GoldAttackIce.
						case 106:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GoldAttackIce =  (int)reader.ReadInt32();
							obj.GoldAttackIceSpecified = true;
							break;
						}
						// Tag 107 goes into GoldDefenceIce.
						case 107:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GoldDefenceIce =  (int)reader.ReadInt32();
							obj.GoldDefenceIceSpecified = true;
							break;
						}
						// Tag 108 goes into GoldAttackFire.
						case 108:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GoldAttackFire =  (int)reader.ReadInt32();
							obj.GoldAttackFireSpecified = true;
							break;
						}
						// Tag 109 goes into GoldDefenceFire.
						case 109:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GoldDefenceFire =  (int)reader.ReadInt32();
							obj.GoldDefenceFireSpecified = true;
							break;
						}
						// Tag 110 goes into GoldAttackThunder.
						case 110:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GoldAttackThunder =  (int)reader.ReadInt32();
							obj.GoldAttackThunderSpecified = true;
							break;
						}
						// Tag 111 goes into GoldDefenceThunder.
						case 111:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GoldDefenceThunder =  (int)reader.ReadInt32();
							obj.GoldDefenceThunderSpecified = true;
							break;
						}
						// Tag 112 goes into GoldAttackElectric.
						case 112:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GoldAttackElectric =  (int)reader.ReadInt32();
							obj.GoldAttackElectricSpecified = true;
							break;
						}
						// Tag 113 goes into GoldDefenceElectric.
						case 113:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GoldDefenceElectric =  (int)reader.ReadInt32();
							obj.GoldDefenceElectricSpecified = true;
							break;
						}
						// Tag 114 goes into GoldAttackForst.
						case 114:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GoldAttackForst =  (int)reader.ReadInt32();
							obj.GoldAttackForstSpecified = true;
							break;
						}
						// Tag 115 goes into GoldDefenceForst.
						case 115:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GoldDefenceForst =  (int)reader.ReadInt32();
							obj.GoldDefenceForstSpecified = true;
							break;
						}
						// Tag 116 goes into GoldAttackSnow.
						case 116:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GoldAttackSnow =  (int)reader.ReadInt32();
							obj.GoldAttackSnowSpecified = true;
							break;
						}
						// Tag 117 goes into GoldDefenceSnow.
						case 117:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.GoldDefenceSnow =  (int)reader.ReadInt32();
							obj.GoldDefenceSnowSpecified = true;
							break;
						}
						// Tag 118 goes into ShenYuHitPercent.
						case 118:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenYuHitPercent =  (int)reader.ReadInt32();
							obj.ShenYuHitPercentSpecified = true;
							break;
						}
						// Tag 119 goes into ShenYuMissPercent.
						case 119:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenYuMissPercent =  (int)reader.ReadInt32();
							obj.ShenYuMissPercentSpecified = true;
							break;
						}
						// Tag 120 goes into ShenYuPercent.
						case 120:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenYuPercent =  (int)reader.ReadInt32();
							obj.ShenYuPercentSpecified = true;
							break;
						}
						// Tag 121 goes into ShenYuIncPercent.
						case 121:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenYuIncPercent =  (int)reader.ReadInt32();
							obj.ShenYuIncPercentSpecified = true;
							break;
						}
						// Tag 122 goes into ShenJiPercent.
						case 122:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenJiPercent =  (int)reader.ReadInt32();
							obj.ShenJiPercentSpecified = true;
							break;
						}
						// Tag 123 goes into ShenJiDelPercent.
						case 123:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenJiDelPercent =  (int)reader.ReadInt32();
							obj.ShenJiDelPercentSpecified = true;
							break;
						}
						// Tag 124 goes into ShenJiDamIncPercent.
						case 124:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenJiDamIncPercent =  (int)reader.ReadInt32();
							obj.ShenJiDamIncPercentSpecified = true;
							break;
						}
						// Tag 125 goes into ShenJiDamDelPercent.
						case 125:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.ShenJiDamDelPercent =  (int)reader.ReadInt32();
							obj.ShenJiDamDelPercentSpecified = true;
							break;
						}
						// Tag 126 goes into HuiXinHitDecRate.
						case 126:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.HuiXinHitDecRate =  (int)reader.ReadInt32();
							obj.HuiXinHitDecRateSpecified = true;
							break;
						}
						// Tag 127 goes into HuiXinDamageDecPercent.
						case 127:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.HuiXinDamageDecPercent =  (int)reader.ReadInt32();
							obj.HuiXinDamageDecPercentSpecified = true;
							break;
						}
						// Tag 128, the highest declared tag, goes into HuaShenLevel. A new member
						// needs its own case here with the same number as its attribute.
						case 128:
						{
							if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
							obj.HuaShenLevel =  (int)reader.ReadInt32();
							obj.HuaShenLevelSpecified = true;
							break;
						}
					// Any tag not listed above lands here, including any tag above 128.
					default:
						// An unknown tag still creates the instance, so the extension data has
						// somewhere to go.
						if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
						// AppendExtensionData copies the field the switch did not handle into
						// obj's extension object, reached through IExtensible.GetExtensionObject,
						// so the field is kept rather than skipped.
						reader.AppendExtensionData(obj);
						break;
				}
}
// An empty message never enters the loop; this line still creates and registers an instance, so
// Read never returns null.
if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_DetailAttribute_Other(), reader);
 // Returns the caller's instance when one was passed, or the instance created along the way.
 return obj;
}
}
