using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_JuBaoFuDaiLottery_Ask")]
    public class CG_JuBaoFuDaiLottery_Ask : IExtensible
    {
        public CG_JuBaoFuDaiLottery_Ask() {}

        private int _Action;
        [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private List<int> _SelectedItems = new List<int>();
        [ProtoMember(2, Name=@"SelectedItems", DataFormat = DataFormat.TwosComplement)]
        public List<int> SelectedItems
        {
            get { return _SelectedItems; }
            set { _SelectedItems = value; }
        }

        private int _Param;
        [ProtoMember(3, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
