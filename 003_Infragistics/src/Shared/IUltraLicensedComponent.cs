namespace Infragistics.Shared
{
    /// <summary>
    /// A component whose use is checked against a licence.
    /// </summary>
    public interface IUltraLicensedComponent
    {
        /// <summary>
        /// Gets the licence granted to the component.
        /// </summary>
        UltraLicense License { get; }
    }
}
