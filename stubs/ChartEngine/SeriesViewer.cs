// Stand-in for the chart engine: holds state only; no drawing, layout or hit testing.
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Input;

namespace Infragistics.Controls
{
    internal class SeriesViewer
    {
        public SeriesViewer()
        {
            this.View = new SeriesViewerView();
            this.Series = new ChartCollection<Series>();
            this.SyncSettings = new SyncSettings();
            this.SpecificDataSources = new Dictionary<string, object>();
            this.MarkerBrushes = new BrushCollection();
            this.MarkerOutlines = new BrushCollection();
            this.TitleTextStyle = new FontInfo { FontFamily = "Verdana", FontSize = 16 };
            this.SubtitleTextStyle = new FontInfo { FontFamily = "Verdana", FontSize = 12 };
        }

        #region Events

        public event DataChartMouseEventHandler SeriesMouseMove;
        public event DataChartMouseEventHandler SeriesMouseEnter;
        public event DataChartMouseEventHandler SeriesMouseLeave;
        public event DataChartMouseButtonEventHandler SeriesMouseLeftButtonDown;
        public event DataChartMouseButtonEventHandler SeriesMouseLeftButtonUp;
        public event DataChartCursorEventHandler SeriesCursorMouseMove;
        public event RectChangedEventHandler ActualWindowRectChanged;
        public event RectChangedEventHandler GridAreaRectChanged;
        public event RectChangedEventHandler WindowRectChanged;
        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyUpdatedEventHandler PropertyUpdated;
        public event RefreshCompletedEventHandler RefreshCompleted;

        #endregion // Events

        #region Properties

        public SeriesViewerView View { get; }
        public ChartCollection<Series> Series { get; }
        public object ExternalObject { get; set; }
        public LegendBase Legend { get; set; }
        public SyncLink ActualSyncLink { get; set; }
        public SyncSettings SyncSettings { get; }
        public Dictionary<string, object> SpecificDataSources { get; }
        public BrushCollection MarkerBrushes { get; set; }
        public BrushCollection MarkerOutlines { get; set; }

        public Point CrosshairPoint { get; set; }
        public bool AnimateSeriesWhenAxisRangeChanges { get; set; }
        public Rect ViewportRect { get; }
        public Rect EffectiveViewport { get; }
        public Rect ContentViewport { get; }
        public int HighlightingTransitionDuration { get; set; } = 300;
        public ChartHitTestMode ContentHitTestMode { get; set; }
        public ChartHitTestMode ActualContentHitTestMode { get { return this.ContentHitTestMode; } }
        public bool DragCrosshairActivated { get; }
        public bool IsMap { get; }
        public WindowResponse WindowResponse { get; set; }
        public double WindowRectMinWidth { get; set; } = 0.0001;
        public Visibility CrosshairVisibility { get; set; } = Visibility.Collapsed;
        public Brush PlotAreaBackground { get; set; }
        public Infragistics.Win.DataVisualization.InteractionState DefaultInteraction { get; set; } = Infragistics.Win.DataVisualization.InteractionState.Auto;
        public ModifierKeys DragModifier { get; set; }
        public ModifierKeys PanModifier { get; set; } = ModifierKeys.Shift;
        public Rect PreviewRect { get; set; }
        public double WindowPositionHorizontal { get; set; } = double.NaN;
        public double WindowPositionVertical { get; set; } = double.NaN;
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public HorizontalAlignment TitleHorizontalAlignment { get; set; } = HorizontalAlignment.Center;
        public HorizontalAlignment SubtitleHorizontalAlignment { get; set; } = HorizontalAlignment.Center;
        public Brush TitleTextColor { get; set; }
        public Brush SubtitleTextColor { get; set; }
        public FontInfo TitleTextStyle { get; set; }
        public FontInfo SubtitleTextStyle { get; set; }
        public double AutoMarginWidth { get; set; } = 20;
        public double AutoMarginHeight { get; set; } = double.NaN;
        public double ActualPixelScalingRatio { get; } = 1;
        public Rect WindowRect { get; set; } = new Rect(0, 0, 1, 1);
        public Rect ActualWindowRect { get { return this.WindowRect; } }
        public double ActualWindowPositionHorizontal { get { return this.WindowRect.X; } }
        public double ActualWindowPositionVertical { get { return this.WindowRect.Y; } }
        public bool IsThumbnailRequired { get; }
        public Brush PreviewPathStroke { get; set; }

        public double LeftMargin { get; set; }
        public double TopMargin { get; set; }
        public double RightMargin { get; set; }
        public double BottomMargin { get; set; }
        public double TitleLeftMargin { get; set; }
        public double TitleTopMargin { get; set; }
        public double TitleRightMargin { get; set; }
        public double TitleBottomMargin { get; set; }
        public double SubtitleLeftMargin { get; set; }
        public double SubtitleTopMargin { get; set; }
        public double SubtitleRightMargin { get; set; }
        public double SubtitleBottomMargin { get; set; }

        #endregion // Properties

        #region Methods

        public void Flush()
        {
        }

        public void HideToolTip()
        {
        }

        public bool UseFixedAspectZoom()
        {
            return false;
        }

        public bool ShouldAddAutoMargins()
        {
            return false;
        }

        public Rect GetContainerRect()
        {
            return this.ViewportRect;
        }

        public Point GetContainerOffsets()
        {
            return new Point();
        }

        public void SetSpecificDataSource(string targetName, object source)
        {
            this.SpecificDataSources[targetName] = source;
        }

        public void RemoveSpecificDataSource(string targetName, bool dontUpdate)
        {
            this.SpecificDataSources.Remove(targetName);
        }

        public void ResetZoom()
        {
            this.WindowRect = new Rect(0, 0, 1, 1);
        }

        public virtual bool IsZoomingHorizontallyEnabled()
        {
            return false;
        }

        public virtual bool IsZoomingVerticallyEnabled()
        {
            return false;
        }

        public bool IsZoomingEnabled()
        {
            return this.IsZoomingHorizontallyEnabled() || this.IsZoomingVerticallyEnabled();
        }

        /// <summary>
        /// Picks a marker brush by index, from the start again past the last; null when there is
        /// none.
        /// </summary>
        public Brush GetMarkerBrushByIndex(int index)
        {
            return this.MarkerBrushes.Count == 0 ? null : this.MarkerBrushes[index % this.MarkerBrushes.Count];
        }

        public Brush GetMarkerOutlineByIndex(int index)
        {
            return this.MarkerOutlines.Count == 0 ? null : this.MarkerOutlines[index % this.MarkerOutlines.Count];
        }

        #endregion // Methods
    }
}
