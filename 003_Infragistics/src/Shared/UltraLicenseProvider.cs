using System;
using System.ComponentModel;

namespace Infragistics.Shared
{
    /// <summary>
    /// The licence provider of the licensed components. No licence key exists, so it refuses every
    /// request, at run time and at design time alike.
    /// </summary>
    public class UltraLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Always returns null, which makes LicenseManager.Validate throw a LicenseException.
        /// </summary>
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }
    }
}
