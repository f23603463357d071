/*
 * Keeps the players who are still logging in. Each tick runs their login step and drops those
 * whose step fails. Ready players are handed out one at a time for entering the world. The list
 * size is copied into the owning LoginService on every add and delete.
 */
using CoreLib;

namespace Shark
{
    class LoginPlayerManager : PlayerManager
    {
        private LoginService m_LoginService = null;
        public LoginPlayerManager(LoginService vService)
            :base()
        {
            m_LoginService = vService;
        }

        public override void ProcessTick()
        {
            if (m_lstPlayer.Count == 0)
                return;
            for (int i = 0; i < m_lstPlayer.Count; i++)
            {
                // A false result from Tick_InLogin only records the index here, so the list is not
                // changed while it is being walked.
                if (!m_lstPlayer[i].Tick_InLogin())
                {
                    m_lstForDel.Add(i);
                }
            }

            if (m_lstForDel.Count > 0)
            {
                // Going from the last collected index to the first keeps earlier indices pointing
                // at the same players if a deletion shrinks the list.
                for (int i = m_lstForDel.Count - 1; i >= 0; i--)
                {
                    Del(m_lstPlayer[m_lstForDel[i]], EReasonForDelPlayer.Del_For_Kicked);
                }
                m_lstForDel.Clear();
                
            }
        }

		public override void OnAddPlayer(Player vPlayer, EReasonForAddPlayer eReason)
		{
            m_LoginService.CurPlayerCount = m_lstPlayer.Count;
        }

        public Player GetPlayerById(int nId)
        {
            Player vRet = null;
            for (int i = 0; i < m_lstPlayer.Count; i++)
            {
                if (m_lstPlayer[i].ID == nId)
                {
                    vRet = m_lstPlayer[i];
                    break;
                }
            }

            return vRet;
        }

        /// <summary>
        /// Returns the first player in the ready-to-enter-world state, or null if there is none, so
        /// at most one player leaves per call.
        /// </summary>
        public Player PopPlayerBySatatusForEnterWorld()
        {

            Player vRet = null;
            for (int i = 0; i < m_lstPlayer.Count; i++)
            {
                if (m_lstPlayer[i].PlayerStatus == EPlayerStatus.Login_Ready_Enter_World)
                {
                    vRet = m_lstPlayer[i];
                    //由于延迟从登陆列表删除会引起这个人的IsExist==true,所以直接从登陆列表中删除
                    this.Del(i, EReasonForDelPlayer.Del_For_EnterWorld);
                    break;
                }
            }

            return vRet;
        }

        public override void OnDelPlayer(Player vPlayer, EReasonForDelPlayer eReason)
        {
            m_LoginService.CurPlayerCount = m_lstPlayer.Count;

            //进入世界的删除由ObjUser来负责
            if (eReason == EReasonForDelPlayer.Del_For_EnterWorld)
            {

            }
            else
            {
                // Players removed for any other reason go back to PlayerPool, and LoginService
                // hears of the account only if verification did not fail.
                if (vPlayer.PlayerStatus != EPlayerStatus.Login_Verify_Failed)
                {
                    m_LoginService.OnDelPlayer(vPlayer.GetObjLogin().Account);
                }
				PlayerPool.Instance.RecyclePlayer(vPlayer);
            }
            base.OnDelPlayer(vPlayer, eReason);
        }
    }
}
