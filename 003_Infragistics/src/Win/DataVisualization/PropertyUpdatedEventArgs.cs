using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The arguments of a chart property change.
    /// </summary>
    public class PropertyUpdatedEventArgs : EventArgs
    {
        internal PropertyUpdatedEventArgs(Infragistics.Controls.Charts.PropertyUpdatedEventArgs args)
        {
            this.Implementation = args;
        }

        internal Infragistics.Controls.Charts.PropertyUpdatedEventArgs Implementation { get; }
    }
}
