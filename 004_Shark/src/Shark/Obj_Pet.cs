/*
 * A pet object that records its owner's id and looks the owner up in its scene on demand.
 */
namespace Shark
{
    public class Obj_Pet : Obj_Character
    {
        /// <summary>
        /// -1 means the pet has no owner.
        /// </summary>
        private int m_nOwnerId = -1;

        //被抓捕者派生自战斗单位基类
        public override ObjType GetObjType()
        {
            return ObjType.Type_Pet;
        }

        public int GetOwnerId()
        {
            return m_nOwnerId;
        }

        /// <summary>
        /// Returns null when there is no owner, or when the id does not resolve to a character in
        /// the pet's scene.
        /// </summary>
        public Obj_Character GetOwner()
        {
            Obj_Character owner = null;
            if (GetOwnerId() != -1)
                owner = GetScene().GetObjById(GetOwnerId()) as Obj_Character;
            return owner;
        }
    }
}
