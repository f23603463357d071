using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// A suit holding its own Parts; Id and Level are always written, even when zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDMaiDianSuit")]
    public class SMDMaiDianSuit : IExtensible
    {
        public SMDMaiDianSuit() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _Level;
        [ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        /// <summary>
        /// Initialized empty, so a suit decoded without parts still has a usable list.
        /// </summary>
        private List<SMDMaiDianPart> _Parts = new List<SMDMaiDianPart>();
        [ProtoMember(3, Name=@"Parts", DataFormat = DataFormat.Default)]
        public List<SMDMaiDianPart> Parts
        {
            get { return _Parts; }
            set { _Parts = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
