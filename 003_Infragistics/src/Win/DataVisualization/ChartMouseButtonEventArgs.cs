using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The arguments of a mouse button event over a series.
    /// </summary>
    public class ChartMouseButtonEventArgs : EventArgs
    {
        internal ChartMouseButtonEventArgs(Infragistics.Controls.Charts.DataChartMouseButtonEventArgs args)
        {
            this.Implementation = args;
        }

        internal Infragistics.Controls.Charts.DataChartMouseButtonEventArgs Implementation { get; }
    }
}
