namespace Shark
{
    /// <summary>
    /// One row of a table. Load takes the row's tab-separated text; GetId gives the key the row is
    /// indexed by.
    /// </summary>
    public interface IDataUnit
    {
        void Load(string dataRow);

        int GetId();
    }
}
