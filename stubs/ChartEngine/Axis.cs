// Stand-in for the chart engine: holds state only; no drawing, layout or hit testing.
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    internal class Axis
    {
        /// <summary>
        /// Gets/sets the chart the axis belongs to; null while it is in none.
        /// </summary>
        public SeriesViewer SeriesViewer { get; set; }

        public bool MustInvalidateLabels { get; set; }

        /// <summary>
        /// Asks the axis to render; the stand-in draws nothing.
        /// </summary>
        public virtual void RenderAxis()
        {
        }
    }

    internal class CategoryAxisBase : Axis
    {
    }

    internal class NumericXAxis : Axis
    {
    }

    internal class CategoryYAxis : CategoryAxisBase
    {
    }

    internal class AxisLabelSettings
    {
        /// <summary>
        /// Raised with the old and new value when a setting changes.
        /// </summary>
        public event PropertyUpdatedEventHandler PropertyUpdated;

        /// <summary>
        /// Gets/sets the axis whose labels these settings are; null while they belong to none.
        /// </summary>
        public Axis Axis { get; set; }

        public HorizontalAlignment HorizontalAlignment { get; set; }
        public double LeftMargin { get; set; }
        public double RightMargin { get; set; }
        public double TopMargin { get; set; }
        public double BottomMargin { get; set; }

        /// <summary>
        /// Raises PropertyUpdated, then calls PropertyUpdatedOverride.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (this.PropertyUpdated != null)
                this.PropertyUpdated(this, new PropertyUpdatedEventArgs(propertyName, oldValue, newValue));
            this.PropertyUpdatedOverride(this, propertyName, oldValue, newValue);
        }

        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
        }
    }
}
