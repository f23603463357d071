namespace Shark
{
    /// <summary>
    /// GC_Sync_MailData.Type: absent or 0 is the full list, the open handler sends 1 and the delete
    /// handler 2, so fetching attachments takes the next value.
    /// </summary>
    public enum ESyncMailType : int
    {
        ESMT_FetchAttachment = 3,
    }
}
