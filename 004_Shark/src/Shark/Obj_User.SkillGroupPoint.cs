namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        // 当前技能作用的目标区域(采集点)及其对象id, 技能结束时通知客户端
        public int m_TargetGroupPointId = -1;
        /// <summary>
        /// Both fields use -1 for no target point.
        /// </summary>
        public int m_TargetGroupPointObjId = -1;
    }
}
