using ProtoBuf;
using System.ComponentModel;

namespace Shark
{
    [ProtoContract]
    public class GC_UnLockJuHunHole : IExtensible
    {
        /// <summary>
        /// The nullable backing lets an explicit 0 be sent, because protobuf-net writes Normal
        /// whenever NormalSpecified is true, even at 0.
        /// </summary>
        private int? _Normal;
        /// <summary>正常解锁的小格ID</summary>
        [ProtoMember(1, IsRequired = false, Name = "Normal", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(null)]
        public int Normal
        {
            // Unset reads as 0, so use NormalSpecified to tell unset apart from 0.
            get { return _Normal == null ? default(int) : _Normal.Value; }
            set { this._Normal = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the value of Normal is set.
        /// </summary>
        public bool NormalSpecified
        {
            get { return _Normal != null; }
            // Acts only when the state changes: true on an unset field stores 0, and false clears
            // it. Assigning Normal always marks it set.
            set { if (value == (_Normal == null)) _Normal = value ? Normal : (int?)null; }
        }
        private bool? _Core;
        /// <summary>为true表示解锁的是大格，之后跟的是最新小格值；为false表示是小格解锁</summary>
        [ProtoMember(2, IsRequired = false, Name = "Core", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public bool Core
        {
            get { return _Core == null ? default(bool) : _Core.Value; }
            set { this._Core = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the value of Core is set.
        /// </summary>
        public bool CoreSpecified
        {
            get { return _Core != null; }
            set { if (value == (_Core == null)) _Core = value ? Core : (bool?)null; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
