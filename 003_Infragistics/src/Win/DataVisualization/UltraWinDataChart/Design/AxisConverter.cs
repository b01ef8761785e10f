using System.ComponentModel;

namespace Infragistics.Win.DataVisualization.UltraWinDataChart.Design
{
    /// <summary>
    /// The designer's converter of axis properties.
    /// </summary>
    internal class AxisConverter : TypeConverter
    {
    }
}
