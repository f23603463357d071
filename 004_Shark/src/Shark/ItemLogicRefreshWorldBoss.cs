/*
 * Refreshes a dead world boss. Use requires exactly one item and a scene matching UseParam, where
 * UseParam ≤ 0 allows any scene. A monster with role id 999990 must be within 7 units, and its
 * SubParentObjId must name a boss that exists and is dead. OnUseItem repeats the lookup, respawns
 * that boss at once and sends a WORLDBOSS task with the scene class and boss id.
 */
using CoreLib;

namespace Shark
{
	//物品名字：刷新世界BOSS令牌 
	class ItemLogicRefreshWorldBoss : ItemLogic
	{
		public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
		{
			if (nCount != 1)
				return false;

			bool bRet = base.CanUseItem(vUser, vItemInfo, nCount);
			if (bRet == true)
			{
				if(vUser.GetScene()!=null && (vItemInfo.UseParam <=0 || vUser.GetScene().SceneClassId == vItemInfo.UseParam))
				{					
					//百里屠苏引鞘是固定位置的静止node怪									
					Obj_Monster monster = vUser.GetScene().GetNearByMonsterByRoleId(999990,vUser.GetScenePos(),7);//怪物部分配置数据有问题，不可以用角色基础表里面的视野
					
					if(monster!=null)
					{
						int bossObjId = monster.SubParentObjId;
						if(bossObjId>0)
						{
							Obj_Monster bossMonster = vUser.GetScene().GetObjById(bossObjId) as Obj_Monster;
							if (bossMonster != null)
							{
								if (bossMonster.IsAlive == false)
									return true;
							}
						}
					}					
				}
			}
			return false;
		}
		public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
		{	
			base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
			// State is looked up again here because it may have changed since CanUseItem.
			if(vUser.GetScene()!=null && (vItemInfo.UseParam<=0 || vUser.GetScene().SceneClassId == vItemInfo.UseParam))
			{
				Obj_Monster monster = vUser.GetScene().GetNearByMonsterByRoleId(999990,vUser.GetScenePos(),7);//怪物部分配置数据有问题，不可以用角色基础表里面的视野
				if(monster!=null)
				{
					int bossObjId = monster.SubParentObjId;
					int bossId = monster.SubParentWorldBossId;
					if(bossObjId>0)
					{
						Obj_Monster bossMonster = vUser.GetScene().GetObjById(bossObjId) as Obj_Monster;
						if(bossMonster!=null && bossMonster.IsAlive==false)
						{
							//立刻刷BOSS
							bossMonster.RespawnAtOnce();
							WorldBossRefreshOneBossTask task = new WorldBossRefreshOneBossTask();
							task.SceneId = vUser.GetScene().SceneClassId;
							task.BossId = bossId;
							ServiceManager.Instance.ReceiveTask(ServiceType.WORLDBOSS, task);
						}
					}					
				}
			}
		}
	}
}
