using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The arguments of a change of the doughnut hole.
    /// </summary>
    public class HoleDimensionsChangedEventArgs : EventArgs
    {
        internal HoleDimensionsChangedEventArgs(Infragistics.Controls.Charts.HoleDimensionsChangedEventArgs args)
        {
            this.Implementation = args;
        }

        internal Infragistics.Controls.Charts.HoleDimensionsChangedEventArgs Implementation { get; }
    }
}
