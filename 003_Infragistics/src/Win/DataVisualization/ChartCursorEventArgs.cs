using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The arguments of a cursor move over a series.
    /// </summary>
    public class ChartCursorEventArgs : EventArgs
    {
        internal ChartCursorEventArgs(Infragistics.Controls.Charts.ChartCursorEventArgs args)
        {
            this.Implementation = args;
        }

        internal Infragistics.Controls.Charts.ChartCursorEventArgs Implementation { get; }
    }
}
