using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The engine's container for a control.
    /// </summary>
    internal class GDIComponentProxy : Infragistics.Portable.ComponentContainer
    {
        internal GDIComponentProxy(Control owner)
        {
            this.Owner = owner;
        }

        internal Control Owner { get; }

        /// <summary>
        /// Takes the control's new size.
        /// </summary>
        internal void OnResize(int width, int height)
        {
            this.OnSizeChanged(width, height);
        }
    }
}
