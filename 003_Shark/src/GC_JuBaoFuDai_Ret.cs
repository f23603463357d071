using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Action, ActivityId and Param sit at fields 1 to 3. All are required and written even when 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_JuBaoFuDai_Ret")]
    public class GC_JuBaoFuDai_Ret : IExtensible
    {
        public GC_JuBaoFuDai_Ret() {}

        private int _Action;
        [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _ActivityId;
        [ProtoMember(2, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        private int _Param;
        [ProtoMember(3, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        /// <summary>
        /// GlobalData and UserData are required nested messages whose references start null. Fields
        /// 4 and 5 carry content only after assignment.
        /// </summary>
        private SMDJuBaoFuDaiData _GlobalData;
        [ProtoMember(4, IsRequired = true, Name=@"GlobalData", DataFormat = DataFormat.Default)]
        public SMDJuBaoFuDaiData GlobalData
        {
            get { return _GlobalData; }
            set { _GlobalData = value; }
        }

        private SMDJuBaoFuDaiUnit _UserData;
        [ProtoMember(5, IsRequired = true, Name=@"UserData", DataFormat = DataFormat.Default)]
        public SMDJuBaoFuDaiUnit UserData
        {
            get { return _UserData; }
            set { _UserData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
