using System;
using CoreLib;

namespace Shark
{
    /// <summary>
    /// Owns the server's mail (MailManager): opens once its mail is loaded from the DB
    /// (LoadMailTask), runs the mail operations (MailOperationReq), drops expired mail on each tick
    /// and saves every 5 s and on shutdown.
    /// </summary>
    internal class MailService : Service
    {
        MailManager m_MailManager;

        MyTimer m_DbSaveTime = new MyTimer();
        const int TIME_MAIL_DB_SAVE = 5000;

        public override ServiceType GetServiceId()
        {
            return ServiceType.MAIL;
        }

        public override void Init()
        {
            base.Init();
            AddInvoker(new Invoker(this, 100, 500));
            m_MailManager = new MailManager();
        }

        public override void OpenUp()
        {
        }

        public override void Shutdown()
        {
            m_MailManager.SaveMail(true);
            base.Shutdown();
        }

        public override void Tick(long nTime)
        {
            base.Tick(nTime);
            if (m_eStatus != ServiceStatus.OPEN)
                return;

            m_MailManager.TickMails();
            if (!m_DbSaveTime.IsSetTimer())
            {
                m_DbSaveTime.BeginTimer(TIME_MAIL_DB_SAVE, nTime);
            }
            else if (m_DbSaveTime.CountingTimer(nTime))
            {
                m_MailManager.SaveMail();
            }
        }

        public override void HandleTask(LoadMailTask vTask)
        {
            OpenUpOK();
            m_MailManager.LoadMail(vTask.m_Data);
        }

        public override void HandleTask(MailOperationReq vTask)
        {
            vTask.MailTask.Execute(m_MailManager);
        }
    }
}
