// Stand-in for the chart engine: holds state only; no drawing, layout or hit testing.
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    internal class AnnotationLayer : Series
    {
        public AnnotationLayer()
        {
            this.View = new AnnotationLayerView();
        }

        public override bool IsAnnotationLayer { get { return true; } }
        public bool UseIndex { get; set; }
        public bool UseLegend { get; set; }
        public Point CursorPosition { get; set; }
        public bool IsDefaultCrosshairDisabled { get; set; } = true;
        public bool IsDefaultCrosshairBehaviorDisabled { get; }
        public bool IsIndexed { get; }
        public bool IsUsableInLegend { get; }
        public bool ShouldRenderAsOverlay { get; set; }
    }

    internal class CategoryHighlightLayer : AnnotationLayer
    {
        public bool UseInterpolation { get; set; }
        public double BandHighlightWidth { get; set; } = 10;
        public CategoryAxisBase TargetAxis { get; set; }
    }

    internal class CategoryItemHighlightLayer : AnnotationLayer
    {
        public bool UseInterpolation { get; set; }
        public CategoryItemHighlightType HighlightType { get; set; }
        public double BandHighlightWidth { get; set; } = 10;
        public bool SkipUnknownValues { get; set; } = true;
        public Series TargetSeries { get; set; }
    }

    internal class CategoryToolTipLayer : AnnotationLayer
    {
        public bool IsDefaultTooltipBehaviorDisabled { get; }
        public bool UseInterpolation { get; set; }
        public Axis TargetAxis { get; set; }
        public CategoryTooltipLayerPosition ToolTipPosition { get; set; }
    }

    internal class CrosshairLayer : AnnotationLayer
    {
        public bool UseInterpolation { get; set; } = true;
        public Visibility VerticalLineVisibility { get; set; }
        public Visibility HorizontalLineVisibility { get; set; }
        public bool SkipUnknownValues { get; set; } = true;
        public Series TargetSeries { get; set; }
    }

    internal class ItemToolTipLayer : AnnotationLayer
    {
        public bool IsDefaultTooltipBehaviorDisabled { get; }
        public bool UseInterpolation { get; set; }
        public bool SkipUnknownValues { get; set; } = true;
        public Series TargetSeries { get; set; }
    }
}
