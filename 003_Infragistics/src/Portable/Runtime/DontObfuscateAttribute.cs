using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// A marker attribute; it has no effect at run time.
    /// </summary>
    internal sealed class DontObfuscateAttribute : Attribute
    {
    }
}
