using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The two scene ids are separate optional fields, and either can arrive without the other. An
    /// omitted id reads as 0 and its Specified flag stays false.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_JiLingSelTreasureScene")]
    public class GC_JiLingSelTreasureScene : IExtensible
    {
        public GC_JiLingSelTreasureScene() {}

        private int _CcurTreasureSceneId = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"CcurTreasureSceneId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CcurTreasureSceneId
        {
            get { return _CcurTreasureSceneId; }
            set { _CcurTreasureSceneId = value; _CcurTreasureSceneIdSpecified = true; }
        }
        private bool _CcurTreasureSceneIdSpecified;
        public bool CcurTreasureSceneIdSpecified
        {
            get { return _CcurTreasureSceneIdSpecified; }
            set { _CcurTreasureSceneIdSpecified = value; }
        }

        /// <summary>
        /// Peers match fields by number, not by the Name string. Renaming a property leaves the
        /// bytes unchanged, but changing the number 2 alters them.
        /// </summary>
        private int _NextTreasureSceneId = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"NextTreasureSceneId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int NextTreasureSceneId
        {
            get { return _NextTreasureSceneId; }
            set { _NextTreasureSceneId = value; _NextTreasureSceneIdSpecified = true; }
        }
        private bool _NextTreasureSceneIdSpecified;
        public bool NextTreasureSceneIdSpecified
        {
            get { return _NextTreasureSceneIdSpecified; }
            set { _NextTreasureSceneIdSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
