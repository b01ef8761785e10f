using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The arguments of a mouse event over a series.
    /// </summary>
    public class ChartMouseEventArgs : EventArgs
    {
        internal ChartMouseEventArgs(Infragistics.Controls.Charts.ChartMouseEventArgs args)
        {
            this.Implementation = args;
        }

        internal Infragistics.Controls.Charts.ChartMouseEventArgs Implementation { get; }
    }
}
