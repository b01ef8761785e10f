using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The arguments of a rectangle change.
    /// </summary>
    public class RectChangedEventArgs : EventArgs
    {
        internal RectChangedEventArgs(Infragistics.Portable.RectChangedEventArgs args)
        {
            this.Implementation = args;
        }

        internal Infragistics.Portable.RectChangedEventArgs Implementation { get; }
    }
}
