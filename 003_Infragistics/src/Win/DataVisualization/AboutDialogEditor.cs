using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The designer's editor of the About property.
    /// </summary>
    internal class AboutDialogEditor : UITypeEditor
    {
    }
}
