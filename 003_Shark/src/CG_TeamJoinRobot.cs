using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_TeamJoinRobot")]
    public class CG_TeamJoinRobot : IExtensible
    {
        public CG_TeamJoinRobot() {}

        private List<TeamMemberInfo> _TeamMemDataList = new List<TeamMemberInfo>();
        /// <summary>
        /// Each TeamMemberInfo is written as a length-delimited field-1 entry. An empty list sends
        /// nothing, and reads append to the existing members.
        /// </summary>
        [ProtoMember(1, Name=@"TeamMemDataList", DataFormat = DataFormat.Default)]
        public List<TeamMemberInfo> TeamMemDataList
        {
            get { return _TeamMemDataList; }
            set { _TeamMemDataList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
