using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The base of the chart axes; it wraps an engine axis.
    /// </summary>
    public class Axis
    {
        internal Axis(Infragistics.Controls.Charts.Axis AxisImpl)
        {
            this.Implementation = AxisImpl;
            this.Id = Guid.NewGuid();
        }

        internal Infragistics.Controls.Charts.Axis Implementation { get; }

        /// <summary>
        /// Gets the identifier by which series and layers refer to this axis.
        /// </summary>
        public Guid Id { get; }

        internal virtual void OnEndInit()
        {
        }
    }
}
