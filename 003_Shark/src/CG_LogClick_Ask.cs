using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both strings are required and go out as length-prefixed UTF-8, even when empty.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_LogClick_Ask")]
    public class CG_LogClick_Ask : IExtensible
    {
        public CG_LogClick_Ask() {}

        private string _FullPath;
        /// <summary>
        /// Only the field numbers, 1 and 2, tie this to the peer. Renaming the properties does not
        /// change the bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"FullPath", DataFormat = DataFormat.Default)]
        public string FullPath
        {
            get { return _FullPath; }
            set { _FullPath = value; }
        }

        private string _ScreenPos;
        [ProtoMember(2, IsRequired = true, Name=@"ScreenPos", DataFormat = DataFormat.Default)]
        public string ScreenPos
        {
            get { return _ScreenPos; }
            set { _ScreenPos = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
