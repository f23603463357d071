using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Builds mails and hands them to the mail service. Items go c_nMaxAttachmentCount to a mail,
    /// so a long list makes several mails with the same title and text; money rides with the first
    /// of them. A valid time of 0 or less never expires.
    /// </summary>
    public class MailOperator
    {
        private const int c_nMaxAttachmentCount = 5;

        public static void SetMailValidTime(SMDMailData vMail, long lValidTime)
        {
            vMail.ValidateTime = lValidTime > 0 ? ServerHelper.GetServerTime() + lValidTime : 0;
        }

        /// <summary>
        /// No mail when the item or money lists do not match in length or hold an id or count of 0
        /// or less.
        /// </summary>
        public static List<SMDMailData> CreateMailData(long lReceiverGuid, string strTitle, string strContent,
            List<int> itemIds = null, List<int> itemCounts = null, List<bool> itemBinds = null,
            List<MONEYTYPE> moneyTypes = null, List<int> moneyNums = null,
            int nMailType = 0, int nNpcId = -1, long lValidTime = 0, int nLevelStart = -1, int nLevelEnd = -1)
        {
            int nItemCount = itemIds != null ? itemIds.Count : 0;
            int nMoneyCount = moneyTypes != null ? moneyTypes.Count : 0;
            if ((itemCounts != null ? itemCounts.Count : 0) != nItemCount
                || (itemBinds != null && itemBinds.Count != nItemCount)
                || (moneyNums != null ? moneyNums.Count : 0) != nMoneyCount)
                return new List<SMDMailData>();
            for (int i = 0; i < nItemCount; i++)
            {
                if (itemIds[i] <= 0 || itemCounts[i] <= 0)
                    return new List<SMDMailData>();
            }

            List<SMDMailData> mails = new List<SMDMailData>();
            SMDMailData vMail = null;
            for (int i = 0; i < nItemCount || vMail == null; i++)
            {
                if (vMail == null || vMail.Attachments.Count >= c_nMaxAttachmentCount)
                {
                    vMail = NewMail(lReceiverGuid, strTitle, strContent, nMailType, nNpcId, lValidTime, nLevelStart, nLevelEnd);
                    mails.Add(vMail);
                }
                if (i >= nItemCount)
                    break;
                SMDComItem vItem = new SMDComItem();
                vItem.ItemId = itemIds[i];
                vItem.ItemCount = itemCounts[i];
                vItem.ItemBind = itemBinds != null && itemBinds[i];
                SMDMailAttachment vAttach = new SMDMailAttachment();
                vAttach.MailAttachmentType = (int)EMoneyType.EMT_NormalItem;
                vAttach.ComItem = vItem;
                vMail.Attachments.Add(vAttach);
            }
            for (int i = 0; i < nMoneyCount; i++)
            {
                if (moneyNums[i] <= 0)
                    continue;
                SMDMailAttachment vAttach = new SMDMailAttachment();
                vAttach.MailAttachmentType = (int)moneyTypes[i];
                vAttach.Money = moneyNums[i];
                mails[0].Attachments.Add(vAttach);
            }
            foreach (SMDMailData vData in mails)
            {
                vData.AttachmentNum = vData.Attachments.Count;
            }
            return mails;
        }

        private static SMDMailData NewMail(long lReceiverGuid, string strTitle, string strContent,
            int nMailType, int nNpcId, long lValidTime, int nLevelStart, int nLevelEnd)
        {
            SMDMailData vMail = new SMDMailData();
            vMail.ReceiverGuid = lReceiverGuid;
            // Like the other mails the server builds, the send time is the server time * 10000.
            vMail.SendTime = ServerHelper.GetServerTime() * 10000;
            vMail.Title = strTitle;
            vMail.Content = strContent;
            vMail.MailType = nMailType;
            vMail.NpcId = nNpcId;
            vMail.MailState = (int)EMailState.Unread;
            if (nLevelStart > 0)
                vMail.LevelStart = nLevelStart;
            if (nLevelEnd > 0)
                vMail.LevelEnd = nLevelEnd;
            SetMailValidTime(vMail, lValidTime);
            return vMail;
        }

        /// <summary>
        /// False (and nothing sent) when the lists are not valid (see CreateMailData).
        /// </summary>
        public static bool SendMailByData(long lReceiverGuid, string strTitle, string strContent,
            List<int> itemIds = null, List<int> itemCounts = null, List<bool> itemBinds = null,
            List<MONEYTYPE> moneyTypes = null, List<int> moneyNums = null,
            int nMailType = 0, int nNpcId = -1, long lValidTime = 0)
        {
            List<SMDMailData> mails = CreateMailData(lReceiverGuid, strTitle, strContent, itemIds, itemCounts, itemBinds,
                moneyTypes, moneyNums, nMailType, nNpcId, lValidTime);
            if (mails.Count == 0)
                return false;
            foreach (SMDMailData vMail in mails)
            {
                SendMailTask vTask = new SendMailTask();
                vTask.ReceiverId = lReceiverGuid;
                vTask.MailData = vMail;
                vTask.Commit();
            }
            return true;
        }

        /// <summary>
        /// Sends the Tab_Mail row nMailId; false when no such row exists.
        /// </summary>
        public static bool SendMailById(long lReceiverGuid, int nMailId)
        {
            if (DataInstance<Tab_Mail>.Instance.GetDataById(nMailId) == null)
                return false;
            SendMailTask vTask = new SendMailTask();
            vTask.ReceiverId = lReceiverGuid;
            vTask.MailTabId = nMailId;
            vTask.Commit();
            return true;
        }

        /// <summary>
        /// Sends the Tab_Mail row nMailId to every player of the server.
        /// </summary>
        public static void SendMailToAllUser(int nMailId)
        {
            Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(nMailId);
            if (tabMail == null)
                return;
            SHMMailData vMail = new SHMMailData();
            vMail.CreateMailData(-1, nMailId);
            SendMailToAllUserTask vTask = new SendMailToAllUserTask();
            vTask.MailList = new List<SMDMailData> { vMail.Data };
            vTask.Commit();
        }
    }
}
