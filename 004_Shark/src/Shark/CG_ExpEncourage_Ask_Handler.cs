using System;

namespace Shark
{
	/// <summary>
	/// Experience encouragement. Type 2 costs 2000 silver per use, Type 1 costs 5 diamonds per use,
	/// and Type 3 buys all remaining uses at once. A user with the HuiXianFree privilege pays
	/// nothing.
	/// </summary>
	public class CG_ExpEncourage_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ExpEncourage_Ask mssage = msg as CG_ExpEncourage_Ask;
			if (null == mssage)
			{
				return;
			}

			Obj_User objUser = vPlayer.GetObjUser();
			GC_ExpEncourage_Ret ret = new GC_ExpEncourage_Ret();
			ret.Type = mssage.Type;
			// Silver uses and diamond uses are counted in separate mission values. Silver uses
			// stop at 5, and both counts together stop at 10.
			int expencourage = objUser.GetMissionMD(EMissionDataId.EMD_EXPENCOURAGE);
			int expencouragebuy = objUser.GetMissionMD(EMissionDataId.EMD_EXPENCOURAGEBUY);
			// This stays true unless the scene is a copy scene of type 9 or has class 131 to 134.
			// When false, the treasure value and the achievement updates are skipped.
			bool IsCacluArenaExpTime = true;
			Scene scene = objUser.GetScene();
            CopyScene cs = null;
            if (null != scene)
            {
                cs = scene as CopyScene;
                if (null != cs)
                {
                    int copySceneId = cs.CopySceneId;
                    Tab_CopySceneLimit data = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(copySceneId);
                    if (null != data)
                    {
                        if (data.CopySceneType == 9)
                        {
                            IsCacluArenaExpTime = false;
                        }
                    }
                }
            }
			// Scene classes 131 to 134 apply impact 100000 instead of 99999.
			int expImpactDataId = 99999;
			if ((objUser.CurSceneClassId >= 131) && (objUser.CurSceneClassId <= 134))
			{
				expImpactDataId = 100000;
				IsCacluArenaExpTime = false;
			}

			// The test is for exact equality: a combined total of 10 ends the request with
			// OutMaxLimit.
			if ((expencourage + expencouragebuy) == 10)
			{
				//额外奖励已经满了
				ret.Result = (int)OpResultType.OutMaxLimit;
				vPlayer.SendMessage(ret);
				return;
			}
            bool bprivilege = objUser.GetPrivilegeFactor(EPrivilegeId.HuiXianFree) > 0;
			if (mssage.Type == 2)
			{
				if (expencourage >= 5)
				{
					//免费鼓舞次数已经用完
					ret.Result = (int)OpResultType.OutFreeLimit;
				}
				else
				{
					if (bprivilege)
					{
						Impact_Core.Instance.SendImpactToUnit(objUser, expImpactDataId, objUser.ObjId, -1, -1, 0);
						objUser.SetMissionMD(EMissionDataId.EMD_EXPENCOURAGE, expencourage + 1);
						ret.Result = (int)OpResultType.Success;
					}
					else
					{
						// If the second password stage is not met, the handler returns with no
						// reply.
						if (!objUser.CanDelMoneyByPwdStage(MONEYTYPE.SILVER, 2000))
						{
							//必须先提交二级密码验证才可以操作
							return;
						}
						if (objUser.CanDelMoney(MONEYTYPE.SILVER, 2000))
						{
							// Silver is deducted only after the impact has been applied, so a
							// failed impact costs nothing.
							if (Impact_Core.Instance.SendImpactToUnit(objUser, expImpactDataId, objUser.ObjId, -1, -1, 0))
							{
								objUser.DelMoney(MONEYTYPE.SILVER, 2000, EMoneySource.EMS_ExpEncourage);
								objUser.SetMissionMD(EMissionDataId.EMD_EXPENCOURAGE, expencourage + 1);
								ret.Result = (int)OpResultType.Success;
							}
							else
							{
								ret.Result = (int)OpResultType.Fail;
							}
						}
						else
						{
							ret.Result = (int)OpResultType.MoneyNotEnough;
						}
					}
				}
					
			}
			
			// Type 1 has no separate limit of its own; only the combined cap of 10 bounds it.
			if (mssage.Type == 1)
			{
				if (bprivilege)
				{
					Impact_Core.Instance.SendImpactToUnit(objUser, expImpactDataId, objUser.ObjId, -1, -1, 0);
					objUser.SetMissionMD(EMissionDataId.EMD_EXPENCOURAGEBUY, expencouragebuy + 1);
					if(IsCacluArenaExpTime)objUser.SetEternalTreasureMd(29, 1);
					ret.Result = (int)OpResultType.Success;
				}
				else
				{
					if (!objUser.CanDelMoneyByPwdStage(MONEYTYPE.DIAMOND, 5))
					{
						//必须先提交二级密码验证才可以操作
						return;
					}
					if (objUser.CanDelMoney(MONEYTYPE.DIAMOND, 5))
					{
						if (Impact_Core.Instance.SendImpactToUnit(objUser, expImpactDataId, objUser.ObjId, -1, -1, 0))
						{
							objUser.DelMoney(MONEYTYPE.DIAMOND, 5, EMoneySource.EMS_ExpEncourage);
							objUser.SetMissionMD(EMissionDataId.EMD_EXPENCOURAGEBUY, expencouragebuy + 1);
							if (IsCacluArenaExpTime)
								objUser.SetEternalTreasureMd(29, 1);
							ret.Result = (int)OpResultType.Success;
						}
						else
						{
							ret.Result = (int)OpResultType.Fail;
						}
					}
					else
					{
						ret.Result = (int)OpResultType.MoneyNotEnough;
					}
				}
			}

			if (mssage.Type == 3)
			{
                bool bbuysuccess = false;
                // These are the remaining counts. For example, 3 silver and 1 diamond use give
                // add_bind 2 and add 4. If diamond uses already exceed 5, the excess comes off
                // add_bind: 2 and 6 give add_bind 2 and add 0.
                int add_bind = 5 - expencourage;
                int add = 5 - expencouragebuy;
                if (add < 0)
                {
                    add_bind = 5 - expencourage + add;
                    add = 0;
                }
                if (bprivilege)
                {
                    bbuysuccess = true;
                }
                else
                {
                    if (!objUser.CanDelMoneyByPwdStage(MONEYTYPE.SILVER, 2000 * add_bind))
                    {
                        //必须先提交二级密码验证才可以操作
                        return;
                    }
                    if (!objUser.CanDelMoney(MONEYTYPE.SILVER, 2000 * add_bind))
                    {
                        // When silver is short, uses move one at a time from silver to diamonds,
                        // at most 5 times. For example, add_bind 2 and add 4 with silver for only
                        // one use become 1 and 5.
                        for (int i = 0; i < 5; i++)
                        {
                            add_bind -= 1;
                            add += 1;
                            if(objUser.CanDelMoney(MONEYTYPE.SILVER, 2000 * add_bind))
                            {
                                break;
                            }
                        }
                    }
                    if (!objUser.CanDelMoneyByPwdStage(MONEYTYPE.DIAMOND, 5 * add))
                    {
                        //必须先提交二级密码验证才可以操作
                        return;
                    }
                    if (!objUser.CanDelMoney(MONEYTYPE.DIAMOND, 5 * add))
                    {
                        // When diamonds are short, add is lowered step by step. Result then
                        // reports MoneyNotEnough, but the reduced amounts are still charged and
                        // granted.
                        for (int i = 0; i < 10; i++)
                        {
                            add -= 1;
                            if (objUser.CanDelMoney(MONEYTYPE.DIAMOND, 5 * add))
                            {
                                break;
                            }
                        }
                        bbuysuccess = false;
                    }
                    else
                    {
                        bbuysuccess = true;
                    }
                    // Both deductions use the final add_bind and add, after all adjustments.
                    objUser.DelMoney(MONEYTYPE.SILVER, 2000 * add_bind, EMoneySource.EMS_ExpEncourage);
                    objUser.DelMoney(MONEYTYPE.DIAMOND, 5 * add, EMoneySource.EMS_ExpEncourage);
                }
                // One impact is sent per use bought, add_bind + add in total.
                for (int i = 0; i < add_bind + add; i++)
                {
                    // 发BUFF，
                    Impact_Core.Instance.SendImpactToUnit(objUser, expImpactDataId, objUser.ObjId, -1, -1, 0);
                }
                objUser.SetMissionMD(EMissionDataId.EMD_EXPENCOURAGE, expencourage + add_bind);
                objUser.SetMissionMD(EMissionDataId.EMD_EXPENCOURAGEBUY, expencouragebuy + add);
                // The treasure value receives add, the number of diamond uses.
                if(IsCacluArenaExpTime)objUser.SetEternalTreasureMd(29, add);
                if (bbuysuccess)
                {
                    ret.Result = (int)OpResultType.Success;
                    if (IsCacluArenaExpTime)
                    {
                        // The achievement is credited add + add_bind - 1 here and once more below,
                        // which gives add + add_bind in total.
                        objUser.Achievement_OnExpCSEncourage(add + add_bind - 1);
                    }
                }
                else
                {
                    ret.Result = (int)OpResultType.MoneyNotEnough;
                }
			}

			// The reply is sent for every Type. An unmatched Type leaves Result unset.
			if (ret.Result == (int)OpResultType.Success)
			{
                if (IsCacluArenaExpTime)
                {
                    objUser.Achievement_OnExpCSEncourage();
                }
			}

			vPlayer.SendMessage(ret);
		}
	}
}
