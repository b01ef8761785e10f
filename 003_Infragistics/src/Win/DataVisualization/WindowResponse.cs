namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// When the chart's window follows a change of the window rectangle; the order matches the
    /// engine's enum.
    /// </summary>
    public enum WindowResponse
    {
        Deferred,
        Immediate
    }
}
