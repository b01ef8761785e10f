// Stand-in for the chart engine: holds state only; no drawing, layout or hit testing.
using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Controls.Charts
{
    internal class XamDoughnutChart
    {
        public event SliceClickEventHandler SliceClick;
        public event HoleDimensionsChangedEventHandler HoleDimensionsChanged;

        public bool AllowSliceSelection { get; set; } = true;
        public bool? IsSurfaceInteractionDisabled { get; set; }
        public bool AllowSliceExplosion { get; set; } = true;
        public double InnerExtent { get; set; } = 40;
        public Style SelectedStyle { get; set; }
        public object Container { get; private set; }

        public void ProvideContainer(object container)
        {
            this.Container = container;
        }

        /// <summary>
        /// Returns an empty DoughnutChartVisualData here, unlike the Infragistics doughnut chart,
        /// which exports its drawn rings and slices.
        /// </summary>
        public DoughnutChartVisualData ExportVisualData()
        {
            return new DoughnutChartVisualData();
        }
    }
}
