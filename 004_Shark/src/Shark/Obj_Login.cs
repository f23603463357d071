using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// The login side of a connected player: the account and its sign-in data, the place in the
    /// login queue, the character list, creating and selecting a character. The player's status
    /// follows each step; a loaded character is marked ready and the login service hands it to
    /// the scene service.
    /// </summary>
    public class Obj_Login
    {
        private Player m_Player = null;
        private int m_nQueueIdx = -1;

        public Obj_Login(Player vPlayer)
        {
            m_Player = vPlayer;
        }

        public string Account { get; set; } = "";
        public string Sign { get; set; } = "";
        public string Session { get; set; } = "";
        public string SdkUserId { get; set; } = "";
        public string JuHeSdkUserId { get; set; } = "";
        public string Umid { get; set; } = "";
        public string ZXPI { get; set; } = "";
        public int USTP { get; set; }
        public bool IsiOS { get; set; }
        public int CharCount { get; set; }
        public long SelectedCharguid { get; private set; } = -1;

        public void SetQueueIdx(int idx)
        {
            m_nQueueIdx = idx;
        }

        private void SendLoginRet(GC_LOGIN_RET.LOGINRESULT eResult)
        {
            GC_LOGIN_RET msg = new GC_LOGIN_RET();
            msg.result = (int)eResult;
            msg.session = m_Player.Session;
            m_Player.SendMessage(msg);
        }

        /// <summary>
        /// A verified account goes on to the account check of the login service; a refused one is
        /// told and dropped.
        /// </summary>
        public void OnVerifyAccountRet(EVerifyResult eResult)
        {
            if (eResult != EVerifyResult.OK)
            {
                m_Player.PlayerStatus = EPlayerStatus.Login_Verify_Failed;
                SendLoginRet(GC_LOGIN_RET.LOGINRESULT.ACCOUNTVERIFYFAIL);
                m_Player.KickMe(PlayerManager.EReasonForDelPlayer.Del_For_LoginFail);
                return;
            }

            m_Player.PlayerStatus = EPlayerStatus.Login_Account_Checking;
            CheckAccoutStateTask task = new CheckAccoutStateTask();
            task.m_nPlayerId = m_Player.ID;
            task.m_strAccount = Account;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.LOGIN, task);
        }

        /// <summary>
        /// bNewLogin false: the account was already in, its old session is being replaced and this
        /// login is answered again once it has left. bQueued false: the queue is full. bMustWait:
        /// the server is full, the client shows its place in the queue.
        /// </summary>
        public void OnCheckAccountStateRet(bool bNewLogin, bool bQueued, int nAverageWaitSec, bool bMustWait)
        {
            if (!bNewLogin)
            {
                SendLoginRet(GC_LOGIN_RET.LOGINRESULT.ALREADYLOGIN);
                return;
            }

            if (!bQueued)
            {
                m_Player.PlayerStatus = EPlayerStatus.Login_Account_Check_Failed;
                SendLoginRet(GC_LOGIN_RET.LOGINRESULT.QUEUEFULL);
                return;
            }

            m_Player.PlayerStatus = EPlayerStatus.Login_Queuing;
            if (bMustWait)
            {
                GC_LOGIN_RET msg = new GC_LOGIN_RET();
                msg.result = (int)GC_LOGIN_RET.LOGINRESULT.QUEUEING;
                msg.session = m_Player.Session;
                msg.QueuePos = m_nQueueIdx;
                msg.WaitSec = (m_nQueueIdx + 1) * nAverageWaitSec;
                m_Player.SendMessage(msg);
            }
        }

        public void UpdateQueue(int nIdx, int nAverageWaitSec)
        {
            m_nQueueIdx = nIdx;
            GC_LOGIN_QUEUE_STATUS msg = new GC_LOGIN_QUEUE_STATUS();
            msg.status = (int)GC_LOGIN_QUEUE_STATUS.QUEUESTATUS.QUEUING;
            msg.index = nIdx;
            msg.WaitSec = (nIdx + 1) * nAverageWaitSec;
            m_Player.SendMessage(msg);
        }

        /// <summary>
        /// Out of the queue: the login succeeded and the character list follows.
        /// </summary>
        public void OnQueueFinish()
        {
            m_nQueueIdx = -1;
            m_Player.PlayerStatus = EPlayerStatus.Login_Queue_Finish;
            GC_LOGIN_QUEUE_STATUS queue = new GC_LOGIN_QUEUE_STATUS();
            queue.status = (int)GC_LOGIN_QUEUE_STATUS.QUEUESTATUS.ENDQUEUE;
            m_Player.SendMessage(queue);
            SendLoginRet(GC_LOGIN_RET.LOGINRESULT.SUCCESS);
            CharListRequest();
        }

        /// <summary>
        /// Reads the account's characters from the database and sends the list.
        /// </summary>
        public void CharListRequest()
        {
            m_Player.PlayerStatus = EPlayerStatus.Login_Query_CharList;
            DBLoadCharListTask task = new DBLoadCharListTask();
            task.Account = Account;
            task.PlayerId = m_Player.ID;
            bool bOk;
            try
            {
                bOk = task.Load();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("CharListRequest {0}: {1}", Account, e.Message);
                bOk = false;
            }

            if (!bOk || task.CharListData == null)
            {
                m_Player.PlayerStatus = EPlayerStatus.Login_Query_CharList_Fail;
                SendLoginRet(GC_LOGIN_RET.LOGINRESULT.READROLELISTFAIL);
                return;
            }

            CharCount = task.CharListData.Count;
            m_Player.PlayerStatus = EPlayerStatus.Login_Query_CharList_Ok;
            GC_CharList msg = new GC_CharList();
            msg.IsNoChar = CharCount == 0;
            msg.CharLst.AddRange(task.CharListData);
            m_Player.SendMessage(msg);
        }

        /// <summary>
        /// Creates a character of the account in the database and sends the result with the new
        /// character's entry for the list.
        /// </summary>
        public void RequestCreateChar(string strName, int nMenPai, int nSex, string platformId, string platformName, string channelId, string channelName, string deviceId, string deviceName, string macAddress, SMDKneadFaceFinalData kneadFace, string juheSdkUserId, string armType)
        {
            m_Player.PlayerStatus = EPlayerStatus.Login_Ceating_Char;
            DBCreateCharTask task = new DBCreateCharTask();
            task.Account = Account;
            task.PlayerId = m_Player.ID;
            task.CharName = strName;
            task.Menpai = nMenPai;
            task.Sex = nSex;
            task.platformId = platformId;
            task.platformName = platformName;
            task.channelId = channelId;
            task.channelName = channelName;
            task.deviceId = deviceId;
            task.deviceName = deviceName;
            task.MacAddress = macAddress;
            task.KneadfaceFinalData = kneadFace;
            task.Juhesdkuserid = juheSdkUserId;
            task.ArmType = armType;
            try
            {
                task.Load();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("RequestCreateChar {0}: {1}", Account, e.Message);
                task.Result = (int)DBCreateCharTask.CreateCharResult.INTERNAL_ERROR;
            }

            GC_RetCreateChar msg = new GC_RetCreateChar();
            msg.CreateResult = task.Result;
            if (task.Result == (int)DBCreateCharTask.CreateCharResult.SUCCESS)
            {
                m_Player.GetObjUser().CreateChar(task.Charguid, strName, nMenPai, nSex, Account, task.RebateRmb, kneadFace);
                m_Player.PlayerStatus = EPlayerStatus.Login_Create_Char_Ok;
                CharCount++;
                CharListUnit unit = new CharListUnit();
                unit.CharGuid = task.Charguid;
                unit.CharName = strName;
                unit.CharLvl = 1;
                unit.CharMenPai = nMenPai;
                unit.CharSex = nSex;
                unit.KneadFaceFinalData = kneadFace;
                msg.CharData = unit;
            }
            else
            {
                m_Player.PlayerStatus = EPlayerStatus.Login_Create_Char_Fail;
            }
            m_Player.SendMessage(msg);
        }

        /// <summary>
        /// Loads the full data of the chosen character, which must belong to this account, and
        /// hands it to OnLoadCharRet.
        /// </summary>
        public void RequestSelectChar(long lCharGuid)
        {
            m_Player.PlayerStatus = EPlayerStatus.Login_Loading_Char;
            SelectedCharguid = lCharGuid;
            DBFullUserDataTask task = new DBFullUserDataTask();
            task.Charguid = lCharGuid;
            bool bLoaded = false;
            try
            {
                // False also while a ban is in effect (BanStatus 0).
                bLoaded = task.Load();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("RequestSelectChar {0} {1}: {2}", Account, lCharGuid, e);
                task.Result = DBFullUserDataTask.ExecResult.FAIL_BASE_DATA;
            }

            DBFullUserData vData = null;
            if (bLoaded && task.Result == DBFullUserDataTask.ExecResult.SUCCESS && task.FullUserData != null
                && task.FullUserData.basedata != null && task.FullUserData.basedata.Account == Account)
            {
                vData = new DBFullUserData();
                vData.InitFromSMD(task.FullUserData);
            }
            OnLoadCharRet(vData != null ? (int)DBFullUserDataTask.ExecResult.SUCCESS : (int)DBFullUserDataTask.ExecResult.FAIL_BASE_DATA, vData);
        }

        /// <summary>
        /// A loaded character (result SUCCESS of DBFullUserDataTask) is put into the player's user
        /// and is ready to enter the world.
        /// </summary>
        public void OnLoadCharRet(int nResult, DBFullUserData vData)
        {
            if (nResult != (int)DBFullUserDataTask.ExecResult.SUCCESS || vData == null)
            {
                m_Player.PlayerStatus = EPlayerStatus.Login_Load_Char_Fail;
                SendServerTips("#{11304}");
                return;
            }

            m_Player.GetObjUser().LoadChar(vData.GetSMD().basedata.CharGuid, vData.GetSMD());
            m_Player.PlayerStatus = EPlayerStatus.Login_Ready_Enter_World;
        }

        public void SendServerTips(string strTips, ETipsType type = ETipsType.eSystem, int nChannalId = -1)
        {
            GC_Tips msg = new GC_Tips();
            msg.StrContent = strTips;
            if (nChannalId > 0)
            {
                msg.ChannelId = nChannalId;
            }
            if (type != ETipsType.eSystem)
            {
                msg.TipsType = (int)type;
            }
            m_Player.SendMessage(msg);
        }
    }
}
