using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A description given by its resource key; the key is the description's text.
    /// </summary>
    internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key)
            : base(key)
        {
        }
    }
}
