/*
 * A protobuf-net message with a required int Result at tag 1, a required int FormationIndex at tag
 * 2 and an optional int MoneyType at tag 3. MoneyType's presence is held by its nullable backing
 * field and exposed through MoneyTypeSpecified, which decides whether tag 3 is written.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_UpgradePlayerFormation_Ret")]
    public class GC_UpgradePlayerFormation_Ret : IExtensible
    {
        public GC_UpgradePlayerFormation_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _FormationIndex;
        [ProtoMember(2, IsRequired = true, Name=@"FormationIndex", DataFormat = DataFormat.TwosComplement)]
        public int FormationIndex
        {
            get { return _FormationIndex; }
            set { _FormationIndex = value; }
        }

        private int? _MoneyType;
        [ProtoMember(3, IsRequired = false, Name=@"MoneyType", DataFormat = DataFormat.TwosComplement)]
        public int MoneyType
        {
            // An absent MoneyType reads as 0, so a caller cannot tell it from an explicit 0
            // without MoneyTypeSpecified; any assignment, 0 included, marks it present.
            get { return _MoneyType ?? default(int); }
            set { _MoneyType = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool MoneyTypeSpecified
        {
            get { return _MoneyType != null; }
            // Trace: with _MoneyType null, setting true gives true == true, so it stores
            // MoneyType, which is 0; with _MoneyType 5, setting false gives false == false, so it
            // becomes null.
            set { if (value == (_MoneyType == null)) _MoneyType = value ? MoneyType : (int?)null; }
        }
        /// <summary>
        /// Discovered by name, this keeps tag 3 off the wire while _MoneyType is null;
        /// ResetMoneyType returns it to that state.
        /// </summary>
        private bool ShouldSerializeMoneyType() { return MoneyTypeSpecified; }
        private void ResetMoneyType() { MoneyTypeSpecified = false; }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
