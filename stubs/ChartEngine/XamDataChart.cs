// Stand-in for the chart engine: holds state only; no drawing, layout or hit testing.
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class XamDataChart : SeriesViewer
    {
        public XamDataChart()
        {
            this.Brushes = new BrushCollection();
            this.Outlines = new BrushCollection();
        }

        #region Properties

        public bool IsSquare { get; set; }
        public double WindowScaleHorizontal { get; set; } = double.NaN;
        public double WindowScaleVertical { get; set; } = double.NaN;
        public double ActualWindowScaleHorizontal { get { return this.WindowRect.Width; } }
        public double ActualWindowScaleVertical { get { return this.WindowRect.Height; } }
        public bool HorizontalZoomable { get; set; }
        public bool VerticalZoomable { get; set; }
        public bool IsHorizontalZoomEnabled { get; set; }
        public bool IsVerticalZoomEnabled { get; set; }
        public GridMode GridMode { get; set; } = GridMode.BehindSeries;
        public bool AlignsGridLinesToPixels { get; set; } = true;
        public Brush DefaultAxisStroke { get; set; }
        public Brush DefaultAxisMajorStroke { get; set; }
        public Brush DefaultAxisMinorStroke { get; set; }
        public double PlotAreaMarginLeft { get; set; }
        public double PlotAreaMarginTop { get; set; }
        public double PlotAreaMarginRight { get; set; }
        public double PlotAreaMarginBottom { get; set; }
        public BrushCollection Brushes { get; set; }
        public BrushCollection Outlines { get; set; }
        public object ToolTipContainer { get; set; }
        public object Container { get; private set; }

        #endregion // Properties

        #region Methods

        public void ProvideContainer(object container)
        {
            this.Container = container;
        }

        public void StyleUpdated()
        {
        }

        /// <summary>
        /// Returns a new, empty ChartVisualData in this stub, whereas the Infragistics chart fills
        /// the exported data with the series, axes and shapes it has drawn.
        /// </summary>
        public ChartVisualData ExportVisualData()
        {
            return new ChartVisualData();
        }

        /// <summary>
        /// Returns a new, empty collection: the stand-in has no palette.
        /// </summary>
        public BrushCollection GetDefaultBrushes()
        {
            return new BrushCollection();
        }

        public BrushCollection GetDefaultOutlines()
        {
            return new BrushCollection();
        }

        public override bool IsZoomingHorizontallyEnabled()
        {
            return this.HorizontalZoomable || this.IsHorizontalZoomEnabled;
        }

        public override bool IsZoomingVerticallyEnabled()
        {
            return this.VerticalZoomable || this.IsVerticalZoomEnabled;
        }

        #endregion // Methods
    }
}
