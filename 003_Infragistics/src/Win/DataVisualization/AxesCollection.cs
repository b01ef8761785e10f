using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The axes of a data chart.
    /// </summary>
    public class AxesCollection : ObservableCollection<Axis>
    {
        internal AxesCollection(Infragistics.Controls.Charts.XamDataChart target)
        {
            this.Target = target;
        }

        internal Infragistics.Controls.Charts.XamDataChart Target { get; }
    }
}
