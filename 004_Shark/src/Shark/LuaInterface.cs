/*
 * Wraps one NLua interpreter per Scene and runs script functions by numeric script id. ExeScript
 * looks the id up in ScriptFileManager, loads the file into the interpreter with DoFile the first
 * time this instance sees the id, then calls the global Lua function named from the id and the
 * event name. m_ScriptTable records which ids are loaded and _doFileCount counts the loads. Reset
 * rebuilds the interpreter and forgets every load, while ClearScriptTable forgets chosen ids so
 * they are loaded again on their next call. ScriptDef lists event function names, and MisBuf holds
 * one typed buffer entry.
 */
using System;
using System.Collections.Generic;
using NLua;
using NLog;

namespace Shark
{
    //MetaData目录为传入的DataVersion file File 为.lubytes  ScriptPath目录为传入的PackagePath
    public class LuaInterface
    {
        private const bool ALWAYS_RELOAD = false; // trace脚本，强制每次执行都重载
        private LuaFncRegister mFunCsRegister = new LuaFncRegister();
        private NLua.Lua mLua;
        private Scene mOwner;

        public Scene Owner
        {
            get
            {
                return mOwner;
            }
        }
        public NLua.Lua NLuaInstance
        {
            get
            {
                return mLua;
            }
        }
        
        private object luaLock = new object();

        /// <summary>
        /// Ids present here have already been run through DoFile in the current interpreter;
        /// removing an id forces its file to be read and run again.
        /// </summary>
        private Dictionary<int, ScriptFileManager.ScriptFileData> m_ScriptTable =
            new Dictionary<int, ScriptFileManager.ScriptFileData>();

        /// <summary>
        /// Counts files loaded since the last Reset or full clear, and is decremented when
        /// ClearScriptTable removes an id.
        /// </summary>
        private int _doFileCount = 0;

        public LuaInterface(Scene scene)
        {
            mOwner = scene;
            _doFileCount = 0;
            Init();
        }

        public object[] ExeScript(int scriptId, string funcname, params object[] objects)
        {
            // Stays true when the id is already in m_ScriptTable, so the file is not loaded again.
            bool alreadyDone = true;

            if (!m_ScriptTable.ContainsKey(scriptId))
            {
                if (!ScriptFileManager.Instance.ScriptFileDict.ContainsKey(scriptId))
                {
                    LogSystem.Default.Warn("scriptId: {0} not exsit in Script.dat", scriptId);
                    return null;
                }
                m_ScriptTable.Add(scriptId, ScriptFileManager.Instance.ScriptFileDict[scriptId]);
                alreadyDone = false;
            }

            // The path is read from ScriptFileManager on every call, not from the cached
            // m_ScriptTable entry.
            string scriptPath = ScriptFileManager.Instance.ScriptFileDict[scriptId].filleName;
            // The Lua function name is the id padded to six digits plus the event name. Script 42
            // with "OnDefaultEvent" calls x000042_OnDefaultEvent.
            string scriptFunc = string.Format("x{0:D6}_{1}", scriptId, funcname);

            if (!alreadyDone)
            {
                DoFile(scriptPath);
                _doFileCount++;

                // After more than 10 loads in one interpreter, each further load logs a warning
                // with the scene ids.
                if (_doFileCount > 10)
                {
                    LogSystem.Scene.Warn("SceneId:{0}, inst: {1}, Dofile {2} time(s). scriptPath: {3}, funcName: {4}",
                                         mOwner.SceneClassId, Owner.SceneInstId, _doFileCount, scriptPath, funcname);
                }
            }
            return ExecFile(scriptPath, scriptFunc, objects);
        }

        private object[] ExecFile(string filename, string funcname, params object[] objects)
        {
            try
            {
                // The function is looked up among the interpreter's globals. A missing function
                // returns null, and a Lua error is logged and also returns null.
                NLua.LuaFunction func = mLua.GetFunction(funcname);
                if (func != null)
                    return func.Call(objects);
                else
                    return null;
            }
            catch (Exception er)
            {
                LogSystem.Scene.Error("ExeScript file:{0} func:{1} failed. Reason: {2}", filename, funcname, er);
                return null;
            }
        }

        private void DoFile(string fileName)
        {
            //Script文件可能是Data文件里的文件或Script文件夹里的文件
            string strTable = MainClass.ReadTxtTable(fileName.Replace("data/", ""));
            if (string.IsNullOrEmpty(strTable))
            {
                // The Fatal log does not return, and the text is still passed to DoString.
                LogSystem.Default.Fatal("script file {0} not exist!", fileName);
            }

            mLua.DoString(strTable, "chunk");
        }

        public void Reset()
        {
            if (mLua != null)
            {
                // The old interpreter is disposed, and the loaded-id table is cleared only in this
                // branch, before Init builds a new one.
                mLua.Dispose();
                mLua = null;

                m_ScriptTable.Clear();
            }

            _doFileCount = 0;

            Init();
        }

        public void ClearScriptTable(List<int> clearLuaList)
        {
            if (clearLuaList == null)
            {
                // A null list clears every id and zeroes the counter. A list removes only the ids
                // present, decrementing the counter once per removal.
                m_ScriptTable.Clear();
                _doFileCount = 0;
            }
            else
            {
                for (int i = 0; i < clearLuaList.Count; i++)
                {
                    if (m_ScriptTable.ContainsKey(clearLuaList[i]))
                    {
                        if (m_ScriptTable.Remove(clearLuaList[i]))
                            _doFileCount--;
                    }
                }
            }
        }

        private void Init()
        {
            // Init does nothing while an interpreter exists, which is why Reset nulls mLua first.
            if (mLua != null)
            {
                return;
            }

            try
            {
                mLua = new NLua.Lua();
            }
            catch (Exception er)
            {
                LogSystem.Scene.Error("lua init faild cause by {0}", er.ToString());
            }
            if (mLua != null)
            {
                //添加c#提供的函数
                mFunCsRegister.Owner = this;
                mFunCsRegister.RegisterCsFunction();

                //执行全局函数脚本修正平台相关的几个方法
                try
                {
                    DoFile("data/Public/Data/Script/ScriptGlobal.lua");
                }
                catch (Exception er)
                {
                    LogSystem.Scene.Error("Load ScriptGlobal.lua failed cause by {0}", er.ToString());
                }
            }
        }
    }

    //事件和触发名字定义
    public class ScriptDef
    {
        /// <summary>
        /// These names are passed as the funcname to ExeScript, which prefixes them with the script
        /// id.
        /// </summary>
        public const string DEF_EVENT_ENTRY_FUNC_NAME = "OnDefaultEvent";
        public const string DEF_EVENT_REQUEST_FUNC_NAME = "OnEventRequest";
        public const string DEF_COMMON_EVENT_FUNC_NAME = "OnCommonEvent";   //公共类事件

        public const string DEF_TRIGGER_EVENT_FUNC_NAME = "OnTriggerEvent"; //脚本触发所使用
        public const string DEF_MISSION_ON_ACCEPT = "OnMissionAccept"; //任务接受回调
        public const string DEF_MISSION_ON_COMPLETED = "OnMissionCompleted"; //任务完成回调
        public const string DEF_MISSIONBIND_ON_COMPLETED = "OnMissionBindCompleted"; //任务完成
        public const string DEF_MISSION_CHECK_COMPLETED = "CheckCompleted"; //检查接受完成
        public const string DEF_MISSION_ON_ABANDON = "OnMissionAbandon";
        public const string DEF_MISSION_AFTER_BONUS = "OnMissionAfterBouns"; // 任务完成监听
        public const string DEF_EVENT_ON_KILLMONSTER = "OnKillMonster"; //任务杀死回调
        public const string DEF_EVENT_ON_TEAMMEMBERKILLMONSTER = "OnTeamMemberKillMonster";
        public const string DEF_EVENT_ON_ENTERAREA = "OnEnterArea"; //进入区域触发
        public const string DEF_EVENT_ON_COLLECTITEM = "OnCollectItem";
        public const string DEF_EVENT_ON_ITEMCHANGE = "OnItemChange";
        public const string DEF_EVENT_ON_ANSWERPUZZLE = "OnAnswerPuzzle";
        public const string DEF_EVENT_ON_COPYSCENE = "OnCopySceneFinish";
        public const string DEF_EVENT_ON_REFRESH_CRYSTAL = "OnRefreshCrystal";
        public const string DEF_EVENT_ON_REFRESH_BIGCRYSTAL = "OnRefreshBigCrystal";
        public const string DEF_EVENT_ON_REFRESH_SMALLCRYSTAL = "OnRefreshSmallCrystal";
        public const string DEF_EVENT_ON_ADDEXP = "OnAddExp";
        public const string DEF_EVENT_ON_UPDATE_TREASUREBOX = "OnUpdateTreasureBox";
        public const string DEF_EVENT_ON_CREATE_RANDOMBOSS = "OnCreateRandomBoss";
        public const string DEF_EVENT_ON_SCENE_INIT = "OnSceneInit"; //场景初始化回调
        public const string DEF_EVENT_ON_REFRESHYILUOZHANJINGMONSTER = "RefreshYiLuoZhanJingMonster"; //场景初始化刷新怪物
        public const string DEF_EVENT_ON_REFRESHTUTENG = "RefreshTuTeng"; //土腾国初始化刷新镇魂用宝箱
        public const string DEF_EVENT_ON_REFRESHSHENSHIKUANGMAIMONSTER = "RefreshShenShiKuangMaiMonster"; //神识国矿脉怪物刷新
        public const string DEF_EVENT_ON_REFRESHSHENSHIHIGHBOSS = "RefreshShenShiHighBoss"; //南神殿高层boss刷新
        public const string DEF_EVENT_ON_REFRESHSHENSHILOWBOSS = "RefreshShenShiLowBoss"; //戈甲国神识国低级boss刷新

        public const string DEF_ROUND_GET_ROUNDID = "GetRoundMissionId"; //获取环id
        public const string DEF_ROUND_ON_BONUS = "OnRoundBouns"; //一个任务完成
        public const string DEF_ROUND_NEXT_ROUND_ACCEPT = "OnNextRoundAccept"; //下一环任务接收
        public const string DEF_ROUND_NEXT_SECTION_ACCEPT = "OnNextSectionAccept"; //下一节任务接收
        public const string DEF_ROUND_NEXT = "MissionRoundNext"; //下一个任务
        public const string DEF_ROUND_CHECK_CAN_ACCEPT = "CheckRoundAccept"; //检查是否可以接受
        public const string DEF_ROUND_ON_ROUND_FINISH = "OnRoundFinish"; //环完成
        public const string DEF_ROUND_ON_ACCEPT = "OnRoundAccept"; //接收环
        public const string DEF_ROUND_ON_CLEAR = "OnRoundClear";
        public const string DEF_ROUND_ON_SECTION_BOUNS = "OnSectionBouns";

        public const string DEF_EVENT_ON_UPDATEMARRYSCENEINFO = "UpdateMarryInfo";
        public const string DEF_EVENT_ON_ENTERMARRYSCENE = "OnEnterScene";
        public const string DEF_EVENT_ON_ADDMARRTSCENEVALUE = "AddMarryValue";
        public const string DEF_EVENT_ON_CREATEWUNV = "CreateWuNv";
        public const string DEF_EVENT_ON_BAITANG = "BaiTang";
        public const string DEF_EVENT_ON_SENDYANHUATIPS = "SendYanHuaTips";

        //采集物刷新
        public const string DEF_EVENT_ON_REFRESH_COLLECTION = "OnRefreshCollection";
        public const string DEF_EVENT_ON_REFRESH_CAMPNPC = "OnRefreshCampNpc";
    }

    //一般用于保存task buf中一个buf内容
    public class MisBuf
    {
        /// <summary>
        /// Type states how the entries in Data are to be read.
        /// </summary>
        public enum BufType
        {
            BufType_Int,	// 数字
            BufType_Str,	// 字符串
            BufType_IntStr,	// int + str
            BufType_Money, //钱
            BufType_Item,		// 物品
            BufType_RandItem,	// 随机物品
            BufType_RadioItem,	// 单选物品
            BufType_Skill,		// 技能
        }

        private BufType m_Type;
        public BufType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        private List<System.Object> m_Data = new List<System.Object>();
        public List<System.Object> Data
        {
            get { return m_Data; }
            set { m_Data = value; }
        }
    }
}
