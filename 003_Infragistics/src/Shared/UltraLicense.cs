using System.ComponentModel;

namespace Infragistics.Shared
{
    /// <summary>
    /// The licence type of the licensed components. None is ever granted: UltraLicenseProvider
    /// refuses every request.
    /// </summary>
    public class UltraLicense : License
    {
        /// <summary>
        /// Gets the licence key; no key is held.
        /// </summary>
        public override string LicenseKey
        {
            get { return null; }
        }

        /// <summary>
        /// Releases the licence; it holds no resources.
        /// </summary>
        public override void Dispose()
        {
        }
    }
}
