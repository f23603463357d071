/*
 * Plain record of a monster to respawn: its ids, tick count, position, facing and ExpId.
 */
namespace Shark
{
	public class MonsterReliveInfo
    {
        public int RoleBaseId;
        public int OriRoleBaseId;
        public int TickCount;
        public float PosX;
        public float PosY;
        public float PosZ;
        public float FaceDir;
        public int ExpId;
    }
}
