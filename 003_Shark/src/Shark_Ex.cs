/*
 * Declares protobuf-net message contracts in pairs whose names end in _Ask and _Ret. They cover
 * body smelt upgrades, wing practise and wing change, two kinds of diamond compound, and chat link
 * clicks. Each class only holds data: a private field behind each property, a ProtoMember tag that
 * fixes its place on the wire, and an IExtension slot that keeps fields the class does not
 * declare. Outcome and operation codes travel as plain int fields, and the nested enums only give
 * names to those numbers. Nothing here sends, checks or orders messages; the protobuf-net
 * serializer reads the attributes when it writes or fills an instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
	/// <summary>
	/// Two required int fields. Protobuf writes only tag numbers and values, so for equal numbers
	/// these bytes are the same as those of CG_UpgradeCuiBodySmeltElement_Ask. Contract and
	/// property names can change without breaking the wire format as long as the tags stay fixed.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CG_UpgradeCuiBodySmelt_Ask")]
	public class CG_UpgradeCuiBodySmelt_Ask :  IExtensible
	{
		private int _bodySmeltLvl;
		/// <summary>
		/// IsRequired = true makes protobuf-net write this field even when it holds 0.
		/// TwosComplement is a plain varint: 5 becomes the key byte 0x08 (tag 1 shifted left three
		/// bits, wire type 0) followed by 0x05, while any negative value takes ten bytes because it
		/// is sign-extended to 64 bits.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"bodySmeltLvl", DataFormat = DataFormat.TwosComplement)]
		public int bodySmeltLvl
		{
			get { return _bodySmeltLvl; }
			set { _bodySmeltLvl = value; }
		}
		private int _countMoney;
		/// <summary>
		/// Tag 2 gives key byte 0x10, from (2 &lt;&lt; 3) | 0. The property name may change freely,
		/// but this tag must not, or a peer will read the value into the wrong field or keep it as
		/// unknown data.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"countMoney", DataFormat = DataFormat.TwosComplement)]
		public int countMoney
		{
			get { return _countMoney; }
			set { _countMoney = value; }
		}
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing set, which happens when
		/// it meets a tag this class does not declare. Those bytes are kept here and written back
		/// out when the instance is serialized again.
		/// </summary>
		private IExtension extensionObject;

		#region IExtensible Members

		/// <summary>
		/// Explicit interface member, so it is only reachable through an IExtensible reference.
		/// Extensible.GetExtensionObject fills extensionObject by reference on first use, and
		/// returns null while it is empty and createIfMissing is false.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	/// <summary>
	/// Six required fields on tags 1 to 6, all written on every send. A receiver that sees all
	/// zeros and false cannot tell, from the wire alone, whether the sender set those values or
	/// left the defaults.
	/// </summary>
	[Serializable, ProtoContract(Name = @"GC_UpgradeCuiBodySmelt_Ret")]
	public class GC_UpgradeCuiBodySmelt_Ret :  IExtensible
	{
		private int _bodySmeltLvl;
		[ProtoMember(1, IsRequired = true, Name = @"bodySmeltLvl", DataFormat = DataFormat.TwosComplement)]
		public int bodySmeltLvl
		{
			get { return _bodySmeltLvl; }
			set { _bodySmeltLvl = value; }
		}
		private int _bodySmeltExp;
		[ProtoMember(2, IsRequired = true, Name = @"bodySmeltExp", DataFormat = DataFormat.TwosComplement)]
		public int bodySmeltExp
		{
			get { return _bodySmeltExp; }
			set { _bodySmeltExp = value; }
		}
		private int _cuiDouble;
		/// <summary>
		/// cuiDouble, cuiThree and cuiFive are three separate int values on tags 3, 4 and 5;
		/// nothing in this class ties them to each other or to bodySmeltExp.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"cuiDouble", DataFormat = DataFormat.TwosComplement)]
		public int cuiDouble
		{
			get { return _cuiDouble; }
			set { _cuiDouble = value; }
		}
		private int _cuiThree;
		[ProtoMember(4, IsRequired = true, Name = @"cuiThree", DataFormat = DataFormat.TwosComplement)]
		public int cuiThree
		{
			get { return _cuiThree; }
			set { _cuiThree = value; }
		}
		private int _cuiFive;
		[ProtoMember(5, IsRequired = true, Name = @"cuiFive", DataFormat = DataFormat.TwosComplement)]
		public int cuiFive
		{
			get { return _cuiFive; }
			set { _cuiFive = value; }
		}
		private bool _succ;
		/// <summary>
		/// DataFormat.Default for a bool is a varint 0 or 1 under key byte 0x30, from tag 6 and
		/// wire type 0.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name = @"succ", DataFormat = DataFormat.Default)]
		public bool succ
		{
			get { return _succ; }
			set { _succ = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	/// <summary>
	/// Same tag layout as CG_UpgradeCuiBodySmelt_Ask; only the contract and property names differ,
	/// and those never reach the wire.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CG_UpgradeCuiBodySmeltElement_Ask")]
	public class CG_UpgradeCuiBodySmeltElement_Ask :  IExtensible
	{
		private int _bodySmeltElementLvl;
		[ProtoMember(1, IsRequired = true, Name = @"bodySmeltElementLvl", DataFormat = DataFormat.TwosComplement)]
		public int bodySmeltElementLvl
		{
			get { return _bodySmeltElementLvl; }
			set { _bodySmeltElementLvl = value; }
		}
		private int _countMoney;
		[ProtoMember(2, IsRequired = true, Name = @"countMoney", DataFormat = DataFormat.TwosComplement)]
		public int countMoney
		{
			get { return _countMoney; }
			set { _countMoney = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	/// <summary>
	/// Mirrors GC_UpgradeCuiBodySmelt_Ret tag for tag, with the level and exp on tags 1 and 2
	/// renamed, so each class can read bytes written from the other.
	/// </summary>
	[Serializable, ProtoContract(Name = @"GC_UpgradeCuiBodySmeltElement_Ret")]
	public class GC_UpgradeCuiBodySmeltElement_Ret :  IExtensible
	{
		private int _bodySmeltElementLvl;
		[ProtoMember(1, IsRequired = true, Name = @"bodySmeltElementLvl", DataFormat = DataFormat.TwosComplement)]
		public int bodySmeltElementLvl
		{
			get { return _bodySmeltElementLvl; }
			set { _bodySmeltElementLvl = value; }
		}
		private int _bodySmeltElementExp;
		[ProtoMember(2, IsRequired = true, Name = @"bodySmeltElementExp", DataFormat = DataFormat.TwosComplement)]
		public int bodySmeltElementExp
		{
			get { return _bodySmeltElementExp; }
			set { _bodySmeltElementExp = value; }
		}
		private int _cuiDouble;
		[ProtoMember(3, IsRequired = true, Name = @"cuiDouble", DataFormat = DataFormat.TwosComplement)]
		public int cuiDouble
		{
			get { return _cuiDouble; }
			set { _cuiDouble = value; }
		}
		private int _cuiThree;
		[ProtoMember(4, IsRequired = true, Name = @"cuiThree", DataFormat = DataFormat.TwosComplement)]
		public int cuiThree
		{
			get { return _cuiThree; }
			set { _cuiThree = value; }
		}
		private int _cuiFive;
		[ProtoMember(5, IsRequired = true, Name = @"cuiFive", DataFormat = DataFormat.TwosComplement)]
		public int cuiFive
		{
			get { return _cuiFive; }
			set { _cuiFive = value; }
		}
		private bool _succ;
		[ProtoMember(6, IsRequired = true, Name = @"succ", DataFormat = DataFormat.Default)]
		public bool succ
		{
			get { return _succ; }
			set { _succ = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	[Serializable, ProtoContract(Name = @"CG_WingPractise_Ask")]
	public class CG_WingPractise_Ask :  IExtensible
	{
		/// <summary>
		/// Names the values carried in the int field type below. The enum is not the type of any
		/// member here, so protobuf-net does not check that a received number is one of these.
		/// </summary>
		[ProtoContract(Name = @"OprType")]
		public enum OprType
		{
			[ProtoEnum(Name = @"ONCE_PRATISE", Value = 0)]
			ONCE_PRATISE = 0,
            [ProtoEnum(Name = @"TEN_TIMES_PRATISE", Value = 1)]
			TEN_TIMES_PRATISE = 1,
            [ProtoEnum(Name = @"USE_PROP", Value = 2)]
			USE_PROP = 2,
            [ProtoEnum(Name = @"BREAK", Value = 3)]
			BREAK = 3,
            [ProtoEnum(Name = @"ACTIVATE", Value = 4)]
			ACTIVATE = 4,
			// Names the practise steps use: the single-key promotion is type 0 (the item step of
			// Wing_FillSuccessPromoteMsg), advancing is type 1.
			PRACTISE_SIGNLE_UP = ONCE_PRATISE,
			PRACTISE_ADVANCE = TEN_TIMES_PRATISE,
        }

		/// <summary>
		/// Declared as int, so callers cast: (int)CG_WingPractise_Ask.OprType.USE_PROP gives 2. A
		/// value outside 0 to 4 still serializes without complaint.
		/// </summary>
		private int _type;
		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	[Serializable, ProtoContract(Name = @"GC_WingPractise_Ret")]
	public class GC_WingPractise_Ret :  IExtensible
	{
		[ProtoContract(Name = @"Result")]
		public enum Result
		{
			/// <summary>
			/// Each value from 0 to 7 has two names in this enum: the attributed upper-case name
			/// and an unattributed alias further down. Enum.ToString on a shared value may return
			/// either name, so code should compare numbers or members rather than name strings.
			/// </summary>
			[ProtoEnum(Name = @"SUCCESS", Value = 0)]
			SUCCESS = 0,
            [ProtoEnum(Name = @"MONEY_SHORTAGE", Value = 1)]
			MONEY_SHORTAGE = 1,
            [ProtoEnum(Name = @"PROMOTE_PROP_SHORTAGE", Value = 2)]
			PROMOTE_PROP_SHORTAGE = 2,
            [ProtoEnum(Name = @"EXP_NOT_FULL", Value = 3)]
			EXP_NOT_FULL = 3,
            [ProtoEnum(Name = @"LEVEL_NOT_ENOUGH", Value = 4)]
			LEVEL_NOT_ENOUGH = 4,
            [ProtoEnum(Name = @"ALL_MAX_LEVEL", Value = 5)]
			ALL_MAX_LEVEL = 5,
            [ProtoEnum(Name = @"BREAK_PROP_SHORTAGE", Value = 6)]
			BREAK_PROP_SHORTAGE = 6,
            [ProtoEnum(Name = @"UNKNOW_ERROR", Value = 7)]
			UNKNOW_ERROR = 7,
			// The serializer names the same wire values as follows.
			Success = 0,
			PointIsNotEnough = 1,
			RealmNotMatch = 2,
			GoldNotEnough = 3,
			ExpIsFull = 4,
			PractiseTimePass = 5,
			RealmExp = 6,
			Success2 = 7
        }

		/// <summary>
		/// Tag 1 is type here, the same tag that CG_WingPractise_Ask uses for type. Nothing in this
		/// class makes the two values match.
		/// </summary>
		private int _type;
		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Holds a Result value as an int. A cast such as (GC_WingPractise_Ret.Result)result
		/// succeeds for any number, even one outside 0 to 7.
		/// </summary>
		private int _result;
		[ProtoMember(2, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// wingBigLevel and wingSmallLevel are independent required ints on tags 3 and 4, and each
		/// is written even when 0.
		/// </summary>
		private int _wingBigLevel;
		[ProtoMember(3, IsRequired = true, Name = @"wingBigLevel", DataFormat = DataFormat.TwosComplement)]
		public int wingBigLevel
		{
			get { return _wingBigLevel; }
			set { _wingBigLevel = value; }
		}
		private int _wingSmallLevel;
		[ProtoMember(4, IsRequired = true, Name = @"wingSmallLevel", DataFormat = DataFormat.TwosComplement)]
		public int wingSmallLevel
		{
			get { return _wingSmallLevel; }
			set { _wingSmallLevel = value; }
		}
		private int _exp;
		[ProtoMember(5, IsRequired = true, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		/// <summary>
		/// addedExp sits on tag 6 beside exp on tag 5. The class stores both as given and derives
		/// neither from the other.
		/// </summary>
		private int _addedExp;
		[ProtoMember(6, IsRequired = true, Name = @"addedExp", DataFormat = DataFormat.TwosComplement)]
		public int addedExp
		{
			get { return _addedExp; }
			set { _addedExp = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	/// <summary>
	/// Three required fields, so ItemGuid is sent even when it is 0. A receiver cannot tell from
	/// the wire whether the sender set it.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CG_WingChange_Ask")]
	public class CG_WingChange_Ask :  IExtensible
	{
		private int _wingId;
		[ProtoMember(1, IsRequired = true, Name = @"wingId", DataFormat = DataFormat.TwosComplement)]
		public int wingId
		{
			get { return _wingId; }
			set { _wingId = value; }
		}
		private int _type;
		[ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// A ulong under TwosComplement is an unsigned varint: values up to 127 take one byte, and
		/// values of 2^63 or more take ten.
		/// </summary>
		private ulong _ItemGuid;
		[ProtoMember(3, IsRequired = true, Name = @"ItemGuid", DataFormat = DataFormat.TwosComplement)]
		public ulong ItemGuid
		{
			get { return _ItemGuid; }
			set { _ItemGuid = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	[Serializable, ProtoContract(Name = @"GC_WingChange_Ret")]
	public class GC_WingChange_Ret :  IExtensible
	{
		/// <summary>
		/// Values 0 to 5 each have two names, as in GC_WingPractise_Ret.Result. The result field is
		/// an int, so these names only matter to code that casts it.
		/// </summary>
		[ProtoContract(Name = @"Result")]
		public enum Result
		{
			[ProtoEnum(Name = @"SUCCESS", Value = 0)]
			SUCCESS = 0,
            [ProtoEnum(Name = @"WING_NOT_EXIST", Value = 1)]
			WING_NOT_EXIST = 1,
            [ProtoEnum(Name = @"WING_NOT_OPEN", Value = 2)]
			WING_NOT_OPEN = 2,
            [ProtoEnum(Name = @"WING_NOT_MATCH_FOR_THIS_ROLE", Value = 3)]
			WING_NOT_MATCH_FOR_THIS_ROLE = 3,
            [ProtoEnum(Name = @"UNLOCK_TYPE_NOT_MATCH", Value = 4)]
			UNLOCK_TYPE_NOT_MATCH = 4,
            [ProtoEnum(Name = @"DATA_ERROR", Value = 5)]
			DATA_ERROR = 5,
			// The serializer names the same wire values as follows.
			Success = 0,
			WingNoExsit = 1,
			Playing = 2,
			WingNotEnough = 3,
			WingMatch = 4,
			MapNotAllowChange = 5
        }

		private int _wingId;
		[ProtoMember(1, IsRequired = true, Name = @"wingId", DataFormat = DataFormat.TwosComplement)]
		public int wingId
		{
			get { return _wingId; }
			set { _wingId = value; }
		}
		private int _result;
		[ProtoMember(2, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Here type is on tag 3, while CG_WingChange_Ask puts type on tag 2. The tag number, not
		/// the shared name, decides where each value lands.
		/// </summary>
		private int _type;
		[ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	/// <summary>
	/// Mixes required scalars on tags 1, 2, 5, 8 and 9 with four repeated int lists on tags 3, 4, 6
	/// and 7.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CG_DiamondQuickCompound_Ask")]
	public class CG_DiamondQuickCompound_Ask :  IExtensible
	{
		private int _targetDiamondId;
		[ProtoMember(1, IsRequired = true, Name = @"targetDiamondId", DataFormat = DataFormat.TwosComplement)]
		public int targetDiamondId
		{
			get { return _targetDiamondId; }
			set { _targetDiamondId = value; }
		}
		private int _targetDiamondAmount;
		[ProtoMember(2, IsRequired = true, Name = @"targetDiamondAmount", DataFormat = DataFormat.TwosComplement)]
		public int targetDiamondAmount
		{
			get { return _targetDiamondAmount; }
			set { _targetDiamondAmount = value; }
		}
		/// <summary>
		/// Readonly and get-only, so the list is created with the instance and is never null.
		/// protobuf-net adds decoded entries to it rather than replacing it, so deserializing into
		/// an instance that already has entries appends to them.
		/// </summary>
		private readonly List<int> _sourceDiamodIds = new List<int>();
		/// <summary>
		/// Without IsPacked, each element is written as its own tag 3 entry, so three ids cost
		/// three key bytes. An empty list writes nothing, and the receiver then gets an empty list,
		/// not null.
		/// </summary>
		[ProtoMember(3, Name = @"sourceDiamodIds", DataFormat = DataFormat.TwosComplement)]
		public List<int> sourceDiamodIds
		{
			get { return _sourceDiamodIds; }
		}

		/// <summary>
		/// The ids and amounts are two separate lists, and nothing here keeps their lengths equal
		/// or pairs entries by index. Code that reads them together needs to fill both in step.
		/// </summary>
		private readonly List<int> _sourceDiamodAmounts = new List<int>();
		[ProtoMember(4, Name = @"sourceDiamodAmounts", DataFormat = DataFormat.TwosComplement)]
		public List<int> sourceDiamodAmounts
		{
			get { return _sourceDiamodAmounts; }
		}

		private int _posit;
		[ProtoMember(5, IsRequired = true, Name = @"posit", DataFormat = DataFormat.TwosComplement)]
		public int posit
		{
			get { return _posit; }
			set { _posit = value; }
		}
		/// <summary>
		/// shopDiamodIds and shopDiamodAmounts on tags 6 and 7 follow the same repeated-field rules
		/// as the source lists above.
		/// </summary>
		private readonly List<int> _shopDiamodIds = new List<int>();
		[ProtoMember(6, Name = @"shopDiamodIds", DataFormat = DataFormat.TwosComplement)]
		public List<int> shopDiamodIds
		{
			get { return _shopDiamodIds; }
		}

		private readonly List<int> _shopDiamodAmounts = new List<int>();
		[ProtoMember(7, Name = @"shopDiamodAmounts", DataFormat = DataFormat.TwosComplement)]
		public List<int> shopDiamodAmounts
		{
			get { return _shopDiamodAmounts; }
		}

		private int _equipPoint;
		[ProtoMember(8, IsRequired = true, Name = @"equipPoint", DataFormat = DataFormat.TwosComplement)]
		public int equipPoint
		{
			get { return _equipPoint; }
			set { _equipPoint = value; }
		}
		private int _slotIndex;
		[ProtoMember(9, IsRequired = true, Name = @"slotIndex", DataFormat = DataFormat.TwosComplement)]
		public int slotIndex
		{
			get { return _slotIndex; }
			set { _slotIndex = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	/// <summary>
	/// The reply carries no lists, only result, the target id and amount, and posit, equipPoint and
	/// slotIndex. Those three sit on tags 4 to 6 here but on tags 5, 8 and 9 in the request, so
	/// each class must be read with its own contract.
	/// </summary>
	[Serializable, ProtoContract(Name = @"GC_DiamondQuickCompound_Ret")]
	public class GC_DiamondQuickCompound_Ret :  IExtensible
	{
		/// <summary>
		/// Values 0 to 6 each have two names. Only the number is sent, so either name reads back as
		/// the same value.
		/// </summary>
		[ProtoContract(Name = @"Result")]
		public enum Result
		{
			[ProtoEnum(Name = @"SUCCESS", Value = 0)]
			SUCCESS = 0,
            [ProtoEnum(Name = @"MONEY_SHORTAGE", Value = 1)]
			MONEY_SHORTAGE = 1,
            [ProtoEnum(Name = @"MATERIAL_SHORTAGE", Value = 2)]
			MATERIAL_SHORTAGE = 2,
            [ProtoEnum(Name = @"SOURCE_DIAMOND_SHORTAGE", Value = 3)]
			SOURCE_DIAMOND_SHORTAGE = 3,
            [ProtoEnum(Name = @"BAG_IS_FULL", Value = 4)]
			BAG_IS_FULL = 4,
            [ProtoEnum(Name = @"TARGET_DIAMOND_NOT_EXIST", Value = 5)]
			TARGET_DIAMOND_NOT_EXIST = 5,
            [ProtoEnum(Name = @"SHOP_DATA_ERROR", Value = 6)]
			SHOP_DATA_ERROR = 6,
			// The serializer names the same wire values as follows.
			Success = 0,
			LackOfMaterial = 1,
			OwnerNotMatch = 2,
			MetarialDiamondDifferent = 3,
			PosNotOpen = 4,
			DataError = 5,
			MainDiamondHasNoLowerLevel = 6
        }

		private int _result;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private int _targetDiamondId;
		[ProtoMember(2, IsRequired = true, Name = @"targetDiamondId", DataFormat = DataFormat.TwosComplement)]
		public int targetDiamondId
		{
			get { return _targetDiamondId; }
			set { _targetDiamondId = value; }
		}
		private int _targetDiamondAmount;
		[ProtoMember(3, IsRequired = true, Name = @"targetDiamondAmount", DataFormat = DataFormat.TwosComplement)]
		public int targetDiamondAmount
		{
			get { return _targetDiamondAmount; }
			set { _targetDiamondAmount = value; }
		}
		private int _posit;
		[ProtoMember(4, IsRequired = true, Name = @"posit", DataFormat = DataFormat.TwosComplement)]
		public int posit
		{
			get { return _posit; }
			set { _posit = value; }
		}
		private int _equipPoint;
		[ProtoMember(5, IsRequired = true, Name = @"equipPoint", DataFormat = DataFormat.TwosComplement)]
		public int equipPoint
		{
			get { return _equipPoint; }
			set { _equipPoint = value; }
		}
		private int _slotIndex;
		[ProtoMember(6, IsRequired = true, Name = @"slotIndex", DataFormat = DataFormat.TwosComplement)]
		public int slotIndex
		{
			get { return _slotIndex; }
			set { _slotIndex = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	/// <summary>
	/// A single source id and amount on tags 3 and 4 take the place of the lists used by
	/// CG_DiamondQuickCompound_Ask, while tags 1 and 2 hold the target in both classes.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CG_DiamondNormalCompound_Ask")]
	public class CG_DiamondNormalCompound_Ask :  IExtensible
	{
		private int _targetDiamondId;
		[ProtoMember(1, IsRequired = true, Name = @"targetDiamondId", DataFormat = DataFormat.TwosComplement)]
		public int targetDiamondId
		{
			get { return _targetDiamondId; }
			set { _targetDiamondId = value; }
		}
		private int _targetDiamondAmount;
		[ProtoMember(2, IsRequired = true, Name = @"targetDiamondAmount", DataFormat = DataFormat.TwosComplement)]
		public int targetDiamondAmount
		{
			get { return _targetDiamondAmount; }
			set { _targetDiamondAmount = value; }
		}
		private int _sourceDiamodId;
		[ProtoMember(3, IsRequired = true, Name = @"sourceDiamodId", DataFormat = DataFormat.TwosComplement)]
		public int sourceDiamodId
		{
			get { return _sourceDiamodId; }
			set { _sourceDiamodId = value; }
		}
		private int _sourceDiamodAmount;
		[ProtoMember(4, IsRequired = true, Name = @"sourceDiamodAmount", DataFormat = DataFormat.TwosComplement)]
		public int sourceDiamodAmount
		{
			get { return _sourceDiamodAmount; }
			set { _sourceDiamodAmount = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	[Serializable, ProtoContract(Name = @"GC_DiamondNormalCompound_Ret")]
	public class GC_DiamondNormalCompound_Ret :  IExtensible
	{
		/// <summary>
		/// Values 0 to 8 each have two names, and the result field below stores only the number as
		/// an int.
		/// </summary>
		[ProtoContract(Name = @"Result")]
		public enum Result
		{
			[ProtoEnum(Name = @"SUCCESS", Value = 0)]
			SUCCESS = 0,
            [ProtoEnum(Name = @"MATERIAL_SHORTAGE", Value = 1)]
			MATERIAL_SHORTAGE = 1,
            [ProtoEnum(Name = @"SOURCE_DIAMOND_SHORTAGE", Value = 2)]
			SOURCE_DIAMOND_SHORTAGE = 2,
            [ProtoEnum(Name = @"BAG_IS_FULL", Value = 3)]
			BAG_IS_FULL = 3,
            [ProtoEnum(Name = @"TARGET_DIAMOND_NOT_EXIST", Value = 4)]
			TARGET_DIAMOND_NOT_EXIST = 4,
            [ProtoEnum(Name = @"SOURCE_DIAMOND_NOT_EXIST", Value = 5)]
			SOURCE_DIAMOND_NOT_EXIST = 5,
            [ProtoEnum(Name = @"SOURCE_DIAMOND_FULL_LEVEL", Value = 6)]
			SOURCE_DIAMOND_FULL_LEVEL = 6,
            [ProtoEnum(Name = @"COMPOUND_DATA_ERROR", Value = 7)]
			COMPOUND_DATA_ERROR = 7,
            [ProtoEnum(Name = @"AMOUNT_NOT_MATCH", Value = 8)]
			AMOUNT_NOT_MATCH = 8,
			// The serializer names the same wire values as follows.
			Success = 0,
			OwnerNotMatch = 1,
			NeedUnlock = 2,
			AlreadyUnlock = 3,
			NoSpecficDiamond = 4,
			PosNotOpen = 5,
			PosMaxLevel = 6,
			NoNeedCompound = 7,
			DataError = 8
        }

		private int _result;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private int _targetDiamondId;
		[ProtoMember(2, IsRequired = true, Name = @"targetDiamondId", DataFormat = DataFormat.TwosComplement)]
		public int targetDiamondId
		{
			get { return _targetDiamondId; }
			set { _targetDiamondId = value; }
		}
		private int _targetDiamondAmount;
		[ProtoMember(3, IsRequired = true, Name = @"targetDiamondAmount", DataFormat = DataFormat.TwosComplement)]
		public int targetDiamondAmount
		{
			get { return _targetDiamondAmount; }
			set { _targetDiamondAmount = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	/// <summary>
	/// Two required fields, an int Type and a ulong Guid, both written as varints even when 0.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CG_ChatClickUrl_Ask")]
	public class CG_ChatClickUrl_Ask :  IExtensible
	{
		private int _Type;
		[ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		/// <summary>
		/// A property named Guid of type ulong. In expressions inside this class, such as
		/// Guid.NewGuid(), the simple name binds to this property, so the System type needs its
		/// namespace there.
		/// </summary>
		private ulong _Guid;
		[ProtoMember(2, IsRequired = true, Name = @"Guid", DataFormat = DataFormat.TwosComplement)]
		public ulong Guid
		{
			get { return _Guid; }
			set { _Guid = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

	/// <summary>
	/// Same first two tags as CG_ChatClickUrl_Ask, plus an optional field on tag 3.
	/// </summary>
	[Serializable, ProtoContract(Name = @"GC_ChatClickUrl_Ret")]
	public class GC_ChatClickUrl_Ret :  IExtensible
	{
		private int _Type;
		[ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		private ulong _Guid;
		[ProtoMember(2, IsRequired = true, Name = @"Guid", DataFormat = DataFormat.TwosComplement)]
		public ulong Guid
		{
			get { return _Guid; }
			set { _Guid = value; }
		}
		/// <summary>
		/// IsRequired = false with DefaultValue(null) means protobuf-net skips the field when Equip
		/// is null. A reply without tag 3 leaves Equip null, so readers check for null before using
		/// it.
		/// </summary>
		private ChatShowEquip _Equip = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChatShowEquip Equip
		{
			get { return _Equip; }
			set { _Equip = value; }
		}
		private IExtension extensionObject;

		#region IExtensible Members

		/// <summary>
		/// As in every class here, extensionObject belongs to one instance, so unknown fields kept
		/// from one received message do not carry over into another.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

}
