using System;

namespace Shark
{
    /// <summary>
    /// Marks a member for the build's code optimizer. It carries no data and changes nothing at run
    /// time.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class IncludeInOptimizeAttribute : Attribute
    {
    }
}
