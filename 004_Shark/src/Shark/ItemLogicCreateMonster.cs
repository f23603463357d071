/*
 * Spawns a monster at a Tab_ItemLocation row chosen by UseParam. Use is allowed only in that row's
 * scene class and within 2 units, measured in 2D, of its position. OnUseItem places a
 * Tab_RoleBaseAttr monster at a random offset around the position, facing the user. The monster is
 * marked with no relieve and has a lifetime end.
 */
using System;

namespace Shark
{
	public class ItemLogicCreateMonster : ItemLogic
	{
		public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
		{
			bool bRet = base.CanUseItem(vUser, vItemInfo, nCount);
			if(bRet == true)
			{
				bRet = false;
				if (vItemInfo != null)
				{
					int id = vItemInfo.UseParam;
					Tab_ItemLocation d = DataInstance<Tab_ItemLocation>.Instance.GetDataById(id);
					if (d != null)
					{
						// Distance is measured on x and z only, with the target's y set to 0.
						if (vUser.GetSceneClassID() == d.SceneID &&
							 MyUtility.GetDistance2D(vUser.GetScenePos(), new UnityEngine.Vector3(d.PosX, 0, d.PosZ)) <= 2)
							bRet = true;
					}
				}
			}
			return bRet;
		}
		public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
		{
			base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
			if (vItemInfo != null)
			{
				int id = vItemInfo.UseParam;
				Tab_ItemLocation d = DataInstance<Tab_ItemLocation>.Instance.GetDataById(id);
				if (d != null)
				{
					Tab_RoleBaseAttr role = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(d.RoleID);
					if (role != null)
					{
						UnityEngine.Vector3 pos = new UnityEngine.Vector3(d.PosX, 0, d.PosZ);
						// Each axis is offset by up to Area/2, drawn as an integer in thousandths.
						// Example: Area 4 draws from -2000..2000 and divides by 1000.
						pos.x += RandomHelper.Instance.Range(-1000 * d.Area/2, 1000 * d.Area/2) / 1000f;
						pos.z += RandomHelper.Instance.Range(-1000 * d.Area/2, 1000 * d.Area/2) / 1000f;
						Obj_Monster m = vUser.GetScene().CreateMonster(role, MyUtility.CaclDirection(pos, vUser.GetScenePos()), pos.x, pos.z, 0, vUser);
						if (m != null)
						{
							m.SetNoRelieve();
							// The monster's life ends 600000 after the user's current NowTime.
							m.LifeEndTime = 600000 + vUser.NowTime;
						}
					}
				}
			}
		}
	}
}
