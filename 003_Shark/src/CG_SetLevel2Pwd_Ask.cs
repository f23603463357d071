using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Only Level2PwdType is required. The other twelve fields are optional, each with its own
    /// Specified flag, so one message shape can carry different subsets. This class does not decide
    /// which subset goes with which type.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_SetLevel2Pwd_Ask")]
    public class CG_SetLevel2Pwd_Ask : IExtensible
    {
        public CG_SetLevel2Pwd_Ask() {}

        private int _Level2PwdType;
        [ProtoMember(1, IsRequired = true, Name=@"Level2PwdType", DataFormat = DataFormat.TwosComplement)]
        public int Level2PwdType
        {
            get { return _Level2PwdType; }
            set { _Level2PwdType = value; }
        }

        private string _PwdStr = "";
        /// <summary>
        /// Optional strings start as "" to match DefaultValue(""). A field absent on the wire reads
        /// back as "" with PwdStrSpecified false.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"PwdStr", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string PwdStr
        {
            get { return _PwdStr; }
            // Assigning any value, including "", marks the field specified and puts it on the
            // wire. Set PwdStrSpecified to false afterwards to keep it off.
            set { _PwdStr = value; _PwdStrSpecified = true; }
        }
        private bool _PwdStrSpecified;
        public bool PwdStrSpecified
        {
            get { return _PwdStrSpecified; }
            set { _PwdStrSpecified = value; }
        }

        private int _QuestionId = default(int);
        /// <summary>
        /// A read with field 3 absent gives 0, the same as an explicit 0, so check
        /// QuestionIdSpecified to tell them apart.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"QuestionId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int QuestionId
        {
            get { return _QuestionId; }
            set { _QuestionId = value; _QuestionIdSpecified = true; }
        }
        private bool _QuestionIdSpecified;
        public bool QuestionIdSpecified
        {
            get { return _QuestionIdSpecified; }
            set { _QuestionIdSpecified = value; }
        }

        private string _AnswerStr = "";
        [ProtoMember(4, IsRequired = false, Name=@"AnswerStr", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AnswerStr
        {
            get { return _AnswerStr; }
            set { _AnswerStr = value; _AnswerStrSpecified = true; }
        }
        private bool _AnswerStrSpecified;
        public bool AnswerStrSpecified
        {
            get { return _AnswerStrSpecified; }
            set { _AnswerStrSpecified = value; }
        }

        private string _Pwd = "";
        [ProtoMember(5, IsRequired = false, Name=@"Pwd", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Pwd
        {
            get { return _Pwd; }
            set { _Pwd = value; _PwdSpecified = true; }
        }
        private bool _PwdSpecified;
        public bool PwdSpecified
        {
            get { return _PwdSpecified; }
            set { _PwdSpecified = value; }
        }

        private string _OldPwd = "";
        /// <summary>
        /// OldPwd, NewPwd_1 and NewPwd_2 are three separate fields, and nothing here compares
        /// NewPwd_1 with NewPwd_2.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name=@"OldPwd", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string OldPwd
        {
            get { return _OldPwd; }
            set { _OldPwd = value; _OldPwdSpecified = true; }
        }
        private bool _OldPwdSpecified;
        public bool OldPwdSpecified
        {
            get { return _OldPwdSpecified; }
            set { _OldPwdSpecified = value; }
        }

        private string _NewPwd_1 = "";
        [ProtoMember(7, IsRequired = false, Name=@"NewPwd_1", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string NewPwd_1
        {
            get { return _NewPwd_1; }
            set { _NewPwd_1 = value; _NewPwd_1Specified = true; }
        }
        private bool _NewPwd_1Specified;
        public bool NewPwd_1Specified
        {
            get { return _NewPwd_1Specified; }
            set { _NewPwd_1Specified = value; }
        }

        private string _NewPwd_2 = "";
        [ProtoMember(8, IsRequired = false, Name=@"NewPwd_2", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string NewPwd_2
        {
            get { return _NewPwd_2; }
            set { _NewPwd_2 = value; _NewPwd_2Specified = true; }
        }
        private bool _NewPwd_2Specified;
        public bool NewPwd_2Specified
        {
            get { return _NewPwd_2Specified; }
            set { _NewPwd_2Specified = value; }
        }

        private string _PwdAnswer = "";
        [ProtoMember(9, IsRequired = false, Name=@"PwdAnswer", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string PwdAnswer
        {
            get { return _PwdAnswer; }
            set { _PwdAnswer = value; _PwdAnswerSpecified = true; }
        }
        private bool _PwdAnswerSpecified;
        public bool PwdAnswerSpecified
        {
            get { return _PwdAnswerSpecified; }
            set { _PwdAnswerSpecified = value; }
        }

        private string _strParam_1 = "";
        /// <summary>
        /// strParam_1 to strParam_3 and intParam_1 are generic slots. This class gives them no
        /// meaning of its own.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name=@"strParam_1", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string strParam_1
        {
            get { return _strParam_1; }
            set { _strParam_1 = value; _strParam_1Specified = true; }
        }
        private bool _strParam_1Specified;
        public bool strParam_1Specified
        {
            get { return _strParam_1Specified; }
            set { _strParam_1Specified = value; }
        }

        private string _strParam_2 = "";
        [ProtoMember(11, IsRequired = false, Name=@"strParam_2", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string strParam_2
        {
            get { return _strParam_2; }
            set { _strParam_2 = value; _strParam_2Specified = true; }
        }
        private bool _strParam_2Specified;
        public bool strParam_2Specified
        {
            get { return _strParam_2Specified; }
            set { _strParam_2Specified = value; }
        }

        private string _strParam_3 = "";
        [ProtoMember(12, IsRequired = false, Name=@"strParam_3", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string strParam_3
        {
            get { return _strParam_3; }
            set { _strParam_3 = value; _strParam_3Specified = true; }
        }
        private bool _strParam_3Specified;
        public bool strParam_3Specified
        {
            get { return _strParam_3Specified; }
            set { _strParam_3Specified = value; }
        }

        private int _intParam_1 = default(int);
        /// <summary>
        /// intParam_1 starts at 0 with its flag false, and reading a message without field 13
        /// leaves both unchanged.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name=@"intParam_1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int intParam_1
        {
            get { return _intParam_1; }
            set { _intParam_1 = value; _intParam_1Specified = true; }
        }
        private bool _intParam_1Specified;
        public bool intParam_1Specified
        {
            get { return _intParam_1Specified; }
            set { _intParam_1Specified = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Unknown fields from a newer sender are stored here and written back on re-send, so a
        /// round trip through this class does not drop them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
