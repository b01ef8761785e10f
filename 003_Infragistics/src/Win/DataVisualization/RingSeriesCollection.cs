using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The ring series of a doughnut chart.
    /// </summary>
    public class RingSeriesCollection : ObservableCollection<RingSeriesBase>
    {
        internal RingSeriesCollection(UltraDoughnutChart owner)
        {
            this.Owner = owner;
        }

        internal UltraDoughnutChart Owner { get; }
    }
}
