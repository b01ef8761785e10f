namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The base of the stacked series, whose parts are the fragments in <see cref="Series"/>.
    /// </summary>
    public class StackedSeriesBase : Series
    {
        internal StackedSeriesBase(Infragistics.Controls.Charts.StackedSeriesBase StackedSeriesBaseImpl)
            : base(StackedSeriesBaseImpl)
        {
            this.Implementation = StackedSeriesBaseImpl;
            this.Series = new StackedSeriesCollection(StackedSeriesBaseImpl);
        }

        internal new Infragistics.Controls.Charts.StackedSeriesBase Implementation { get; }

        /// <summary>
        /// Gets the fragments of the stack.
        /// </summary>
        public StackedSeriesCollection Series { get; }
    }
}
