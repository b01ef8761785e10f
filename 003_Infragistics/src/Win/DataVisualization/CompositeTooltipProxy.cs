namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The tooltip content and container of a data chart.
    /// </summary>
    internal class CompositeTooltipProxy
    {
        internal CompositeTooltipProxy(UltraDataChart owner)
        {
            this.Owner = owner;
        }

        internal UltraDataChart Owner { get; private set; }

        /// <summary>
        /// Raised before a tooltip is shown.
        /// </summary>
        internal event TooltipShowingEventHandler ProxyTooltipShowing;

        /// <summary>
        /// Detaches the proxy from its chart.
        /// </summary>
        internal void Destroy()
        {
            this.ProxyTooltipShowing = null;
            this.Owner = null;
        }
    }
}
