namespace Infragistics.Win.DataVisualization.Design
{
    /// <summary>
    /// The designer's converter of rectangle properties.
    /// </summary>
    internal class RectangleConverter : System.Drawing.RectangleConverter
    {
    }
}
