namespace Shark
{
    /// <summary>
    /// One mail held by MailManager. A ValidateTime of 0 or less never expires.
    /// </summary>
    public class SHMMailData : ShmUnit<SMDMailData>
    {
        public SHMMailData()
        {
            m_Data = new SMDMailData();
        }

        public SHMMailData(SMDMailData data)
        {
            m_Data = data;
        }

        public bool IsExpired(long lServerTime)
        {
            return m_Data.ValidateTime > 0 && m_Data.ValidateTime <= lServerTime;
        }

        /// <summary>
        /// Fills this mail for PlayerId from the Tab_Mail row MailTabId, one item attachment per
        /// positive id and count of the row.
        /// </summary>
        public void CreateMailData(long PlayerId, int MailTabId)
        {
            Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(MailTabId);
            m_Data = new SMDMailData();
            m_Data.ReceiverGuid = PlayerId;
            // The send time is kept scaled by 10000, as in the other mails the server builds.
            m_Data.SendTime = ServerHelper.GetServerTime() * 10000;
            m_Data.MailState = (int)EMailState.Unread;
            if (tabMail == null)
                return;
            m_Data.Title = tabMail.Title;
            m_Data.Content = tabMail.Content;
            for (int i = 0; i < tabMail.AttachmentItemIDList.Count && i < tabMail.AttachmentItemNumList.Count; i++)
            {
                if (tabMail.AttachmentItemIDList[i] <= 0 || tabMail.AttachmentItemNumList[i] <= 0)
                    continue;
                SMDComItem vComItem = new SMDComItem();
                vComItem.ItemId = tabMail.AttachmentItemIDList[i];
                vComItem.ItemCount = tabMail.AttachmentItemNumList[i];
                SMDMailAttachment vAttach = new SMDMailAttachment();
                vAttach.ComItem = vComItem;
                vAttach.MailAttachmentType = (int)EMoneyType.EMT_NormalItem;
                m_Data.Attachments.Add(vAttach);
            }
            m_Data.AttachmentNum = m_Data.Attachments.Count;
            MarkDirty();
        }
    }
}
