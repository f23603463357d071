using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDBossKillInfo")]
    public class SMDBossKillInfo : IExtensible
    {
        public SMDBossKillInfo() {}

        /// <summary>
        /// An int, so values above 2147483647 do not fit.
        /// </summary>
        private int _KillTime;
        [ProtoMember(1, IsRequired = true, Name=@"KillTime", DataFormat = DataFormat.TwosComplement)]
        public int KillTime
        {
            get { return _KillTime; }
            set { _KillTime = value; }
        }

        private string _KillerName;
        [ProtoMember(2, IsRequired = true, Name=@"KillerName", DataFormat = DataFormat.Default)]
        public string KillerName
        {
            get { return _KillerName; }
            set { _KillerName = value; }
        }

        /// <summary>
        /// Optional field. The setter also sets KillerWorldSpecified, so even assigning "" marks
        /// tag 3 for writing. Set KillerWorldSpecified back to false to leave the field out.
        /// </summary>
        private string _KillerWorld = "";
        [ProtoMember(3, IsRequired = false, Name=@"KillerWorld", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string KillerWorld
        {
            get { return _KillerWorld; }
            set { _KillerWorld = value; _KillerWorldSpecified = true; }
        }
        private bool _KillerWorldSpecified;
        public bool KillerWorldSpecified
        {
            get { return _KillerWorldSpecified; }
            set { _KillerWorldSpecified = value; }
        }

        /// <summary>
        /// Follows the same pattern as KillerWorld: Camp = 0 still sets CampSpecified, and tag 4 is
        /// written with 0.
        /// </summary>
        private int _Camp = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"Camp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Camp
        {
            get { return _Camp; }
            set { _Camp = value; _CampSpecified = true; }
        }
        private bool _CampSpecified;
        public bool CampSpecified
        {
            get { return _CampSpecified; }
            set { _CampSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
