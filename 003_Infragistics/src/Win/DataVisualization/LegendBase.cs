namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The base of the chart legends; it wraps an engine legend.
    /// </summary>
    public class LegendBase
    {
        internal LegendBase(Infragistics.Controls.Charts.LegendBase LegendBaseImpl)
        {
            this.Implementation = LegendBaseImpl;
            // SeriesViewer.Legend finds this wrapper again through the engine legend.
            LegendBaseImpl.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.LegendBase Implementation { get; }
    }
}
