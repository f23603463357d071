namespace CoreLib
{
    /// <summary>
    /// The name some files alias as Guid so that it does not clash with System.Guid; they use
    /// nothing from it.
    /// </summary>
    public struct Guid
    {
    }
}
