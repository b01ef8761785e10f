namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Handles the showing of a chart tooltip.
    /// </summary>
    public delegate void TooltipShowingEventHandler(object sender, TooltipShowingEventArgs e);
}
