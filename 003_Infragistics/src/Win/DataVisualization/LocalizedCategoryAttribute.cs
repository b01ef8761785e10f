using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A category given by its resource key; the key is the category's text.
    /// </summary>
    internal sealed class LocalizedCategoryAttribute : CategoryAttribute
    {
        public LocalizedCategoryAttribute(string key)
            : base(key)
        {
        }
    }
}
