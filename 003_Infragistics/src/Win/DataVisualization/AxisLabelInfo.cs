namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The label that an axis asks to be formatted.
    /// </summary>
    public class AxisLabelInfo
    {
    }
}
