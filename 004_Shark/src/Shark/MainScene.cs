/*
 * Runs per-scene-class gameplay by calling named functions in the Lua script of the Tab_SceneClass
 * row that matches SceneClassId, with each hook first checking which scene class it is in. Every
 * second it may grant experience in CrystalMap and update marriage info in MiHunXingTan; every
 * minute it refreshes big and small crystals and PiaoMiao treasure boxes. After a crystal or
 * treasure-box script refresh, each player in the scene gets one GC_SyncAllGroupPointObjPos packet
 * per affected group point, listing object ids with x and z positions. Marriage state lives in
 * plain fields behind getters and setters, and OnLuaInterfaceInit seeds crystals and boxes and
 * clears the big-crystal marker.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using LitJson;
using NLog;
using Newtonsoft.Json;

namespace Shark
{
    class MainScene : Scene
    {
	    /// <summary>
	    /// Minute at which the big crystal last fired; -1 means it has not fired in the current
	    /// even-hour window.
	    /// </summary>
	    int m_nLastTickMin = -1;
	    /// <summary>
	    /// Deadline for the one-shot small crystal refresh, compared with CurTime; any value of
	    /// zero or below disables it.
	    /// </summary>
	    long m_lNextSmallCrystalTick = -1;
	    /// <summary>
	    /// Next CurTime at which the CrystalMap experience script may run; starting at -1 makes the
	    /// first TickSec fire at once.
	    /// </summary>
	    long m_lAddExpTickTime = -1;

	    public long NextSmallCrystalTick
	    {
		    get { return m_lNextSmallCrystalTick; }
		    set { m_lNextSmallCrystalTick = value; }
	    }

	    // 是否可以创建随机出来的朴翁
	    private bool m_bCanCreateRandomBoss = false;
	    public bool CanCreateRandomBoss
	    {
		    get { return m_bCanCreateRandomBoss; }
		    set { m_bCanCreateRandomBoss = value; }
	    }

	    int m_MarryValue = 0;
	    int m_MarryStage = 0;
	    int m_OldMarryId = 0;

	    long m_MarryWuNvTime = 0;
	    long m_MarryXiTangTime = 0;

	    bool m_bBaiTang = false;
	    long m_HunYanExpTime = 0;

	    public MainScene(SceneConfigInfo vInfo)
		    : base(vInfo)
	    {
	    }

	    public override void Initialize()
	    {
		    base.Initialize();
	    }

	    public override ServiceRunStatus GetRunStatus()
	    {
		    switch (ServiceManager.Instance.GetStatus())
		    {
			    case ServiceManagerStatus.CLOSING:
			    case ServiceManagerStatus.CLOSED:
				    return ServiceRunStatus.CLOSED;
			    case ServiceManagerStatus.RUNNING:
			    case ServiceManagerStatus.SHUTING_DOWNING:
			    case ServiceManagerStatus.SHUTING_DOWNED:
				    // Players still entering count as present, so a scene whose only player is
				    // loading reports NORMAL, not HAVE_NO_PLAYER.
				    return (m_nCurPlayerCount < 1 && m_nEnteringPlayerCount < 1) ? ServiceRunStatus.HAVE_NO_PLAYER : ServiceRunStatus.NORMAL;
			    default:
				    return ServiceRunStatus.CLOSED;
		    }
	    }

	    public override void Tick(long nTime)
	    {
		    base.Tick(nTime);
	    }

	    public override void TickSec()
	    {
		    // Both calls return without effect unless the scene class matches their map, so every
		    // scene can run this unchanged.
		    TickAddExp();
		    RefreshMarryInfo();
		    base.TickSec();
	    }

	    public override void TickMinute()
	    {
		    base.TickMinute();
		    RefreshBigCrystal();
		    RefreshSmallCrystal();
		    RefreshPiaoMiaoTreasureBox();
	    }

	    public override void OnLuaInterfaceInit()
	    {
		    InitCrystal();
		    InitPiaoMiaoTreasureBox();
		    // Clearing the marker lets the big crystal fire again in the current even-hour window
		    // after script reinitialisation.
		    m_nLastTickMin = -1;
	    }

	    public override void OnObjEnter(int nObjId)
	    {
		    if (SceneClassId == (int)eSceneClassId.MiHunXingTan)
		    {
			    Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
			    // The cast yields null for non-user objects, so only players trigger the enter
			    // script.
			    Obj_User obj = GetObjById(nObjId, true) as Obj_User;
			    if (info != null && obj != null)
			    {
				    GetLuaInterface().ExeScript(info.ScriptID, "OnEnterScene", this, nObjId);
			    }
		    }
	    }

	    void InitCrystal()
	    {
		    if (SceneClassId == (int)eSceneClassId.CrystalMap)
		    {
			    Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
			    if (info != null)
			    {
				    GetLuaInterface().ExeScript(info.ScriptID, "OnRefreshCrystal", this);
			    }
		    }
	    }

	    /// <summary>
	    /// Fires once per even hour, from minute 30 on. Trace: at 14:30 the hour is even, the
	    /// minute is at least 30 and the marker is -1, so it fires and stores 30; at 14:31 the
	    /// marker is 30, so it skips; at 15:00 the odd hour resets the marker to -1; at 16:30 it
	    /// fires again. If the first tick lands at 14:45, it fires then.
	    /// </summary>
	    void RefreshBigCrystal()
	    {
		    if (SceneClassId == (int)eSceneClassId.CrystalMap)
		    {
			    if (DateTime.Now.Hour % 2 == 0)
			    {
				    if (DateTime.Now.Minute >= 30 && m_nLastTickMin < 0)
				    {
					    Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
					    if (info != null)
					    {
						    GetLuaInterface().ExeScript(info.ScriptID, "OnRefreshBigCrystal", this);

						    List<Obj_User> playerList = GetSceneAllUser();
						    int[] pointIds = new int[] { (int)eGroupPointId.Crystal1, };
						    // For each player, a new packet is built per group point, so the point
						    // list is reread once per player.
						    for (int i=0; i < playerList.Count; ++i)
						    {
							    for (int j=0; j < pointIds.Length; ++j)
							    {
								    List<Obj_GroupPoint> objList = GetGroupPointList(pointIds[j]);
								    GC_SyncAllGroupPointObjPos pkt = new GC_SyncAllGroupPointObjPos();
								    pkt.GroupPointId = pointIds[j];
								    pkt.Count = objList.Count;
								    for (int k=0; k < objList.Count; ++k)
								    {
									    pkt.ObjIdList.Add(objList[k].ObjId);
									    pkt.ObjXPosList.Add(objList[k].Posx);
									    pkt.ObjZPosList.Add(objList[k].Posz);
								    }
								    playerList[i].GetPlayer().SendMessage(pkt);
							    }
						    }
					    }
					    // The marker is set even when the config row is missing, so a missing row
					    // still uses up this window.
					    m_nLastTickMin = DateTime.Now.Minute;
				    }
			    }
			    else
			    {
				    if (m_nLastTickMin >= 0)
				    {
					    m_nLastTickMin = -1;
				    }
			    }
		    }
	    }

	    void RefreshSmallCrystal()
	    {
		    if (SceneClassId == (int)eSceneClassId.CrystalMap)
		    {
			    // Setting NextSmallCrystalTick to a time in the past makes the next minute tick
			    // fire.
			    if (m_lNextSmallCrystalTick > 0 && m_lNextSmallCrystalTick < CurTime)
			    {
				    // Cleared before the script runs, so the refresh happens once; the tick must
				    // be set again to schedule another.
				    m_lNextSmallCrystalTick = -1;
				    Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
				    if (info != null)
				    {
					    GetLuaInterface().ExeScript(info.ScriptID, "OnRefreshSmallCrystal", this);

					    List<Obj_User> playerList = GetSceneAllUser();
					    int[] pointIds = new int[] { (int)eGroupPointId.Crystal2, };
					    for (int i = 0; i < playerList.Count; ++i)
					    {
						    for (int j = 0; j < pointIds.Length; ++j)
						    {
							    List<Obj_GroupPoint> objList = GetGroupPointList(pointIds[j]);
							    GC_SyncAllGroupPointObjPos pkt = new GC_SyncAllGroupPointObjPos();
							    pkt.GroupPointId = pointIds[j];
							    pkt.Count = objList.Count;
							    for (int k = 0; k < objList.Count; ++k)
							    {
								    pkt.ObjIdList.Add(objList[k].ObjId);
								    pkt.ObjXPosList.Add(objList[k].Posx);
								    pkt.ObjZPosList.Add(objList[k].Posz);
							    }
							    playerList[i].GetPlayer().SendMessage(pkt);
						    }
					    }
				    }

			    }
		    }
	    }

	    void InitPiaoMiaoTreasureBox()
	    {
		    if (IsPiaoMiaoShengDianScene())
		    {
			    Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
			    if (info != null)
			    {
				    GetLuaInterface().ExeScript(info.ScriptID, "OnSceneInit", this);
			    }
		    }
	    }

	    void RefreshPiaoMiaoTreasureBox()
	    {
		    if (IsPiaoMiaoShengDianScene())
		    {
			    Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
			    if (info != null)
			    {
				    GetLuaInterface().ExeScript(info.ScriptID, "OnUpdateTreasureBox", this);
			    }

				// Elf scenes use treasure-box groups 3 and 4 and human scenes switch to 1 and 2.
				int[] groupIds = new int[2] {(int)eGroupPointId.PiaoMiaoTreasureBox3, (int)eGroupPointId.PiaoMiaoTreasureBox4};
			    if (SceneClassId == (int)eSceneClassId.HumanPiaoMiaoShengDian)
			    {
				    groupIds[0] = (int)eGroupPointId.PiaoMiaoTreasureBox1;
				    groupIds[1] = (int)eGroupPointId.PiaoMiaoTreasureBox2;
			    }
			    
			    // The position sync runs even when the config row is missing, since it sits
			    // outside the info check.
			    List<Obj_User> playerList = GetSceneAllUser();
			    for (int i = 0; i < playerList.Count; ++i)
			    {
				    for (int j = 0; j < groupIds.Length; ++j)
				    {
					    List<Obj_GroupPoint> objList = GetGroupPointList(groupIds[j]);
					    GC_SyncAllGroupPointObjPos pkt = new GC_SyncAllGroupPointObjPos();
					    pkt.GroupPointId = groupIds[j];
					    pkt.Count = objList.Count;
					    for (int k = 0; k < objList.Count; ++k)
					    {
						    pkt.ObjIdList.Add(objList[k].ObjId);
						    pkt.ObjXPosList.Add(objList[k].Posx);
						    pkt.ObjZPosList.Add(objList[k].Posz);
					    }
					    playerList[i].GetPlayer().SendMessage(pkt);
				    }
			    }
				
		    }
	    }

	    public void SetOldMarryId(int value)
	    {
		    m_OldMarryId = value;
	    }

	    public int GetOldMarryId()
	    {
		    return m_OldMarryId;
	    }

	    public void SetMarrySceneValue(int Value)
	    {
		    m_MarryValue = Value;
	    }

	    public int GetMarryStage()
	    {
		    return m_MarryStage;
	    }

	    public void SetMarryStage(int value)
	    {
		    m_MarryStage = value;
	    }

	    public int GetMarrySceneValue()
	    {
		    return m_MarryValue;
	    }

	    public void SetXiTangTime(long Value)
	    {
		    m_MarryXiTangTime = Value;
	    }

	    public long GetXiTangTime()
	    {
		    return m_MarryXiTangTime;
	    }

		public bool GetBaiTang()
	    {
		    return m_bBaiTang;
	    }

		public void SetBaiTang(bool value)
	    {
		    m_bBaiTang = value;
	    }

		public void SetWuNvTime(long value)
	    {
		    m_MarryWuNvTime = value;
	    }

		public long GetWuNvTime()
	    {
		    return m_MarryWuNvTime;
	    }

	    public long GetHunYanExpTime()
	    {
		    return m_HunYanExpTime;
	    }

	    public void SetHunYanExpTime(long value)
	    {
		    m_HunYanExpTime = value;
	    }

		/// <summary>
		/// True only in MiHunXingTan with a config row and the ceremony flag still false.
		/// </summary>
		public bool CanBaiTang()
	    {
			if (SceneClassId == (int)eSceneClassId.MiHunXingTan)
		    {
			    Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
			    if (info != null)
			    {
					if(!m_bBaiTang)
				    {
					    return true;
				    }
			    }
		    }

		    return false;
	    }
		
		public void BaiTang()
	    {
			if (SceneClassId == (int)eSceneClassId.MiHunXingTan)
		    {
			    Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
			    if (info != null)
			    {
				    if (!m_bBaiTang)
				    {
					    // The flag is set before the script runs, so the BaiTang script runs at
					    // most once until SetBaiTang(false) clears it.
					    SetBaiTang(true);
						GetLuaInterface().ExeScript(info.ScriptID, "BaiTang", this);
				    }
			    }
		    }
	    }

	    public void AddMarrySceneValue(int value, string name, string ItemName)
	    {
		    // The value is added in any scene class; only the script notifications below are
		    // limited to MiHunXingTan.
		    m_MarryValue += value;
			if (SceneClassId == (int)eSceneClassId.MiHunXingTan)
		    {
			    Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
			    if (info != null)
			    {
				    GetLuaInterface().ExeScript(info.ScriptID, "AddMarryValue", this);
					// The tip script runs only when an item name is given, and it receives the
					// added amount as a string.
					if(!string.IsNullOrEmpty(ItemName))
						GetLuaInterface().ExeScript(info.ScriptID, "SendYanHuaTips", this, name, ItemName, value.ToString());
			    }
		    }
	    }

	    public void CreateWuNvById(int Id, string PlayerName)
	    {
		    if (SceneClassId == (int)eSceneClassId.MiHunXingTan)
		    {
			    Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
			    if (info != null)
			    {
				    GetLuaInterface().ExeScript(info.ScriptID, "CreateWuNv", this, Id, PlayerName);
			    }
		    }
	    }

	    private void RefreshMarryInfo()
	    {
		    if (SceneClassId == (int)eSceneClassId.MiHunXingTan)
		    {
			    Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
			    if (info != null)
			    {
				    GetLuaInterface().ExeScript(info.ScriptID, "UpdateMarryInfo", this);
			    }
		    }
	    }

	    /// <summary>
	    /// Runs from TickSec, but the script runs at most once per 30000 units of CurTime.
	    /// </summary>
	    void TickAddExp()
	    {
		    if (SceneClassId == (int)eSceneClassId.CrystalMap)
		    {
			    if (m_lAddExpTickTime < CurTime)
			    {
				    Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
				    if (info != null)
				    {
					    GetLuaInterface().ExeScript(info.ScriptID, "OnAddExp", this);
				    }
				    // Rescheduled even when the config row is missing, so a lost row does not make
				    // it retry every second.
				    m_lAddExpTickTime = CurTime + 30000;
			    }

		    }
	    }

	    public override Invoker InitMyself()
        {
            Invoker cd = new Invoker(this, 100, 500);
            return cd;
        }

		public override void OnObjDie(Obj_Character vObj, int nKillerId)
		{
			// The base handling runs first, before the script is told about the death.
			base.OnObjDie(vObj, nKillerId);
			if (IsPiaoMiaoShengDianScene())
			{
				Tab_SceneClass info = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
				if (info != null)
				{
					// Deaths of objects without a RoleBaseAttr row are skipped; otherwise the
					// script gets the dead object's DataId and whether its NpcType is Boss.
					Tab_RoleBaseAttr roleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(vObj.DataId);
					if (roleBaseAttr != null)
					{
						GetLuaInterface().ExeScript(info.ScriptID, "OnCreateRandomBoss", this, vObj.DataId, roleBaseAttr.NpcType == (int)eNpcType.Boss);
					}
				}
			}
		}

		private bool IsPiaoMiaoShengDianScene()
	    {
		    return SceneClassId == (int)eSceneClassId.HumanPiaoMiaoShengDian || SceneClassId == (int)eSceneClassId.ElfPiaoMiaoShengDian;
	    }

    }

    
}
