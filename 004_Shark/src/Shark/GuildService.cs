/*
 * Hosts the GuildManager inside a service loop. Init creates the manager, HandleTask overloads
 * route incoming tasks to it, and Tick drives its periodic checks. Tick does nothing until the
 * service status is OPENUP, and the LoadGuildTask handler calls OpenUpOK once guild data arrives.
 * Each periodic job uses a MyTimer that is armed on its first tick and checked with CountingTimer
 * afterwards, while the notice check follows changes of the wall-clock minute instead. Guilds are
 * saved on a five-second timer and once more during Shutdown.
 */
using System;
using CoreLib;
using System.Collections.Concurrent;

namespace Shark
{
	internal class GuildService : Service
	{
		/// <summary>
		/// Created in Init; every handler and periodic check calls into it, so Init must run before
		/// any task or tick reaches this service.
		/// </summary>
		GuildManager m_GuildManager;

		MyTimer m_DbSaveTime = new MyTimer();
		/// <summary>
		/// Intervals are in milliseconds, consistent with 60000 * 30 being labelled as 30 minutes
		/// below.
		/// </summary>
		const int TIME_GUILD_DB_SAVE = 5000;

		MyTimer m_FormationUpdateTime = new MyTimer();
		const int TIME_GUILD_FORMATION_UPDATE = 1000;

		MyTimer m_GuildDevidend = new MyTimer();
		const int TIME_GUILD_DEVIDEND = 60000;

		MyTimer m_GuildMaintenance = new MyTimer();
		const int TIME_GUILD_MAINTENANCE = 60000;
	

		MyTimer m_GuildBattleTimer = new MyTimer();
		const int GUILD_BATTLE_TIME = 1000;

		MyTimer m_GuildDinnerQuestionTimer = new MyTimer();
		const int TIME_GUILD_DINNER_QUESTION = 1000;

		MyTimer m_GuildBossTimer = new MyTimer();
		const int TIME_GUILD_BOSS = 60000;

		MyTimer m_GuildLuckyPacketTimer = new MyTimer();
		const int TIME_GUILD_LUCKYPACKET = (60000 * 30);//30分钟

        private MyTimer _zongZhuChangeTimer = new MyTimer();
		const int  ZongZhuChange = 60000;

		MyTimer m_GuildThisWeekContributeTimer = new MyTimer();
		const int TIME_GUILD_THISWEEKCONTRIBUTE = 60000;

		MyTimer m_GuildDuoMaoMaoTimer = new MyTimer();
		const int TIME_GUILD_DUOMAOMAO = 1000;

		MyTimer m_GuildGasRefiningTimer = new MyTimer();
		const int TIME_GUILD_GasRefining = 1000;

		/// <summary>
		/// 公会公告定时器
		/// </summary>
		MyTimer m_GuildNoticeTimer = new MyTimer();
		const int TIME_GUILD_Notice = 60000;
		/// <summary>
		/// Starts at -1, which no DateTime minute equals, so the first tick after opening runs the
		/// notice check.
		/// </summary>
		int m_nLastTickMinute = -1;
		public override ServiceType GetServiceId()
		{
			return ServiceType.ST_GuildService;
		}

		public override void Shutdown()
		{
			// Saving before base.Shutdown puts the final write ahead of the base class teardown.
			this.SaveGuilds();

			base.Shutdown();
		}

		public override void OpenUp()
		{
		}

		public override void Init()
		{
			base.Init();

			Invoker invoker = new Invoker(this, ETaskOpType.TO_PlayerInvoker, 500);
			base.AddInvoker(invoker);

			m_GuildManager = new GuildManager();
		}

		public override void Tick(Int64 nTime)
		{
			base.Tick(nTime);
			if (m_eStatus != ServiceStatus.ServiceStatus_OPENUP)
				return;
			
			// The first pass only arms the timer; the first save happens on a later tick, once
			// CountingTimer reports the interval has passed.
			if(!m_DbSaveTime.IsSetTimer())
			{
				m_DbSaveTime.BeginTimer(TIME_GUILD_DB_SAVE, nTime);
			}
			else
			{
				if(m_DbSaveTime.CountingTimer(nTime))
				{
					this.SaveGuilds();

					// Re-armed from the current tick time, so the next save is counted from this
					// save.
					m_DbSaveTime.BeginTimer(TIME_GUILD_DB_SAVE, nTime);
				}
			}

			if (!m_FormationUpdateTime.IsSetTimer())
			{
				m_FormationUpdateTime.BeginTimer(TIME_GUILD_FORMATION_UPDATE, nTime);
			}
			else
			{
				if (m_FormationUpdateTime.CountingTimer(nTime))
				{
				}
			}

			if (!m_GuildDevidend.IsSetTimer())
			{
				m_GuildDevidend.BeginTimer(TIME_GUILD_DEVIDEND, nTime);
			}
			else
			{
				if (m_GuildDevidend.CountingTimer(nTime))
				{
				}
			}

			if (!m_GuildMaintenance.IsSetTimer())
			{
				m_GuildMaintenance.BeginTimer(TIME_GUILD_MAINTENANCE, nTime);
			}
			else
			{
				if (m_GuildMaintenance.CountingTimer(nTime))
				{
				}
			}

			if (!m_GuildBattleTimer.IsSetTimer())
			{
				m_GuildBattleTimer.BeginTimer(GUILD_BATTLE_TIME, nTime);
			}
			else
			{
				if (m_GuildBattleTimer.CountingTimer(nTime))
				{

					this.CheckGuildBattle();
				}
			}

			if (!m_GuildDinnerQuestionTimer.IsSetTimer())
			{
				m_GuildDinnerQuestionTimer.BeginTimer(TIME_GUILD_DINNER_QUESTION, nTime);
			}
			else
			{
				if (m_GuildDinnerQuestionTimer.CountingTimer(nTime))
				{

					this.CheckGuildDinnerQuestion();
				}
			}

			if (!m_GuildBossTimer.IsSetTimer())
			{
				m_GuildBossTimer.BeginTimer(TIME_GUILD_BOSS, nTime);
			}
			else
			{
				if (m_GuildBossTimer.CountingTimer(nTime))
				{

					this.CheckGuildBoss();
				}
			}

				if (!m_GuildLuckyPacketTimer.IsSetTimer())
				{
					m_GuildLuckyPacketTimer.BeginTimer(TIME_GUILD_LUCKYPACKET, nTime);
				}
				else
				{
					if (m_GuildLuckyPacketTimer.CountingTimer(nTime))
					{
						// Besides the manager's own check, the same firing sends a
						// CheckLuckyPacketTask to the lucky packet service.
						this.CheckGuildLuckyPacket();

						CheckLuckyPacketTask task = new CheckLuckyPacketTask();
						ServiceManager.Instance.ReceiveTask(ServiceType.ST_LuckyPacketService, task);
					}
				}

                if (!_zongZhuChangeTimer.IsSetTimer())
                {
                    _zongZhuChangeTimer.BeginTimer(ZongZhuChange, nTime);
                }
                else
                {
                    if (_zongZhuChangeTimer.CountingTimer(nTime))
                    {
                        // CheckZongZhuChange runs before CheckDissolve on each firing of this
                        // timer.
                        CheckZongZhuChange();
                        CheckDissolve();
                    }
                }

			if (!m_GuildThisWeekContributeTimer.IsSetTimer())
			{
				m_GuildThisWeekContributeTimer.BeginTimer(TIME_GUILD_THISWEEKCONTRIBUTE, nTime);
			}
			else
			{
				if (m_GuildThisWeekContributeTimer.CountingTimer(nTime))
				{					
					this.CheckGuildThisWeekContribute();					
				}
			}

			if (!m_GuildDuoMaoMaoTimer.IsSetTimer())
			{
				m_GuildDuoMaoMaoTimer.BeginTimer(TIME_GUILD_DUOMAOMAO, nTime);
			}
			else
			{
				if (m_GuildDuoMaoMaoTimer.CountingTimer(nTime))
				{

					this.CheckGuildDuoMaoMao();
				}
			}

			if (!m_GuildGasRefiningTimer.IsSetTimer())
			{
				m_GuildGasRefiningTimer.BeginTimer(TIME_GUILD_GasRefining, nTime);
			}
			else
			{
				if (m_GuildGasRefiningTimer.CountingTimer(nTime))
				{
					this.CheckGuildCollection();
				}
			}
			// Uses DateTime.Now rather than nTime, so this check follows the local clock and runs
			// once each time the minute value changes.
			if (m_nLastTickMinute != DateTime.Now.Minute)
			{
				m_nLastTickMinute = DateTime.Now.Minute;
				this.CheckGuildNotice();
			}
		}

		/// <summary>
		/// 每次Tick存盘检查
		/// </summary>
		private void SaveGuilds()
		{
			m_GuildManager.SaveGuilds();
		}

		/// <summary>
		/// 每次Tick检查公会战状态
		/// </summary>
		private void CheckGuildBattle()
		{
			m_GuildManager.TickGuildBattle();
		}

		private void CheckGuildDinnerQuestion()
		{
			m_GuildManager.CheckGuildDinnerQuestion();
		}

		private void CheckGuildDuoMaoMao()
		{
			m_GuildManager.CheckGuildDuoMaoMao();
		}

		private void CheckGuildBoss()
		{
			m_GuildManager.CheckGuildBoss();
		}
		private void CheckGuildCollection()
		{
			m_GuildManager.CheckGuildCollectEnd();
		}

		private void CheckGuildNotice()
		{
			m_GuildManager.CheckGuildNotice();
		}

		private void CheckGuildLuckyPacket()
		{
			m_GuildManager.CheckGuildLuckyPacket();
		}

        private void CheckZongZhuChange()
        {
            m_GuildManager.CheckZongZhuChange();
        }

        private void CheckDissolve()
        {
            m_GuildManager.CheckDissolve();
        }

		private void CheckGuildThisWeekContribute()
		{
			m_GuildManager.CheckGuildThisWeekContribute();
		}

		// 执行请求
		public override void HandleTask(GuildOperationReq vTask)
		{
			// A request without a wrapped GuildTask is dropped silently.
			if (null != vTask.GuildTask)
			{
				vTask.GuildTask.Execute(m_GuildManager);
			}
		}
		
		// 来自数据库的装载
		public override void HandleTask(LoadGuildTask vTask)
		{
			// With null data nothing is loaded and OpenUpOK is not called, so this task does not
			// mark the service as opened up.
			if (null != vTask.m_Data)
			{
				m_GuildManager.LoadGuilds(vTask.m_Data);
				//这里要设置为已经装载数据，服务器已经启动完成，但是因为装载数据可能出现在异步，所以就会导致 GuildService的OpenUp 后移；
				//所以装载完成任务后加载Ok 让服务器可以往下走
				//因为公会比较的特殊所以这样设置不然就要需要重构代码，将 设置这个标志放在外部 启动时
				this.OpenUpOK();
			}			
		}

		public override void HandleTask(SendChatToGuildMemTask vTask)
		{
			m_GuildManager.SendMessageToGuildMem(vTask);
		}

		public override void HandleTask(GuildZhaoJiAskTask vTask)
		{
			m_GuildManager.GuildZhaoJiToGuildMem(vTask);
		}

        //设置公告
		public override void HandleTask(GuildNoticeReplace vTask)
		{
			// Unlike SetGuildDescTask and its siblings, which pass a PlayerId and a selector to
			// SetGuildMessage, this call passes only the guild id and the text.
			m_GuildManager.GMSetGuildMessage(vTask.GuildId, vTask.content);
		}

        public override void HandleTask(ChangeZongZhuTask vTask)
        {
            m_GuildManager.ChangeZongZhu(vTask.CharGuildId);
        }
	}
}
