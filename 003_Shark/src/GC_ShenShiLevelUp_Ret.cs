using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_ShenShiLevelUp_Ret")]
    public class GC_ShenShiLevelUp_Ret : IExtensible
    {
        public GC_ShenShiLevelUp_Ret() {}

        private int _Id;
        /// <summary>
        /// IsRequired makes the field be written even when it holds 0, so a zero value is still
        /// sent.
        /// </summary>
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

        private int _UsedPoint;
        /// <summary>
        /// TwosComplement is a plain varint: 300 takes two bytes, but any negative value takes ten.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"UsedPoint", DataFormat = DataFormat.TwosComplement)]
        public int UsedPoint
        {
            get { return _UsedPoint; }
            set { _UsedPoint = value; }
        }

        private int _ShenShiSystemId;
        [ProtoMember(4, IsRequired = true, Name=@"ShenShiSystemId", DataFormat = DataFormat.TwosComplement)]
        public int ShenShiSystemId
        {
            get { return _ShenShiSystemId; }
            set { _ShenShiSystemId = value; }
        }

        private int _ShenShiSystemPoint;
        [ProtoMember(5, IsRequired = true, Name=@"ShenShiSystemPoint", DataFormat = DataFormat.TwosComplement)]
        public int ShenShiSystemPoint
        {
            get { return _ShenShiSystemPoint; }
            set { _ShenShiSystemPoint = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Unknown fields read from the wire are kept in extensionObject, created on first need,
        /// and are written back out when the message is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
