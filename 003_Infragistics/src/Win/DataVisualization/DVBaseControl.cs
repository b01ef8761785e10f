using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The base control of the charts; the engine draws into it through <see cref="Proxy"/>.
    /// </summary>
    public abstract class DVBaseControl : Control
    {
        internal GDIComponentProxy Proxy { get; set; }

        protected virtual void OnSaved()
        {
        }

        protected virtual void OnSaving(System.Drawing.Size size, double pixelScalingRatio)
        {
        }

        protected virtual void FlushActions()
        {
        }

        /// <summary>
        /// Returns the zoomed part of the plot area in pixels; empty when not zoomed.
        /// </summary>
        internal virtual System.Drawing.Rectangle GetZoomedRectangle()
        {
            return System.Drawing.Rectangle.Empty;
        }
    }
}
