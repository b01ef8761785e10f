namespace Infragistics.Win.DataVisualization.Design
{
    /// <summary>
    /// The designer's converter of point properties.
    /// </summary>
    internal class PointConverter : System.Drawing.PointConverter
    {
    }
}
