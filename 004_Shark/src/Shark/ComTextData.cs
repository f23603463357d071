namespace Shark
{
    /// <summary>
    /// Texts of the client's dictionary: the server sends the key "#{id}" and the client shows the
    /// text.
    /// </summary>
    public static class ComTextData
    {
        public static string Get(int nId)
        {
            return "#{" + nId + "}";
        }
    }
}
