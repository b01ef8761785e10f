using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The arguments of a click on a doughnut slice.
    /// </summary>
    public class DoughnutSliceClickEventArgs : EventArgs
    {
        internal DoughnutSliceClickEventArgs(Infragistics.Controls.Charts.SliceClickEventArgs args, RingSeriesCollection series)
        {
            this.Implementation = args;
            this.Series = series;
        }

        internal Infragistics.Controls.Charts.SliceClickEventArgs Implementation { get; }

        internal RingSeriesCollection Series { get; }
    }
}
