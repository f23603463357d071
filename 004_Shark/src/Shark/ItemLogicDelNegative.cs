
/*
 * Removes negative states by SubClassID. EIBC_ClearSelfPK lowers or clears the PK value and
 * resyncs the reduction timer. EIBC_ClearSelfBuffer strips overlays of the configured
 * TianQianBuff. Other subclasses only depend on the base check.
 */
namespace Shark
{
	class ItemLogicDelNegative : ItemLogic
	{
		public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
		{
			bool bRet = base.CanUseItem(vUser, vItemInfo, nCount);
			if (bRet == true)
			{
				switch (vItemInfo.SubClassID)
				{
					case (int)EItemBigClass.EIBC_ClearSelfPK:
						{
							//清空自己的红名
							int nTotalPK = vUser.PkValue;
							// Clearing PK requires a positive PK value.
							if(nTotalPK>0)
								return true;
							else
								return false;
						}

					case (int)EItemBigClass.EIBC_ClearSelfBuffer:
						{
							// Usable only while the configured TianQianBuff is present.
							return vUser.IsContainsImpact(ServerConfig.Instance.TianQianBuff);
						}

					default:
						break;
				}
			}
			return bRet;
		}
		public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
		{
			base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

			switch (vItemInfo.SubClassID)
			{
				case (int)EItemBigClass.EIBC_ClearSelfPK:
					int nTotalPK = vUser.PkValue;
					// If PK stays above zero, it is reduced and the timer reset to 3600. The last
					// reduce time is 3600 + (PkValue - 1) * 3600. Example: PK 10, UseParam 3,
					// nCount 2 leaves 4 and 14400. Otherwise PK and the timer are zeroed.
					if (nTotalPK - vItemInfo.UseParam*nCount > 0)
					{
						vUser.PkValue-= vItemInfo.UseParam*nCount;
						vUser.ClearPkValueTime= 3600;
						GC_SyncReducePkValueTime msg = new GC_SyncReducePkValueTime();
						msg.LastReducePkValueTime = vUser.ClearPkValueTime + (vUser.PkValue - 1) * 3600;
						vUser.GetPlayer().SendMessage(msg);
						vUser.SendOperateResult(OperateResult.OR_ReducePK);                    
					}
					else
					{
						vUser.PkValue = 0;
						vUser.ClearPkValueTime= 0;

						GC_SyncReducePkValueTime msg = new GC_SyncReducePkValueTime();
						msg.LastReducePkValueTime = 0;
						vUser.GetPlayer().SendMessage(msg);
					}
					break;
				case (int)EItemBigClass.EIBC_ClearSelfBuffer:
					vUser.SendOperateResult(OperateResult.OR_ReduceNegativeStatus);
					// One overlay of the buff is removed per item used.
					for(int i=0;i<nCount;i++)
					{
						vUser.DelImpactOverLayCountById(ServerConfig.Instance.TianQianBuff);
					}
					break;
				default:
					break;
			}
		}
	}
}
