using System;

namespace Infragistics
{
    /// <summary>
    /// A marker attribute; it has no effect at run time.
    /// </summary>
    internal sealed class WinMDTypeAttribute : Attribute
    {
    }
}
