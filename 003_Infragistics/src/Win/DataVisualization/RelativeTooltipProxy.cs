namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The tooltip container that the engine places relative to a chart.
    /// </summary>
    internal class RelativeTooltipProxy
    {
        internal RelativeTooltipProxy(SeriesViewer owner)
        {
            this.Owner = owner;
        }

        internal SeriesViewer Owner { get; }
    }
}
