using System;

namespace Infragistics.Shared
{
    /// <summary>
    /// Names the product a licensed component belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UltraLicenseAttribute : Attribute
    {
        public UltraLicenseAttribute(string productName)
        {
        }
    }
}
