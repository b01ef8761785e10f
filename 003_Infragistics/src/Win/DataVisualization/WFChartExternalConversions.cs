namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The conversions that the engine's data contexts use in Windows Forms.
    /// </summary>
    internal class WFChartExternalConversions : Infragistics.Controls.Charts.IExternalConversions
    {
    }
}
