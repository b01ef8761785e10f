/*
 * Wraps one engine stacked fragment; unlike Series it has no Id, so Series.SeriesFromId cannot
 * find it.
 */
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// One part of a stacked series.
    /// </summary>
    public class StackedFragmentSeries
    {
        internal StackedFragmentSeries(Infragistics.Controls.Charts.StackedFragmentSeries StackedFragmentSeriesImpl)
        {
            this.Implementation = StackedFragmentSeriesImpl;
        }

        internal Infragistics.Controls.Charts.StackedFragmentSeries Implementation { get; }
    }
}
