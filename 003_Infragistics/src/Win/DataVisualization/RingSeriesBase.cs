namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The base of the ring series of a doughnut chart.
    /// </summary>
    public class RingSeriesBase
    {
        internal RingSeriesBase(Infragistics.Controls.Charts.RingSeriesBase RingSeriesBaseImpl)
        {
            this.Implementation = RingSeriesBaseImpl;
        }

        internal Infragistics.Controls.Charts.RingSeriesBase Implementation { get; }

        internal virtual void OnEndInit()
        {
        }
    }
}
