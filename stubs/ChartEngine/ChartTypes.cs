// Stand-in for the chart engine: holds state only; no drawing, layout or hit testing.
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The conversions a host supplies for the data contexts; the stand-in asks for none.
    /// </summary>
    internal interface IExternalConversions
    {
    }

    internal static class DataContextExternalConversions
    {
        public static IExternalConversions Implementation { get; set; }
    }

    internal class DataContext : ILegendContext
    {
        public object Series { get; set; }
        public object ItemLabel { get; set; }
        public Brush ItemBrush { get; set; }
    }

    internal interface ILegendContext
    {
        object ItemLabel { get; }
        object Series { get; }
        Brush ItemBrush { get; }
    }

    internal interface IAnnotationLayerOwner
    {
        void HideAnnotations();
    }

    internal class GradientData
    {
        public IList<GradientStopData> GradientStops { get; } = new List<GradientStopData>();
    }

    internal class GradientStopData
    {
        public SolidColorBrush Brush { get; set; }
        public double Offset { get; set; }
    }

    internal class ScalerParams
    {
        public ScalerParams(Rect window, Rect viewport, bool inverted)
        {
            this.WindowRect = window;
            this.ViewportRect = viewport;
            this.IsInverted = inverted;
        }

        public Rect WindowRect { get; set; }
        public Rect ViewportRect { get; set; }
        public Rect EffectiveViewportRect { get; set; }
        public bool IsInverted { get; set; }
    }

    internal class Style
    {
    }

    internal class AxisRenderingParametersBase
    {
    }

    internal class LabelPosition
    {
    }

    internal class PointerTooltipStyle
    {
    }

    internal class TrendResolutionParams
    {
    }

    internal enum TrendLineType
    {
    }
}
