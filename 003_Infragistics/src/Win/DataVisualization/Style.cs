namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A style of the chart, such as the style of a selected slice.
    /// </summary>
    public class Style
    {
        /// <summary>
        /// Raised when a property of the style changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns a new engine style.
        /// </summary>
        internal Infragistics.Controls.Charts.Style ToStyle()
        {
            return new Infragistics.Controls.Charts.Style();
        }
    }
}
