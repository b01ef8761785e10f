using System.ComponentModel;

namespace Infragistics.Win.DataVisualization.Design
{
    /// <summary>
    /// The designer's converter of brush properties.
    /// </summary>
    internal class BrushConverter : TypeConverter
    {
    }
}
