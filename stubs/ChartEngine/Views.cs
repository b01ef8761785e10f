// Stand-in for the chart engine: holds state only; no drawing, layout or hit testing.
using System;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal class SeriesViewerView
    {
        public SeriesViewerViewManager ViewManager { get; } = new SeriesViewerViewManager();
    }

    /// <summary>
    /// Holds the factories through which the host supplies the chart's containers.
    /// </summary>
    internal class SeriesViewerViewManager
    {
        public CreateCustomRenderingContainerHandler CreateCustomRenderingContainer { get; set; }
        public CreateCustomRenderingContainerHandler CreateLegendBadgeContainer { get; set; }
        public Func<object> CreateRelativeToolTipContainer { get; set; }
        public Func<object> CreateCompositeToolTipContent { get; set; }
    }

    internal class SeriesView
    {
    }

    internal class AnnotationLayerView : SeriesView
    {
        /// <summary>
        /// Clears what the layer shows; the stand-in shows nothing.
        /// </summary>
        public void ClearImmediately()
        {
        }
    }

    internal class LegendBase
    {
        public object ExternalObject { get; set; }
    }

    internal class LegendBaseView
    {
        public LegendBaseView()
        {
            this.ViewManager = new LegendBaseViewManager(this);
        }

        public LegendBaseViewManager ViewManager { get; }
        public bool IsDiscrete { get; set; }

        public virtual void OnSizeChanged()
        {
        }
    }
}
