// Stand-in for the chart engine: holds state only; no drawing, layout or hit testing.
using System;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal class Series
    {
        public Series()
        {
            this.View = new SeriesView();
            this.CreateLegendItemContent = () => new CustomContent();
        }

        public SeriesView View { get; protected set; }
        public virtual bool IsAnnotationLayer { get { return false; } }
        public CustomContent CurrentLegendItemContent { get; set; }
        public Func<CustomContent> CreateLegendItemContent { get; set; }

        public CustomContent GetDiscreteLegendItem(DataContext context)
        {
            return new CustomContent();
        }
    }

    internal class StackedSeriesBase : Series
    {
        public ChartCollection<StackedFragmentSeries> Series { get; } = new ChartCollection<StackedFragmentSeries>();
    }

    internal class StackedFragmentSeries : Series
    {
    }

    internal class PieChartBase
    {
        public CustomContent CurrentLegendItemContent { get; set; }

        public CustomContent CreateLegendItemContent()
        {
            return new CustomContent();
        }

        public CustomContent GetDiscreteLegendItem(DataContext context)
        {
            return new CustomContent();
        }
    }

    internal class RingSeriesBase
    {
        public CustomContent CurrentLegendItemContent { get; set; }

        public CustomContent CreateLegendItemContent()
        {
            return new CustomContent();
        }

        public CustomContent GetDiscreteLegendItem(DataContext context)
        {
            return new CustomContent();
        }
    }
}
