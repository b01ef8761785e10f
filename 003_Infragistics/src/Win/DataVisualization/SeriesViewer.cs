using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Input;
using Infragistics.Win.DataVisualization.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Base class for controls that display data series.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class SeriesViewer : DVBaseControl, ISupportInitialize
    {
        private Controls.SeriesViewer _SeriesViewerImplementation;
        internal Controls.SeriesViewer Implementation
        {
            get { return _SeriesViewerImplementation; }
        }
        
        /// <summary>
        /// The brush properties keep the wrapper brush given by the caller. The engine holds a
        /// converted copy, so the getter returns exactly what was set.
        /// </summary>
        private Brush _PlotAreaBackground;
        private Brush _TitleTextColor;
        private Brush _SubtitleTextColor;
        private Brush _PreviewPathStroke;
        /// <summary>
        /// This unit rectangle means the whole plot is visible. ResetWindowRect and
        /// ShouldSerializeWindowRect both compare against it.
        /// </summary>
        private Rectangle DefaultWindowRect = new Rectangle(0, 0, 1, 1);
        private string _syncChannel;
        private bool _synchronizeHorizontally = true;
        private bool _synchronizeVertically = true;
        private bool isInitializing;

        /// <summary>
        /// Initializes a new instance of the <see cref="SeriesViewer"/> class.
        /// </summary>
        /// <param name="SeriesViewerImpl">The underlying control implementation.</param>
        internal SeriesViewer(Controls.SeriesViewer SeriesViewerImpl)
        {
            // The engine must be stored before OnCreateSeriesViewer, which configures it and
            // attaches this wrapper.
            _SeriesViewerImplementation = SeriesViewerImpl;
            OnCreateSeriesViewer();
        }

        /// <summary>
        /// Resets all series chart properties to their default values.
        /// </summary>
        public void Reset()
        {
            ResetCrosshairPoint();
            ResetAnimateSeriesWhenAxisRangeChanges();
            ResetHighlightingTransitionDuration();
            ResetContentHitTestMode();
            ResetWindowResponse();
            ResetWindowRectMinWidth();
            ResetCrosshairVisibility();
            ResetPlotAreaBackground();
            ResetDefaultInteraction();
            ResetDragModifier();
            ResetPanModifier();
            ResetPreviewRect();
            ResetWindowPositionHorizontal();
            ResetWindowPositionVertical();
            ResetTitle();
            ResetTitleHorizontalAlignment();
            ResetSubtitleHorizontalAlignment();
            ResetTitleTextColor();
            ResetSubtitleTextColor();
            ResetSubtitle();
            ResetAutoMarginWidth();
            ResetAutoMarginHeight();
            ResetPreviewPathStroke();
            // The data-view properties (legend, series, margins, fonts, window, sync) are reset
            // last, through ResetInternal.
            ResetInternal();
        }

        #region SeriesProperties

        #region CrosshairPoint

        #region Public


        /// <summary>
        /// Gets or sets the point (in pixels), relative to the top-left corner of the data series content, where the 
        /// crosshairs should appear. If set to a point outside the plot area, crosshairs will not show.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_CrosshairPoint_Property")]
        [TypeConverter(typeof(Design.PointConverter))]
        public System.Drawing.Point CrosshairPoint
        {
            get { return DVAPIConverters.ConvertPoint(_SeriesViewerImplementation.CrosshairPoint); }
            set { _SeriesViewerImplementation.CrosshairPoint = DVAPIConverters.ConvertPoint(value); }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="CrosshairPoint"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeCrosshairPoint()
        {
            // Point.Empty is the "no crosshair point" default, so a crosshair placed exactly at
            // (0, 0) is not serialized.
            return (this.CrosshairPoint != System.Drawing.Point.Empty);
        }

        /// <summary>
        /// Resets the <see cref="CrosshairPoint"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCrosshairPoint()
        {
            this.CrosshairPoint = System.Drawing.Point.Empty;
        }

        #endregion // Public
        #endregion // CrosshairPoint

        #region AnimateSeriesWhenAxisRangeChanges

        #region Public
        /// <summary>
        /// Gets or sets AnimateSeriesWhenAxisRangeChanges.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_AnimateSeriesWhenAxisRangeChanges_Property")]
        public bool AnimateSeriesWhenAxisRangeChanges
        {
            get { return _SeriesViewerImplementation.AnimateSeriesWhenAxisRangeChanges; }
            set { _SeriesViewerImplementation.AnimateSeriesWhenAxisRangeChanges = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="AnimateSeriesWhenAxisRangeChanges"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeAnimateSeriesWhenAxisRangeChanges()
        {
            // false is the default here, and ResetAnimateSeriesWhenAxisRangeChanges must use the
            // same value.
            return AnimateSeriesWhenAxisRangeChanges != false;
        }

        /// <summary>
        /// Resets the <see cref="AnimateSeriesWhenAxisRangeChanges"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAnimateSeriesWhenAxisRangeChanges()
        {
            AnimateSeriesWhenAxisRangeChanges = false;
        }
        #endregion

        #endregion // AnimateSeriesWhenAxisRangeChanges

        #region ViewportRect

        #region Public

        /// <summary>
        /// Gets the calculated rect of the visible area of the underlying series.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [TypeConverter(typeof(Design.RectangleConverter))]
        public Rectangle ViewportRect
        {
            get
            {
                return DVAPIConverters.ConvertRect(_SeriesViewerImplementation.ViewportRect);
            }
        }

        #endregion // Public

        #endregion // ViewportRect

        #region EffectiveViewport

        #region Public

        /// <summary>
        /// Gets the calculated size of the effective visible area of the underlying series.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [TypeConverter(typeof(Design.RectangleConverter))]
        public Rectangle EffectiveViewport
        {
            get
            {
                return DVAPIConverters.ConvertRect(_SeriesViewerImplementation.EffectiveViewport);
            }
        }

        #endregion // Public

        #endregion // EffectiveViewport

        #region ContentViewport

        #region Public

        /// <summary>
        /// Gets the calculated size of the Viewport (visible area with the axis).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [TypeConverter(typeof(Design.RectangleConverter))]
        public Rectangle ContentViewport
        {
            get
            {
                return DVAPIConverters.ConvertRect(_SeriesViewerImplementation.ContentViewport);
            }
        }

        #endregion // Public

        #endregion // ContentViewport

        #region HighlightingTransitionDuration

        #region Public

        /// <summary>
        /// Gets or sets the transition duration of highlighting of moving the mouse cursor over a data series.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_HighlightingTransitionDuration_Property")]
        public int HighlightingTransitionDuration
        {
            get { return _SeriesViewerImplementation.HighlightingTransitionDuration; }
            set { _SeriesViewerImplementation.HighlightingTransitionDuration = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="HighlightingTransitionDuration"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeHighlightingTransitionDuration()
        {
            // 300 is the default duration; this must match ResetHighlightingTransitionDuration.
            return this.HighlightingTransitionDuration != 300;
        }

        /// <summary>
        /// Resets the <see cref="HighlightingTransitionDuration"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightingTransitionDuration()
        {
            HighlightingTransitionDuration = 300;
        }

        #endregion // Public

        #endregion // HighlightingTransitionDuration

        #region ContentHitTestMode

        #region Public

        /// <summary>
        /// Gets or sets the ContentHitTestMode.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_ContentHitTestMode_Property")]
        public ChartHitTestMode ContentHitTestMode
        {
            // The two enums are cast by numeric value, so their members must stay in the same
            // order on both sides.
            get { return (ChartHitTestMode)_SeriesViewerImplementation.ContentHitTestMode; }
            set { _SeriesViewerImplementation.ContentHitTestMode = (Controls.Charts.ChartHitTestMode)value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="ContentHitTestMode"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeContentHitTestMode()
        {
            return this.ContentHitTestMode != ChartHitTestMode.Auto;
        }

        /// <summary>
        /// Resets the <see cref="ContentHitTestMode"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetContentHitTestMode()
        {
            ContentHitTestMode = ChartHitTestMode.Auto;
        }

        #endregion // Public

        #region Public

        /// <summary>
        /// Gets a value indicating the hit test that the chart will use based on its contents and the value of the <see cref="ContentHitTestMode"/> property.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChartHitTestMode ActualContentHitTestMode
        {
            get { return (ChartHitTestMode)_SeriesViewerImplementation.ActualContentHitTestMode; }
        }
        #endregion // Public

        #endregion // ContentHitTestMode

        #region DragCrosshairActivated

        #region Public

        /// <summary>
        /// Gets a value indicating whether the actual crosshairs movement during drag is activated.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DragCrosshairActivated
        {
            get { return _SeriesViewerImplementation.DragCrosshairActivated; }
        }

        #endregion // Public

        #endregion // DragCrosshairActivated

        #region IsMap

        #region Public

        /// <summary>
        /// Gets whether a geogrpahic map control is being viewed.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsMap
        {
            get { return _SeriesViewerImplementation.IsMap; }
        }

        #endregion // Public

        #endregion // IsMap

        #region WindowResponse

        #region Public

        /// <summary>
        /// Gets or sets the WindowResponse.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_WindowResponse_Property")]
        public WindowResponse WindowResponse
        {
            // This is a numeric cast between the wrapper and engine enums, as with
            // ContentHitTestMode.
            get { return (WindowResponse)_SeriesViewerImplementation.WindowResponse; }
            set { _SeriesViewerImplementation.WindowResponse = (Controls.Charts.WindowResponse)value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="WindowResponse"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeWindowResponse()
        {
            return this.WindowResponse != WindowResponse.Deferred;
        }

        /// <summary>
        /// Resets the <see cref="WindowResponse"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowResponse()
        {
            this.WindowResponse = WindowResponse.Deferred;
        }

        #endregion // Public

        #endregion // WindowResponse

        #region WindowRectMinWidth

        #region Public

        /// <summary>
        /// Gets or sets the WindowRectMinWidth.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_WindowRectMinWidth_Property")]
        public double WindowRectMinWidth
        {
            get { return _SeriesViewerImplementation.WindowRectMinWidth; }
            set { _SeriesViewerImplementation.WindowRectMinWidth = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="WindowRectMinWidth"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeWindowRectMinWidth()
        {
            // The exact comparison with 0.0001 works because the reset writes the same literal.
            return this.WindowRectMinWidth != 0.0001;
        }

        /// <summary>
        /// Resets the <see cref="WindowRectMinWidth"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowRectMinWidth()
        {
            this.WindowRectMinWidth = 0.0001;
        }

        #endregion // Public

        #endregion // WindowRectMinWidth

        #region CrosshairVisibility

        #region Public

        /// <summary>
        /// Gets or sets whether crosshairs are shown.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_CrosshairVisibility_Property")]
        public Visibility CrosshairVisibility
        {
            get { return _SeriesViewerImplementation.CrosshairVisibility; }
            set { _SeriesViewerImplementation.CrosshairVisibility = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="CrosshairVisibility"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeCrosshairVisibility()
        {
            return this.CrosshairVisibility != Visibility.Collapsed;
        }

        /// <summary>
        /// Resets the <see cref="CrosshairVisibility"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCrosshairVisibility()
        {
            this.CrosshairVisibility = Visibility.Collapsed;
        }

        #endregion // Public

        #endregion // CrosshairVisibility

        #region PlotAreaBackground

        #region Public

        /// <summary>
        /// Gets or sets PlotAreaBackground.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_PlotAreaBackground_Property")]
        [TypeConverter(typeof(BrushConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public Brush PlotAreaBackground
        {
            get { return _PlotAreaBackground; }
            // Conversion runs only when a different wrapper is assigned. Null clears the engine
            // brush instead of being converted.
            set { if (value != _PlotAreaBackground) { _PlotAreaBackground = value; Implementation.PlotAreaBackground = _PlotAreaBackground == null ? null : Brush.ToBrush(_PlotAreaBackground); } }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="PlotAreaBackground"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializePlotAreaBackground()
        {
            return this.PlotAreaBackground != null;
        }

        /// <summary>
        /// Resets the <see cref="PlotAreaBackground"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaBackground()
        {
            PlotAreaBackground = null;
        }

        #endregion // Public

        #endregion // PlotAreaBackground

        #region DefaultInteraction

        #region Public

        /// <summary>
        /// Gets or sets the DefaultInteraction.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_DefaultInteraction_Property")]
        public InteractionState DefaultInteraction
        {
            get { return _SeriesViewerImplementation.DefaultInteraction; }
            set { _SeriesViewerImplementation.DefaultInteraction = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="DefaultInteraction"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeDefaultInteraction()
        {
            return this.DefaultInteraction != InteractionState.Auto;
        }

        /// <summary>
        /// Resets the <see cref="DefaultInteraction"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDefaultInteraction()
        {
            this.DefaultInteraction = InteractionState.Auto;
        }

        #endregion // Public

        #endregion // DefaultInteraction

        #region DragModifier

        #region Public

        /// <summary>
        /// Gets or sets the DragModifier.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_DragModifier_Property")]
        public ModifierKeys DragModifier
        {
            get { return _SeriesViewerImplementation.DragModifier; }
            set { _SeriesViewerImplementation.DragModifier = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="DragModifier"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeDragModifier()
        {
            return this.DragModifier != Infragistics.Portable.Input.ModifierKeys.None;
        }

        /// <summary>
        /// Resets the <see cref="DragModifier"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDragModifier()
        {
            this.DragModifier = Infragistics.Portable.Input.ModifierKeys.None;
        }

        #endregion // Public

        #endregion // DragModifier

        #region PanModifier

        #region Public

        /// <summary>
        /// Gets or sets the PanModifier.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_PanModifier_Property")]
        public ModifierKeys PanModifier
        {
            get { return _SeriesViewerImplementation.PanModifier; }
            set { _SeriesViewerImplementation.PanModifier = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="PanModifier"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializePanModifier()
        {
            // Shift is the default pan modifier, unlike DragModifier, whose default is None.
            return this.PanModifier != Infragistics.Portable.Input.ModifierKeys.Shift;
        }

        /// <summary>
        /// Resets the <see cref="PanModifier"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPanModifier()
        {
            this.PanModifier = Infragistics.Portable.Input.ModifierKeys.Shift;
        }

        #endregion // Public

        #endregion // PanModifier

        #region PreviewRect

        #region Public

        /// <summary>
        /// Gets or sets the PreviewRect.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_PreviewRect_Property")]
        [TypeConverter(typeof(Design.RectangleConverter))]
        public Rectangle PreviewRect
        {
            get { return DVAPIConverters.ConvertRect(_SeriesViewerImplementation.PreviewRect); }
            set { _SeriesViewerImplementation.PreviewRect = DVAPIConverters.ConvertRect(value); }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="PreviewRect"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializePreviewRect()
        {
            // Rectangle.Empty means no preview rectangle is defined.
            return (this.PreviewRect != Rectangle.Empty);
        }

        /// <summary>
        /// Resets the <see cref="PreviewRect"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPreviewRect()
        {
            this.PreviewRect = Rectangle.Empty;
        }

        #endregion // Public

        #endregion // PreviewRect

        #region WindowPositionHorizontal

        #region Public

        /// <summary>
        /// Gets or sets the WindowPositionHorizontal.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_WindowPositionHorizontal_Property")]
        [DefaultValue(double.NaN)]
        public double WindowPositionHorizontal
        {
            get { return _SeriesViewerImplementation.WindowPositionHorizontal; }
            set { _SeriesViewerImplementation.WindowPositionHorizontal = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="WindowPositionHorizontal"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeWindowPositionHorizontal()
        {
            // NaN means no explicit position. NaN never equals itself, so IsNaN is required here
            // instead of ==.
            return !double.IsNaN(this.WindowPositionHorizontal);
        }

        /// <summary>
        /// Resets the <see cref="WindowPositionHorizontal"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowPositionHorizontal()
        {
            this.WindowPositionHorizontal = double.NaN;
        }
        #endregion

        #endregion // WindowPositionHorizontal

        #region WindowPositionVertical

        #region Public

        /// <summary>
        /// Gets or sets the WindowPositionVertical.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_WindowPositionVertical_Property")]
        [DefaultValue(double.NaN)]
        public double WindowPositionVertical
        {
            get { return _SeriesViewerImplementation.WindowPositionVertical; }
            set { _SeriesViewerImplementation.WindowPositionVertical = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="WindowPositionVertical"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeWindowPositionVertical()
        {
            return !double.IsNaN(this.WindowPositionVertical);
        }

        /// <summary>
        /// Resets the <see cref="WindowPositionVertical"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowPositionVertical()
        {
            this.WindowPositionVertical = double.NaN;
        }
        #endregion

        #endregion // WindowPositionVertical

        #region Title

        #region Public

        /// <summary>
        /// Gets or sets the text for the chart's title.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_Title_Property")]
        [DefaultValue(null)]
        public string Title
        {
            get
            {
                return _SeriesViewerImplementation.Title;
            }
            set
            {
                _SeriesViewerImplementation.Title = value;
            }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="Title"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeTitle()
        {
            // Null and empty both count as "no title", so an empty title is not serialized.
            return !string.IsNullOrEmpty(this.Title);
        }

        /// <summary>
        /// Resets the <see cref="Title"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitle()
        {
            this.Title = null;
        }

        #endregion // Public

        #endregion // Title

        #region TitleHorizontalAlignment

        #region Public

        /// <summary>
        /// Gets or sets the title's horizontal alignment.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_TitleHorizontalAlignment_Property")]
        public Infragistics.Portable.Components.UI.HorizontalAlignment TitleHorizontalAlignment
        {
            get { return _SeriesViewerImplementation.TitleHorizontalAlignment; }
            set { _SeriesViewerImplementation.TitleHorizontalAlignment = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="TitleHorizontalAlignment"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeTitleHorizontalAlignment()
        {
            return this.TitleHorizontalAlignment != Infragistics.Portable.Components.UI.HorizontalAlignment.Center;
        }

        /// <summary>
        /// Resets the <see cref="TitleHorizontalAlignment"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleHorizontalAlignment()
        {
            this.TitleHorizontalAlignment = Infragistics.Portable.Components.UI.HorizontalAlignment.Center;
        }

        #endregion // Public

        #endregion // TitleHorizontalAlignment

        #region SubtitleHorizontalAlignment

        #region Public

        /// <summary>
        /// Gets or sets the subtitle's horizontal alignment.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_SubtitleHorizontalAlignment_Property")]
        public Infragistics.Portable.Components.UI.HorizontalAlignment SubtitleHorizontalAlignment
        {
            get { return _SeriesViewerImplementation.SubtitleHorizontalAlignment; }
            set { _SeriesViewerImplementation.SubtitleHorizontalAlignment = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="SubtitleHorizontalAlignment"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeSubtitleHorizontalAlignment()
        {
            return this.SubtitleHorizontalAlignment != Infragistics.Portable.Components.UI.HorizontalAlignment.Center;
        }

        /// <summary>
        /// Resets the <see cref="SubtitleHorizontalAlignment"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleHorizontalAlignment()
        {
            this.SubtitleHorizontalAlignment = Infragistics.Portable.Components.UI.HorizontalAlignment.Center;
        }

        #endregion // Public

        #endregion // SubtitleHorizontalAlignment

        #region TitleTextColor

        #region Public

        /// <summary>
        /// Gets or sets the title's text color.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_TitleTextColor_Property")]
        [TypeConverter(typeof(BrushConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public Brush TitleTextColor
        {
            get { return _TitleTextColor; }
            // Assigning the same wrapper again does not push it to the engine, so changes made to
            // that object later are not re-sent by setting it again.
            set { if (value != _TitleTextColor) { _TitleTextColor = value; Implementation.TitleTextColor = _TitleTextColor == null ? null : Brush.ToBrush(_TitleTextColor); } }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="TitleTextColor"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeTitleTextColor()
        {
            return this.TitleTextColor != null;
        }

        /// <summary>
        /// Resets the <see cref="TitleTextColor"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleTextColor()
        {
            TitleTextColor = null;
        }

        #endregion // Public

        #endregion // TitleTextColor

        #region SubtitleTextColor

        #region Public

        /// <summary>
        /// Gets or sets the subtitle's text color.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_SubtitleTextColor_Property")]
        [TypeConverter(typeof(BrushConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public Brush SubtitleTextColor
        {
            get { return _SubtitleTextColor; }
            set { if (value != _SubtitleTextColor) { _SubtitleTextColor = value; Implementation.SubtitleTextColor = _SubtitleTextColor == null ? null : Brush.ToBrush(_SubtitleTextColor); } }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="SubtitleTextColor"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeSubtitleTextColor()
        {
            return this.SubtitleTextColor != null;
        }

        /// <summary>
        /// Resets the <see cref="SubtitleTextColor"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleTextColor()
        {
            SubtitleTextColor = null;
        }

        #endregion // Public

        #endregion // SubtitleTextColor

        #region Subtitle

        #region Public

        /// <summary>
        /// Gets or sets the text for the chart's subtitle.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_Subtitle_Property")]
        [DefaultValue(null)]
        public string Subtitle
        {
            get { return _SeriesViewerImplementation.Subtitle; }
            set { _SeriesViewerImplementation.Subtitle = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="Subtitle"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeSubtitle()
        {
            return !string.IsNullOrEmpty(this.Subtitle);
        }

        /// <summary>
        /// Resets the <see cref="Subtitle"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitle()
        {
            this.Subtitle = null;
        }

        #endregion // Public

        #endregion // Subtitle

        #region AutoMarginWidth

        #region Public

        /// <summary>
        /// Gets or sets the AutoMarginWidth.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_AutoMarginWidth_Property")]
        public double AutoMarginWidth
        {
            get { return _SeriesViewerImplementation.AutoMarginWidth; }
            set { _SeriesViewerImplementation.AutoMarginWidth = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="AutoMarginWidth"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeAutoMarginWidth()
        {
            // The default auto margin width is 20. AutoMarginHeight uses NaN as its default
            // instead.
            return this.AutoMarginWidth != 20d;
        }

        /// <summary>
        /// Resets the <see cref="AutoMarginWidth"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAutoMarginWidth()
        {
            this.AutoMarginWidth = 20d;
        }

        #endregion // Public

        #endregion // AutoMarginWidth

        #region AutoMarginHeight

        #region Public

        /// <summary>
        /// Gets or sets the AutoMarginHeight.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_AutoMarginHeight_Property")]
        [DefaultValue(double.NaN)]
        public double AutoMarginHeight
        {
            get { return _SeriesViewerImplementation.AutoMarginHeight; }
            set { _SeriesViewerImplementation.AutoMarginHeight = value; }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="AutoMarginHeight"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeAutoMarginHeight()
        {
            // NaN leaves the height to the engine; any real number, zero included, is serialized.
            return !double.IsNaN(this.AutoMarginHeight);
        }

        /// <summary>
        /// Resets the <see cref="AutoMarginHeight"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAutoMarginHeight()
        {
            this.AutoMarginHeight = double.NaN;
        }

        #endregion

        #endregion // AutoMarginHeight

        #region ActualPixelScalingRatio

        #region Public

        /// <summary>
        /// Gets the actual pixel scale ratio from the renderer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualPixelScalingRatio
        {
            get { return _SeriesViewerImplementation.ActualPixelScalingRatio; }
        }

        #endregion

        #endregion // ActualPixelScalingRatio

        #region ActualWindowRect

        #region Public
        /// <summary>
        /// Gets the actual window rect on which the data chart is displaying its content.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [TypeConverter(typeof(Design.RectangleConverter))]
        public Rectangle ActualWindowRect
        {
            get { return DVAPIConverters.ConvertRect(_SeriesViewerImplementation.ActualWindowRect); }
        }
        #endregion // Public

        #endregion // ActualWindowRect

        #region ActualWindowPositionHorizontal

        #region Public

        /// <summary>
        /// Gets the actual window position horizontal.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualWindowPositionHorizontal
        {
            get { return _SeriesViewerImplementation.ActualWindowPositionHorizontal; }
        }

        #endregion // Public

        #endregion // ActualWindowPositionHorizontal

        #region ActualWindowPositionVertical

        #region Public

        /// <summary>
        /// Gets the actual window position vertical.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualWindowPositionVertical
        {
            get { return _SeriesViewerImplementation.ActualWindowPositionVertical; }
        }

        #endregion

        #endregion // ActualWindowPositionVertical

        #region IsThumbnailRequired

        #region Public

        /// <summary>
        /// Gets whether the data series is rendered on an offscreen buffer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsThumbnailRequired
        {
            get { return _SeriesViewerImplementation.IsThumbnailRequired; }
        }

        #endregion // Public

        #endregion // IsThumbnailRequired

        #region PreviewPathStroke

        #region Public

        /// <summary>
        /// Gets or sets the PreviewPathStroke.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("SeriesViewer_PreviewPathStroke_Property")]
        [TypeConverter(typeof(BrushConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public Brush PreviewPathStroke
        {
            get { return _PreviewPathStroke; }
            // Null is passed straight to the engine, which then falls back to its own stroke.
            set { if (value != _PreviewPathStroke) { _PreviewPathStroke = value; Implementation.PreviewPathStroke = _PreviewPathStroke == null ? null : Brush.ToBrush(_PreviewPathStroke); } }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="PreviewPathStroke"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializePreviewPathStroke()
        {
            return this.PreviewPathStroke != null;
        }

        /// <summary>
        /// Resets the <see cref="PreviewPathStroke"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPreviewPathStroke()
        {
            PreviewPathStroke = null;
        }

        #endregion // Public

        #endregion // PreviewPathStroke

        #endregion // SeriesProperties

        #region SeriesMethods

        #region Flush

        #region Public

        /// <summary>
        /// Flushes the current operations to ensure instant update of the data series control and runs the specified update action.
        /// </summary>
        public void Flush()
        {
            // Pending engine work runs right away instead of waiting for the next deferred update.
            _SeriesViewerImplementation.Flush();
        }

        #endregion // Public

        #endregion // Flush

        #region UseFixedAspectZoom

        #region Public

        /// <summary>
        /// Checks whether the <see cref="PreviewRect"/> is defined and aspect ratio is fixed.
        /// </summary>
        /// <returns>True if the <see cref="PreviewRect"/> is defined and aspect ratio is fixed, otherwise - false.</returns>
        public bool UseFixedAspectZoom()
        {
            return _SeriesViewerImplementation.UseFixedAspectZoom();
        }
        #endregion // Public

        #endregion // UseFixedAspectZoom

        #region GetContainerRect
        /// <summary>
        /// Gets rendering area rect relative to parent of <see cref="DataContext"/>
        /// </summary>
        public Rectangle GetContainerRect()
        {
            return DVAPIConverters.ConvertRect(_SeriesViewerImplementation.GetContainerRect());
        }
        #endregion

        #region GetContainerOffsets
        /// <summary>
        /// Gets rendering area offset coordinates relative to parent of <see cref="DataContext"/>
        /// </summary>
        public System.Drawing.Point GetContainerOffsets()
        {
            return DVAPIConverters.ConvertPoint(_SeriesViewerImplementation.GetContainerOffsets());
        }
        #endregion

        #region SetSpecificDataSource

        #region Public

        /// <summary>
        /// Sets up the control to use a specific data source structure.
        /// </summary>
        /// <param name="targetName">Name of the data member specified by the framework by which this specific structure is referred.</param>
        /// <param name="source_">The object that generates specific data.</param>
        public void SetSpecificDataSource(string targetName, object source_)
        {
            // The name given here is the key RemoveSpecificDataSource expects.
            _SeriesViewerImplementation.SetSpecificDataSource(targetName, source_);
        }

        #endregion // Public

        #endregion // SetSpecificDataSource

        #region RemoveSpecificDataSource

        #region Public

        /// <summary>
        /// Removes the previously set up structure with the specified data source name and optionally refreshes the control.
        /// </summary>
        /// <param name="targetName">Name of the data source used when the specific data source was set up.</param>
        /// <param name="dontUpdate">If true, prevents control refresh (use with cation).</param>
        public void RemoveSpecificDataSource(string targetName, bool dontUpdate)
        {
            // Passing true skips the refresh, so the caller must refresh the control later.
            _SeriesViewerImplementation.RemoveSpecificDataSource(targetName, dontUpdate);
        }

        #endregion

        #endregion // RemoveSpecificDataSource

        #region ShouldAddAutoMargins

        #region Public

        /// <summary>
        /// Checks whether automatic margins need to be added.
        /// </summary>
        /// <returns>True if the <see cref="AutoMarginWidth"/> or the <see cref="AutoMarginHeight"/> is set; otherwise, false.</returns>
        public bool ShouldAddAutoMargins()
        {
            return this._SeriesViewerImplementation.ShouldAddAutoMargins();
        }
        #endregion // Public

        #endregion // ShouldAddAutoMargins

        #region ResetZoom

        #region Public
        /// <summary>
        /// Resets the zooming to the default window rectangle of the scatter series.
        /// </summary>
        public void ResetZoom()
        {
            this._SeriesViewerImplementation.ResetZoom();
        }
        #endregion // Public

        #endregion // ResetZoom

        #region IsZoomingHorizontallyEnabled

        #region Public
        /// <summary>
        /// Checks whether zooming horizontally is enabled or not.
        /// </summary>
        /// <returns>True if zooming horizontally is enabled; otherwise, false.</returns>
        public bool IsZoomingHorizontallyEnabled()
        {
            return _SeriesViewerImplementation.IsZoomingHorizontallyEnabled();
        }
        #endregion // Public

        #endregion // IsZoomingHorizontallyEnabled

        #region IsZoomingVerticallyEnabled

        #region Public
        /// <summary>
        /// Checks whether zooming vertically is enabled or not.
        /// </summary>
        /// <returns>True if zooming vertically is enabled; otherwise, false.</returns>
        public bool IsZoomingVerticallyEnabled()
        {
            return _SeriesViewerImplementation.IsZoomingVerticallyEnabled();
        }
        #endregion // Public

        #endregion // IsZoomingVerticallyEnabled

        #region IsZoomingEnabled

        #region Public
        /// <summary>
        /// Checks whether zooming is enabled or not.
        /// </summary>
        /// <returns>True if zooming is enabled horizontally or vertically; otherwise, false.</returns>
        public bool IsZoomingEnabled()
        {
            return _SeriesViewerImplementation.IsZoomingEnabled();
        }
        #endregion // Public

        #endregion // IsZoomingEnabled

        #region HideToolTip

        #region Public

        /// <summary>
        /// Hides the shared tooltip for this chart.
        /// </summary>
        public void HideToolTip()
        {
            this._SeriesViewerImplementation.HideToolTip();
        }

        #endregion // Public

        #endregion // HideToolTip

        #region GetMarkerBrushByIndex

        #region Public

        /// <summary>
        /// Allows to get the registered marker brush for the respective series and category marker.
        /// </summary>
        /// <param name="index">The index (position) of the series registered with the marker.</param>
        /// <returns>A Brush object.</returns>
        public Brush GetMarkerBrushByIndex(int index)
        {
            // The engine brush for this index is converted into a new wrapper brush, so identity
            // does not carry over between calls.
            return Brush.FromBrush(this._SeriesViewerImplementation.GetMarkerBrushByIndex(index));
        }

        #endregion // Public

        #endregion // GetMarkerBrushByIndex

        #region GetMarkerOutlineByIndex

        #region Public

        /// <summary>
        /// Allows to get the registered marker brush outline for the respective series and category marker.
        /// </summary>
        /// <param name="index">The index (position) of the series registered with the marker.</param>
        /// <returns>A Brush object.</returns>
        public Brush GetMarkerOutlineByIndex(int index)
        {
            return Brush.FromBrush(this._SeriesViewerImplementation.GetMarkerOutlineByIndex(index));
        }

        #endregion // Public

        #endregion // GetMarkerOutlineByIndex

        #endregion // SeriesMethods

        #region DataViewProperties

        #region Legend

        /// <summary>
        /// Gets or sets the Legend.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_Legend_Property")]
        public LegendBase Legend
        {
            get
            {
                // The legend the engine holds knows its wrapper through ExternalObject. The getter
                // returns that wrapper instead of creating a new one.
                return Implementation.Legend == null ? null : (LegendBase)Implementation.Legend.ExternalObject;
            }
            set
            {
                if (value == null)
                {
                    Implementation.Legend = null;
                }
                else
                {
                    // Only the engine-side legend is stored; the wrapper is recovered through
                    // ExternalObject in the getter.
                    Implementation.Legend = value.Implementation;
                }
            }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="Legend"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeLegend()
        {
            return this.Legend != null;
        }

        /// <summary>
        /// Resets the <see cref="Legend"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegend()
        {
            this.Legend = null;
        }
        #endregion

        #region ViewerMargin

        /// <summary>
        /// Gets or sets the ViewerMargin.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_ViewerMargin_Property")]
        public Padding ViewerMargin
        {
            get
            {
                // The engine's ExternalObject is this wrapper, set at the end of
                // OnCreateSeriesViewer. The cast depends on that having run.
                return GetMargin(MarginType.Chart, (SeriesViewer)Implementation.ExternalObject);
            }
            set
            {
                SetMargin(MarginType.Chart, value);
            }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="ViewerMargin"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeViewerMargin()
        {
            // An all-zero Padding is the default. A margin whose engine sides are all NaN also
            // reads back as empty.
            return this.ViewerMargin != Padding.Empty;
        }

        /// <summary>
        /// Resets the <see cref="ViewerMargin"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetViewerMargin()
        {
            this.ViewerMargin = Padding.Empty;
        }

        #endregion // ViewerMargin
        
        #region Series

        /// <summary>
        /// Gets the series of the chart.
        /// </summary>
        [LocalizedCategory("LC_Collection")]
        [LocalizedDescription("UltraDataChart_Series_Property")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeriesCollection Series
        {
            get;
            internal set;
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="Series"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeSeries()
        {
            // An empty collection is not serialized. The collection itself is always created, in
            // OnCreateSeriesViewer.
            return (this.Series != null && this.Series.Count > 0);
        }

        /// <summary>
        /// Resets the <see cref="Series"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSeries()
        {
            // The null check only guards a call made before OnCreateSeriesViewer has run.
            if (this.Series != null) { this.Series.Clear(); }
        }
        #endregion

        #region TitleFontSize

        /// <summary>
        /// Gets or sets the font size of the title.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("UltraDataChart_TitleFontSize_Property")]
        public double TitleFontSize
        {
            // The title font settings all live in one engine text style. Each setter rebuilds that
            // style, changing only its own part.
            get { return APIConverters.GetFontSize(this.Implementation.TitleTextStyle); }
            // The style is read, changed and written back as a whole. Setting size, family and
            // style one after another keeps the other two parts.
            set { this.Implementation.TitleTextStyle = APIConverters.SetFontSize(this.Implementation.TitleTextStyle, value); }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="TitleFontSize"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeTitleFontSize()
        {
            // 16 is the default size here, and ResetTitleFontSize must use the same value.
            return this.TitleFontSize != 16;
        }

        /// <summary>
        /// Resets the <see cref="TitleFontSize"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleFontSize()
        {
            this.TitleFontSize = 16;
        }

        #endregion // TitleFontSize

        #region TitleFontFamily

        /// <summary>
        /// Gets or sets the title's font name.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("UltraDataChart_TitleFontFamily_Property")]
        public string TitleFontFamily
        {
            get { return APIConverters.GetFontFamily(this.Implementation.TitleTextStyle); }
            set { this.Implementation.TitleTextStyle = APIConverters.SetFontFamily(this.Implementation.TitleTextStyle, value); }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="TitleFontFamily"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeTitleFontFamily()
        {
            // "Verdana" is the default family for both title and subtitle; only other names are
            // serialized.
            return this.TitleFontFamily != "Verdana";
        }

        /// <summary>
        /// Resets the <see cref="TitleFontFamily"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleFontFamily()
        {
            this.TitleFontFamily = "Verdana";
        }

        #endregion // TitleFontFamily

        #region TitleMargin

        /// <summary>
        /// Gets or sets the margins around the title.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_TitleMargin_Property")]
        public Padding TitleMargin
        {
            get
            {
                return GetMargin(MarginType.Title, (SeriesViewer)Implementation.ExternalObject);
            }
            set
            {
                SetMargin(MarginType.Title, value);
            }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="TitleMargin"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeTitleMargin()
        {
            return this.TitleMargin != Padding.Empty;
        }

        /// <summary>
        /// Resets the <see cref="TitleMargin"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleMargin()
        {
            this.TitleMargin = Padding.Empty;
        }

        #endregion // TitleMargin


        #region TitleTextStyle

        /// <summary>
        /// Gets or sets the font style for the title.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("UltraDataChart_TitleTextStyle_Property")]
        public System.Drawing.FontStyle TitleTextStyle
        {
            get { return APIConverters.GetFontStyle(this.Implementation.TitleTextStyle); }
            set { this.Implementation.TitleTextStyle = APIConverters.SetFontStyle(this.Implementation.TitleTextStyle, value); }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="TitleTextStyle"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeTitleTextStyle()
        {
            return this.TitleTextStyle != System.Drawing.FontStyle.Regular;
        }

        /// <summary>
        /// Resets the <see cref="TitleTextStyle"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleTextStyle()
        {
            this.TitleTextStyle = System.Drawing.FontStyle.Regular;
        }

        #endregion // TitleTextStyle

        #region SubtitleFontSize

        /// <summary>
        /// Gets or sets the font size of the subtitle.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("UltraDataChart_SubtitleFontSize_Property")]
        public double SubtitleFontSize
        {
            get { return APIConverters.GetFontSize(this.Implementation.SubtitleTextStyle); }
            set { this.Implementation.SubtitleTextStyle = APIConverters.SetFontSize(this.Implementation.SubtitleTextStyle, value); }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="SubtitleFontSize"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeSubtitleFontSize()
        {
            // The subtitle default is 12, smaller than the title's 16.
            return this.SubtitleFontSize != 12d;
        }

        /// <summary>
        /// Resets the <see cref="SubtitleFontSize"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleFontSize()
        {
            this.SubtitleFontSize = 12d;
        }

        #endregion // SubtitleFontSize

        #region SubtitleFontFamily

        /// <summary>
        /// Gets or sets the subtitle's font name.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("UltraDataChart_SubtitleFontFamily_Property")]
        public string SubtitleFontFamily
        {
            get { return APIConverters.GetFontFamily(this.Implementation.SubtitleTextStyle); }
            set { this.Implementation.SubtitleTextStyle = APIConverters.SetFontFamily(this.Implementation.SubtitleTextStyle, value); }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="SubtitleFontFamily"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeSubtitleFontFamily()
        {
            return this.SubtitleFontFamily != "Verdana";
        }

        /// <summary>
        /// Resets the <see cref="SubtitleFontFamily"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleFontFamily()
        {
            this.SubtitleFontFamily = "Verdana";
        }

        #endregion // SubtitleFontFamily

        #region SubtitleMargin

        /// <summary>
        /// Gets or sets the margins around the subtitle.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_SubtitleMargin_Property")]
        public Padding SubtitleMargin
        {
            get
            {
                return GetMargin(MarginType.Subtitle, (SeriesViewer)Implementation.ExternalObject);
            }
            set
            {
                SetMargin(MarginType.Subtitle, value);
            }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="SubtitleMargin"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeSubtitleMargin()
        {
            return this.SubtitleMargin != Padding.Empty;
        }

        /// <summary>
        /// Resets the <see cref="SubtitleMargin"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleMargin()
        {
            this.SubtitleMargin = Padding.Empty;
        }

        #endregion // SubtitleMargin

        #region SubtitleTextStyle

        /// <summary>
        /// Gets or sets the font style for the subtitle.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("UltraDataChart_SubtitleTextStyle_Property")]
        public System.Drawing.FontStyle SubtitleTextStyle
        {
            get { return APIConverters.GetFontStyle(this.Implementation.SubtitleTextStyle); }
            set { this.Implementation.SubtitleTextStyle = APIConverters.SetFontStyle(this.Implementation.SubtitleTextStyle, value); }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="SubtitleTextStyle"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeSubtitleTextStyle()
        {
            return this.SubtitleTextStyle != System.Drawing.FontStyle.Regular;
        }

        /// <summary>
        /// Resets the <see cref="SubtitleTextStyle"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleTextStyle()
        {
            this.SubtitleTextStyle = System.Drawing.FontStyle.Regular;
        }

        #endregion // SubtitleTextStyle

        #region WindowRect

        /// <summary>
        /// Gets or sets the WindowRect.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_WindowRect_Property")]
        [TypeConverter(typeof(Design.RectangleConverter))]
        public Rectangle WindowRect
        {
            // WindowRect is a fraction of the plot, with each part from 0 to 1, and goes unscaled
            // to the engine.
            get { return Rectangle.FromPortableRect(this._SeriesViewerImplementation.WindowRect); }
            set { this._SeriesViewerImplementation.WindowRect = value.ToPortableRect(); }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="WindowRect"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeWindowRect()
        {
            // The comparison is exact, so a window rebuilt from floating-point values can
            // serialize even when it looks like the full view.
            return this.WindowRect != DefaultWindowRect;
        }

        /// <summary>
        /// Resets the <see cref="WindowRect"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowRect()
        {
            this.WindowRect = DefaultWindowRect;
        }

        #endregion // WindowRect

        #region SyncChannel

        /// <summary>
        /// Gets or sets the SyncChannel.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_SyncChannel_Property")]
        public string SyncChannel
        {
            get
            {
                return this._syncChannel;
            }
            set
            {
                // The backing field is written first because the lookup below reads the name back
                // through the getter.
                this._syncChannel = value;

                #region SyncLink

                // The link stays null for a null or empty channel. A chart with no channel then
                // gets its own private link below, so ActualSyncLink is never left unset.
                Controls.Charts.SyncLink link = null;

                if (this.SyncChannel != null && this.SyncChannel.Length > 0)
                {
                    // The shared link for this name comes from the manager before the current link
                    // is released. Charts that share a channel name end up on the same link
                    // object.
                    link = Infragistics.Controls.Charts.SyncLinkManager.Instance().GetLink(this.SyncChannel);
                }

                // The link held now must go back to the manager before it is replaced. Otherwise
                // the manager keeps counting this chart as a member of the old channel.
                Controls.Charts.SyncLink currentLink = this.Implementation.ActualSyncLink;

                if (currentLink != null)
                {
                    Infragistics.Controls.Charts.SyncLinkManager.Instance().ReleaseLink(currentLink);
                }

                if (link != null)
                {
                    this.Implementation.ActualSyncLink = link;
                }
                else
                {
                    // A fresh link joins nobody, so clearing the channel detaches this chart from
                    // every other chart.
                    this.Implementation.ActualSyncLink = new Controls.Charts.SyncLink();
                }

                #endregion // SyncLink
            }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="SyncChannel"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeSyncChannel()
        {
            // The test is for null only, so an empty string still serializes. The setter treats
            // empty like null.
            return this._syncChannel != null;
        }

        /// <summary>
        /// Resets the <see cref="SyncChannel"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSyncChannel()
        {
            this.SyncChannel = null;
        }

        #endregion // SyncChannel

        #region SynchronizeHorizontally

        /// <summary>
        /// Gets or sets a value indicating whether chart series horizontalpositions are synchronized.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_SynchronizeHorizontally_Property")]
        public bool SynchronizeHorizontally
        {
            get
            {
                return this._synchronizeHorizontally;
            }
            set
            {
                this._synchronizeHorizontally = value;

                #region SynAxes

                Controls.Charts.SyncSettings syncSettings = this.Implementation.SyncSettings;
                syncSettings.SynchronizeHorizontally = value;

                #endregion // SynAxes
            }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="SynchronizeHorizontally"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeSynchronizeHorizontally()
        {
            // The default is true, so only a false value is written out.
            return !this._synchronizeHorizontally;
        }

        /// <summary>
        /// Resets the <see cref="SynchronizeHorizontally"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSynchronizeHorizontally()
        {
            this.SynchronizeHorizontally = true;
        }
        #endregion // SynchronizeHorizontally

        #region SynchronizeVertically

        /// <summary>
        /// Gets or sets a value indicating whether chart series vertical positions are synchronized.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_SynchronizeVertically_Property")]
        public bool SynchronizeVertically
        {
            get
            {
                return this._synchronizeVertically;
            }
            set
            {
                this._synchronizeVertically = value;

                #region SynAxes

                Controls.Charts.SyncSettings syncSettings = this.Implementation.SyncSettings;
                syncSettings.SynchronizeVertically = value;

                #endregion // SynAxes
            }
        }

        /// <summary>
        /// Returns a boolean indicating if the <see cref="SynchronizeVertically"/> property should be serialized.
        /// </summary>
        /// <returns>Whether the property should be serialized</returns>
        protected bool ShouldSerializeSynchronizeVertically()
        {
            return !this._synchronizeVertically;
        }

        /// <summary>
        /// Resets the <see cref="SynchronizeVertically"/> property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSynchronizeVertically()
        {
            this.SynchronizeVertically = true;
        }

        #endregion // SynchronizeVertically
        #endregion // DataViewProperties

        #region Other

        #region IsDesignMode
        /// <summary>
        /// This exposes the component's DesignMode to internal helpers, which cannot call the
        /// protected member.
        /// </summary>
        internal bool IsDesignMode
        {
            get { return base.DesignMode; }
        }
        #endregion

        #region IsInitializing
        internal bool IsInitializing
        {
            get { return this.isInitializing; }
        }
        #endregion // IsInitializing
        #region OnCreateSeriesViewer
        /// <summary>
        /// This wires the engine to WinForms. It runs from the constructor, so subclasses must not
        /// touch Series or the engine factories before the base constructor returns.
        /// </summary>
        private void OnCreateSeriesViewer()
        {
            // The conversion bridge is static and shared by every chart. Only the first chart
            // created installs it, and later charts reuse it.
            if (Infragistics.Controls.Charts.DataContextExternalConversions.Implementation == null)
            {
                Infragistics.Controls.Charts.DataContextExternalConversions.Implementation = new WFChartExternalConversions();
            }

            // The engine calls these factories lazily to build its visual containers. Each call
            // returns a new container rather than a shared one.
            _SeriesViewerImplementation.View.ViewManager.CreateCustomRenderingContainer = () => 
            {
                return new RenderingContainer();
            };

            _SeriesViewerImplementation.View.ViewManager.CreateRelativeToolTipContainer = () =>
            {
                // The tooltip proxy captures this chart, so the tooltip is positioned relative to
                // this control.
                return new RelativeTooltipProxy(this);
            };

            _SeriesViewerImplementation.View.ViewManager.CreateLegendBadgeContainer = () =>
            {
                return new RenderingContainer();
            };

            // Series wraps the engine's own collection. The handler must be attached before any
            // series is added, or stacked fragments would miss the legend wiring below.
            this.Series = new SeriesCollection(this.Implementation);
            this.Series.CollectionChanged += Series_CollectionChanged;

            // This is set last, so ExternalObject only points at a wrapper whose Series is ready.
            // The Legend and margin getters depend on it.
            _SeriesViewerImplementation.ExternalObject = this;
        }

        /// <summary>
        /// Only added items are handled; removals and resets need no action here.
        /// </summary>
        private void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (object item in e.NewItems)
                {
                    if (item is StackedSeriesBase)
                    {
                        StackedSeriesBase stackedSeries = (StackedSeriesBase)item;
                        // Each fragment of a stacked series takes its parent's legend content
                        // factory, so fragments draw legend entries the same way as their parent.
                        foreach (StackedFragmentSeries fragment in stackedSeries.Series)
                        {
                            // This copies a delegate reference, so the fragments use the parent's
                            // factory as it was when the series was added.
                            fragment.Implementation.CreateLegendItemContent = stackedSeries.Implementation.CreateLegendItemContent;
                        }
                    }
                }
            }
        }
        #endregion

        #region SetMargin
        private enum MarginType
        {
            Chart, Title, Subtitle
        }
        /// <summary>
        /// Padding holds ints and the engine holds doubles, so a margin read back through GetMargin
        /// keeps its value. Fractional engine values only come back rounded up.
        /// </summary>
        private void SetMargin(MarginType marginType, Padding value)
        {
			switch (marginType)
			{

			    case MarginType.Chart:
				    this.Implementation.LeftMargin = value.Left;
				    this.Implementation.TopMargin = value.Top;
				    this.Implementation.RightMargin = value.Right;
				    this.Implementation.BottomMargin = value.Bottom;
				    return;
                
			    case MarginType.Title:
				    this.Implementation.TitleLeftMargin = value.Left;
				    this.Implementation.TitleTopMargin = value.Top;
				    this.Implementation.TitleRightMargin = value.Right;
				    this.Implementation.TitleBottomMargin = value.Bottom;
				    return;
                
			    case MarginType.Subtitle:
				    this.Implementation.SubtitleLeftMargin = value.Left;
				    this.Implementation.SubtitleTopMargin = value.Top;
				    this.Implementation.SubtitleRightMargin = value.Right;
				    this.Implementation.SubtitleBottomMargin = value.Bottom;
				    break;

            }
        
        }
        #endregion

        #region GetMargin
        /// <summary>
        /// A NaN side in the engine means "not set" and stays 0 here. Set sides are rounded up to
        /// whole pixels. For example, 2.1 becomes 3 and 2.0 stays 2.
        /// </summary>
        private Padding GetMargin(MarginType marginType, SeriesViewer seriesViewer)
        {
            Padding margin = Padding.Empty;
			if (marginType != MarginType.Chart)
			{
				if (marginType != MarginType.Title)
				{
					if (marginType != MarginType.Subtitle)
					{
						// An unknown margin type gives an all-zero Padding instead of throwing.
						return Padding.Empty;
					}
					if (!double.IsNaN(seriesViewer.Implementation.SubtitleLeftMargin))
					{
						margin.Left = (int)Math.Ceiling(seriesViewer.Implementation.SubtitleLeftMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.SubtitleTopMargin))
					{
						margin.Top = (int)Math.Ceiling(seriesViewer.Implementation.SubtitleTopMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.SubtitleRightMargin))
					{
                            margin.Right = ((int)Math.Ceiling(seriesViewer.Implementation.SubtitleRightMargin));
					}
					if (!double.IsNaN(seriesViewer.Implementation.SubtitleBottomMargin))
					{
						margin.Bottom = (int)Math.Ceiling(seriesViewer.Implementation.SubtitleBottomMargin);
					}
				}
				else
				{
					if (!double.IsNaN(seriesViewer.Implementation.TitleLeftMargin))
					{
						margin.Left = (int)Math.Ceiling(seriesViewer.Implementation.TitleLeftMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.TitleTopMargin))
					{
						margin.Top = (int)Math.Ceiling(seriesViewer.Implementation.TitleTopMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.TitleRightMargin))
					{
                            margin.Right = ((int)Math.Ceiling(seriesViewer.Implementation.TitleRightMargin));
					}
					if (!double.IsNaN(seriesViewer.Implementation.TitleBottomMargin))
					{
						margin.Bottom = (int)Math.Ceiling(seriesViewer.Implementation.TitleBottomMargin);
					}
				}
			}
			else
			{
				if (!double.IsNaN(seriesViewer.Implementation.LeftMargin))
				{
					margin.Left = (int)Math.Ceiling(seriesViewer.Implementation.LeftMargin);
				}
				if (!double.IsNaN(seriesViewer.Implementation.TopMargin))
				{
					margin.Top = (int)Math.Ceiling(seriesViewer.Implementation.TopMargin);
				}
				if (!double.IsNaN(seriesViewer.Implementation.RightMargin))
				{
                        margin.Right = ((int)Math.Ceiling(seriesViewer.Implementation.RightMargin));
				}
				if (!double.IsNaN(seriesViewer.Implementation.BottomMargin))
				{
					margin.Bottom = (int)Math.Ceiling(seriesViewer.Implementation.BottomMargin);
				}
			}
			return margin;
        }
        #endregion

        #region ResetInternal
        /// <summary>
        /// ResetSeries clears the collection in place rather than replacing it, so handlers
        /// attached in OnCreateSeriesViewer survive.
        /// </summary>
        private void ResetInternal()
        {
            this.ResetLegend();
            this.ResetViewerMargin();
            this.ResetSeries();
            this.ResetTitleFontSize();
            this.ResetTitleFontFamily();
            this.ResetTitleMargin();
            this.ResetTitleTextStyle();
            this.ResetSubtitleFontSize();
            this.ResetSubtitleFontFamily();
            this.ResetSubtitleMargin();
            this.ResetSubtitleTextStyle();
            this.ResetWindowRect();
            // Resetting the channel releases the shared link and gives the chart a private one.
            this.ResetSyncChannel();
            this.ResetSynchronizeHorizontally();
            this.ResetSynchronizeVertically();
        }

        #endregion

        #region OnEndInit

        /// <summary>
        /// This is a hook for derived charts and runs once per EndInit. The base version does
        /// nothing.
        /// </summary>
        internal virtual void OnEndInit()
        {
        }

        #endregion
        #region GetZoomedRectangle
        internal override System.Drawing.Rectangle GetZoomedRectangle()
        {
            Rectangle win = WindowRect;

            // DefaultWindowRect, (0, 0, 1, 1), is the unzoomed full view, so it reports no zoomed
            // area.
            if (win == DefaultWindowRect)
            {
                return System.Drawing.Rectangle.Empty;
            }

            // WindowRect is a fraction of the plot, so each part is scaled by the viewport size.
            // For example, window (0.25, 0.5, 0.5, 0.25) over an 800 x 400 viewport gives (200,
            // 200, 400, 100).
            Rectangle vp = ViewportRect;
            return (System.Drawing.Rectangle)new Rectangle(win.X * vp.Width, win.Y * vp.Height, win.Width * vp.Width, win.Height * vp.Height);
        }
        #endregion
        #endregion

        #region Events
		#region SeriesMouseMove

        /// <summary>
        /// Local handlers are kept apart from the engine event so the engine subscription can be
        /// added and removed on demand.
        /// </summary>
        private MouseEventHandler _seriesMouseMove;

        /// <summary>
        /// The engine's arguments are wrapped in the WinForms-facing type, and the sender is this
        /// control rather than the engine object.
        /// </summary>
        private void RaiseSeriesMouseMove(object sender, Infragistics.Controls.Charts.ChartMouseEventArgs args)
        {
            var e = new ChartMouseEventArgs(args);

			if (this._seriesMouseMove != null)
			{
				this._seriesMouseMove(this, e);
			}
        }

        ///<summary>
		///Occurs when the mouse moves over the data chart's plot area.
		///</summary>
		///<remarks>
		///<p class="body">The <see cref="SeriesMouseMove"/> event occurs when the mouse is moved over the data chart's plot area.</p>
		///<p class="note">This event may be raised continuously during mouse movement.</p>
        ///<p class="note">The event handler receives an argument of type <see cref="ChartMouseEventArgs"/> containing data related to this event.</p>
		///</remarks>
        ///<seealso cref="SeriesMouseLeave"/>
        ///<seealso cref="SeriesMouseLeftButtonDown"/>
        ///<seealso cref="SeriesMouseLeftButtonUp"/>
        [LocalizedDescription("SeriesMouseMove_Event")]
        public event MouseEventHandler SeriesMouseMove
		{
            // The engine event is subscribed only while this wrapper has its own handlers, so an
            // unused event costs the engine nothing.
            add
            {
                MouseEventHandler previous = this._seriesMouseMove;
                this._seriesMouseMove += value;

                if (previous == null && this._seriesMouseMove != null)
                {
                    this.Implementation.SeriesMouseMove += RaiseSeriesMouseMove;
                }
            }
            remove
            {
                this._seriesMouseMove -= value;

                // The engine handler is unhooked once the last local handler is gone. A later add
                // hooks it again.
                if (this._seriesMouseMove == null)
                {
                    this.Implementation.SeriesMouseMove -= RaiseSeriesMouseMove;
                }
            }
		}
		#endregion //SeriesMouseMove

        #region SeriesMouseEnter

        private MouseEventHandler _seriesMouseEnter;

        private void RaiseSeriesMouseEnter(object sender, Infragistics.Controls.Charts.ChartMouseEventArgs args)
        {
            var e = new ChartMouseEventArgs(args);

            if (this._seriesMouseEnter != null)
            {
                this._seriesMouseEnter(this, e);
            }
        }

        ///<summary>
        ///Occurs when the mouse pointer enters the data chart's plot area.
        ///</summary>
        ///<remarks>
        ///<p class="body">The <see cref="SeriesMouseEnter"/> event occurs when the mouse pointer moves over the data chart's plot area. This indicates that a chart element might need to be redrawn when the state of the item changes.</p>
        ///<p class="note">The event handler receives an argument of type <see cref="ChartMouseEventArgs"/> containing data related to this event.</p>
        ///</remarks>
        ///<seealso cref="SeriesMouseMove"/>
        ///<seealso cref="SeriesMouseLeave"/>
        ///<seealso cref="SeriesMouseLeftButtonDown"/>
        ///<seealso cref="SeriesMouseLeftButtonUp"/>
        [LocalizedDescription("SeriesMouseEnter_Event")]
        public event MouseEventHandler SeriesMouseEnter
        {
            add
            {
                MouseEventHandler previous = this._seriesMouseEnter;
                this._seriesMouseEnter += value;

                if (previous == null && this._seriesMouseEnter != null)
                {
                    this.Implementation.SeriesMouseEnter += RaiseSeriesMouseEnter;
                }
            }
            remove
            {
                this._seriesMouseEnter -= value;

                if (this._seriesMouseEnter == null)
                {
                    this.Implementation.SeriesMouseEnter -= RaiseSeriesMouseEnter;
                }
            }
        }
        #endregion //SeriesMouseEnter

        #region SeriesMouseLeave

        private MouseEventHandler _seriesMouseLeave;

        private void RaiseSeriesMouseLeave(object sender, Infragistics.Controls.Charts.ChartMouseEventArgs args)
        {
            var e = new ChartMouseEventArgs(args);

            if (this._seriesMouseLeave != null)
            {
                this._seriesMouseLeave(this, e);
            }
        }

        ///<summary>
        ///Occurs when the mouse leaves the data chart's plot area.
        ///</summary>
        ///<remarks>
        ///<p class="body">The <see cref="SeriesMouseLeave"/> event occurs when the mouse pointer exits the data chart's plot area. This indicates that a chart element might need to be redrawn when the state of the item is switched back.</p>
        ///<p class="note">The event handler receives an argument of type <see cref="ChartMouseEventArgs"/> containing data related to this event.</p>
        ///</remarks>
        ///<seealso cref="SeriesMouseMove"/>
        ///<seealso cref="SeriesMouseEnter"/>
        ///<seealso cref="SeriesMouseLeftButtonDown"/>
        ///<seealso cref="SeriesMouseLeftButtonUp"/>
        [LocalizedDescription("SeriesMouseLeave_Event")]
        public event MouseEventHandler SeriesMouseLeave
        {
            add
            {
                MouseEventHandler previous = this._seriesMouseLeave;
                this._seriesMouseLeave += value;

                if (previous == null && this._seriesMouseLeave != null)
                {
                    this.Implementation.SeriesMouseLeave += RaiseSeriesMouseLeave;
                }
            }
            remove
            {
                this._seriesMouseLeave -= value;

                if (this._seriesMouseLeave == null)
                {
                    this.Implementation.SeriesMouseLeave -= RaiseSeriesMouseLeave;
                }
            }
        }
        #endregion //SeriesMouseLeave

        #region SeriesMouseLeftButtonDown

        private MouseButtonEventHandler _seriesMouseLeftButtonDown;

        private void RaiseSeriesMouseLeftButtonDown(object sender, Infragistics.Controls.Charts.DataChartMouseButtonEventArgs args)
        {
            var e = new ChartMouseButtonEventArgs(args);

            if (this._seriesMouseLeftButtonDown != null)
            {
                this._seriesMouseLeftButtonDown(this, e);
            }
        }

        ///<summary>
        ///Occurs when the left mouse button is pressed within the data chart's plot area.
        ///</summary>
        ///<remarks>
        ///<p class="body">The <see cref="SeriesMouseLeftButtonDown"/> event occurs when the left mouse button is being pressed within the data chart's plot area.</p>
        ///<p class="note">The event handler receives an argument of type <see cref="ChartMouseButtonEventArgs"/> containing data related to this event.</p>
        ///</remarks>
        ///<seealso cref="SeriesMouseMove"/>
        ///<seealso cref="SeriesMouseLeave"/>
        ///<seealso cref="SeriesMouseEnter"/>
        ///<seealso cref="SeriesMouseLeftButtonUp"/>
        [LocalizedDescription("SeriesMouseLeftButtonDown_Event")]
        public event MouseButtonEventHandler SeriesMouseLeftButtonDown
        {
            add
            {
                MouseButtonEventHandler previous = this._seriesMouseLeftButtonDown;
                this._seriesMouseLeftButtonDown += value;

                if (previous == null && this._seriesMouseLeftButtonDown != null)
                {
                    this.Implementation.SeriesMouseLeftButtonDown += RaiseSeriesMouseLeftButtonDown;
                }
            }
            remove
            {
                this._seriesMouseLeftButtonDown -= value;

                if (this._seriesMouseLeftButtonDown == null)
                {
                    this.Implementation.SeriesMouseLeftButtonDown -= RaiseSeriesMouseLeftButtonDown;
                }
            }
        }
        #endregion //SeriesMouseLeftButtonDown

        #region SeriesMouseLeftButtonUp

        private MouseButtonEventHandler _seriesMouseLeftButtonUp;

        private void RaiseSeriesMouseLeftButtonUp(object sender, Infragistics.Controls.Charts.DataChartMouseButtonEventArgs args)
        {
            var e = new ChartMouseButtonEventArgs(args);

            if (this._seriesMouseLeftButtonUp != null)
            {
                this._seriesMouseLeftButtonUp(this, e);
            }
        }

        ///<summary>
        ///Occurs when the left mouse button is released within the data chart's plot area.
        ///</summary>
        ///<remarks>
        ///<p class="body">The <see cref="SeriesMouseLeftButtonUp"/> event occurs when the left mouse button is released within the data chart's plot area.</p>
		///<p class="note">The event handler receives an argument of type <see cref="ChartMouseButtonEventArgs"/> containing data related to this event.</p>
        ///</remarks>
        ///<seealso cref="SeriesMouseMove"/>
        ///<seealso cref="SeriesMouseLeave"/>
        ///<seealso cref="SeriesMouseEnter"/>
        ///<seealso cref="SeriesMouseLeftButtonDown"/>
        [LocalizedDescription("SeriesMouseLeftButtonUp_Event")]
        public event MouseButtonEventHandler SeriesMouseLeftButtonUp
        {
            add
            {
                MouseButtonEventHandler previous = this._seriesMouseLeftButtonUp;
                this._seriesMouseLeftButtonUp += value;

                if (previous == null && this._seriesMouseLeftButtonUp != null)
                {
                    this.Implementation.SeriesMouseLeftButtonUp += RaiseSeriesMouseLeftButtonUp;
                }
            }
            remove
            {
                this._seriesMouseLeftButtonUp -= value;

                if (this._seriesMouseLeftButtonUp == null)
                {
                    this.Implementation.SeriesMouseLeftButtonUp -= RaiseSeriesMouseLeftButtonUp;
                }
            }
        }
        #endregion //SeriesMouseLeftButtonUp

		#region SeriesCursorMouseMove

        /// <summary>
        /// The cursor move event has its own wrapper arguments, separate from SeriesMouseMove.
        /// </summary>
        private CursorEventHandler _seriesCursorMouseMove;

        private void RaiseSeriesCursorMouseMove(object sender, Infragistics.Controls.Charts.ChartCursorEventArgs args)
        {
            var e = new ChartCursorEventArgs(args);

			if (this._seriesCursorMouseMove != null)
			{
				this._seriesCursorMouseMove(this, e);
			}
        }

        ///<summary>
		///Occurs when the mouse moves over the data chart's plot area.
		///</summary>
		///<remarks>
		///<p class="body">The <see cref="SeriesCursorMouseMove"/> event occurs when the mouse is moved over the data chart's plot area.</p>
		///<p class="note">This event may be raised continuously during mouse movement.</p>
        ///<p class="note">The event handler receives an argument of type <see cref="ChartCursorEventArgs"/> containing data related to this event.</p>
		///</remarks>
        ///<seealso cref="SeriesMouseLeave"/>
        ///<seealso cref="SeriesMouseLeftButtonDown"/>
        ///<seealso cref="SeriesMouseLeftButtonUp"/>
        [LocalizedDescription("SeriesCursorMouseMove_Event")]
        public event CursorEventHandler SeriesCursorMouseMove
		{
            add
            {
                CursorEventHandler previous = this._seriesCursorMouseMove;
                this._seriesCursorMouseMove += value;

                if (previous == null && this._seriesCursorMouseMove != null)
                {
                    this.Implementation.SeriesCursorMouseMove += RaiseSeriesCursorMouseMove;
                }
            }
            remove
            {
                this._seriesCursorMouseMove -= value;

                if (this._seriesCursorMouseMove == null)
                {
                    this.Implementation.SeriesCursorMouseMove -= RaiseSeriesCursorMouseMove;
                }
            }
		}
		#endregion //SeriesCursorMouseMove

        #region ActualWindowRectChanged

        private RectChangedEventHandler _seriesActualWindowRectChanged;

        /// <summary>
        /// The event arguments are only built when someone is listening.
        /// </summary>
        private void RaiseActualWindowRectChanged(object sender, Infragistics.Portable.RectChangedEventArgs args)
        {
            if (this._seriesActualWindowRectChanged != null)
            {
                this._seriesActualWindowRectChanged(this, new RectChangedEventArgs(args));
            }
        }

        ///<summary>
        ///Occurs when the <see cref="ActualWindowRect"/> is changed or to get notified whether a certain rect is approaching a threshold value.
        ///</summary>
        ///<remarks>
        ///<p class="body">The event handler receives an argument of type <see cref="RectChangedEventArgs"/> containing data related to this event.</p>
        ///</remarks>
        ///<seealso cref="ActualWindowRect"/>
        ///<seealso cref="GridAreaRectChanged"/>
        [LocalizedDescription("ActualWindowRectChanged_Event")]
        public event RectChangedEventHandler ActualWindowRectChanged
        {
            add
            {
                RectChangedEventHandler previous = this._seriesActualWindowRectChanged;
                this._seriesActualWindowRectChanged += value;

                if (previous == null && this._seriesActualWindowRectChanged != null)
                {
                    this.Implementation.ActualWindowRectChanged += RaiseActualWindowRectChanged;
                }
            }
            remove
            {
                this._seriesActualWindowRectChanged -= value;

                if (this._seriesActualWindowRectChanged == null)
                {
                    this.Implementation.ActualWindowRectChanged -= RaiseActualWindowRectChanged;
                }
            }
        }
        #endregion //ActualWindowRectChanged

        #region GridAreaRectChanged

        private RectChangedEventHandler _seriesGridAreaRectChanged;

        private void RaiseGridAreaRectChanged(object sender, Infragistics.Portable.RectChangedEventArgs args)
        {
            if (this._seriesGridAreaRectChanged != null)
            {
                this._seriesGridAreaRectChanged(this, new RectChangedEventArgs(args));
            }
        }

        ///<summary>
        ///Occurs when the <see cref="ActualWindowRect"/> is changed or to get notified whether a certain rect is approaching a threshold value.
        ///</summary>
        ///<remarks>
        ///<p class="body">The event handler receives an argument of type <see cref="RectChangedEventArgs"/> containing data related to this event.</p>
        ///</remarks>
        ///<seealso cref="ActualWindowRect"/>
        ///<seealso cref="ActualWindowRectChanged"/>
        [LocalizedDescription("GridAreaRectChanged_Event")]
        public event RectChangedEventHandler GridAreaRectChanged
        {
            add
            {
                RectChangedEventHandler previous = this._seriesGridAreaRectChanged;
                this._seriesGridAreaRectChanged += value;

                if (previous == null && this._seriesGridAreaRectChanged != null)
                {
                    this.Implementation.GridAreaRectChanged += RaiseGridAreaRectChanged;
                }
            }
            remove
            {
                this._seriesGridAreaRectChanged -= value;

                if (this._seriesGridAreaRectChanged == null)
                {
                    this.Implementation.GridAreaRectChanged -= RaiseGridAreaRectChanged;
                }
            }
        }
        #endregion //GridAreaRectChanged

        #region PropertyChanged

        private PropertyChangedEventHandler _seriesPropertyChanged;

        /// <summary>
        /// The engine's arguments are passed through unchanged; only the sender is replaced with
        /// this control.
        /// </summary>
        private void RaiseSeriesPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            if (this._seriesPropertyChanged != null)
            {
                this._seriesPropertyChanged(this, args);
            }
        }

        ///<summary>
		///Overrides the 'PropertyChanged' event of the scatter series exposed by this class.
		///</summary>
        ///<remarks>
        ///<p class="body">This event occurs when a property on the underlying implementation is changung.</p>
        ///</remarks>
        [LocalizedDescription("PropertyChanged_Event")]
        public event PropertyChangedEventHandler PropertyChanged
		{
            add
            {
                PropertyChangedEventHandler previous = this._seriesPropertyChanged;
                this._seriesPropertyChanged += value;

                if (previous == null && this._seriesPropertyChanged != null)
                {
                    this.Implementation.PropertyChanged += RaiseSeriesPropertyChanged;
                }
            }
            remove
            {
                this._seriesPropertyChanged -= value;

                if (this._seriesPropertyChanged == null)
                {
                    this.Implementation.PropertyChanged -= RaiseSeriesPropertyChanged;
                }
            }
		}
        #endregion

        #region PropertyUpdated

        private PropertyUpdatedEventHandler _seriesPropertyUpdated;

        private void RaiseSeriesPropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs args)
        {
            // The wrapper arguments are built even when nobody is listening; they are only handed
            // out when a handler exists.
            var e = new PropertyUpdatedEventArgs(args);

            if (this._seriesPropertyUpdated != null)
            {
                this._seriesPropertyUpdated(this, e);
            }
        }

        ///<summary>
        ///Overrides the 'PropertyUpdated' event of the scatter series exposed by this class.
        ///</summary>
        ///<remarks>
        ///<p class="body">This event is raised after a change on a property is applied to the rendered scatter series. The event does not occur on each property change but is deferred until the UI has applied all pending property updates.</p>
        ///</remarks>
        ///<seealso cref="PropertyChanged"/>
        [LocalizedDescription("PropertyUpdated_Event")]
        public event PropertyUpdatedEventHandler PropertyUpdated
        {
            add
            {
                PropertyUpdatedEventHandler previous = this._seriesPropertyUpdated;
                this._seriesPropertyUpdated += value;

                if (previous == null && this._seriesPropertyUpdated != null)
                {
                    this.Implementation.PropertyUpdated += RaiseSeriesPropertyUpdated;
                }
            }
            remove
            {
                this._seriesPropertyUpdated -= value;

                if (this._seriesPropertyUpdated == null)
                {
                    this.Implementation.PropertyUpdated -= RaiseSeriesPropertyUpdated;
                }
            }
        }
        #endregion

        #region RefreshCompleted

        private System.EventHandler _seriesRefreshCompleted;

        private void RaiseSeriesRefreshCompleted(object sender, System.EventArgs args)
        {
            if (this._seriesRefreshCompleted != null)
            {
                this._seriesRefreshCompleted(this, args);
            }
        }

        /// <summary>
        /// This follows the same forwarding pattern and passes the engine's EventArgs through
        /// unchanged.
        /// </summary>
        [LocalizedDescription("RefreshCompleted_Event")]
        public event System.EventHandler RefreshCompleted
        {
            add
            {
                System.EventHandler previous = this._seriesRefreshCompleted;
                this._seriesRefreshCompleted += value;

                if (previous == null && this._seriesRefreshCompleted != null)
                {
                    this.Implementation.RefreshCompleted += RaiseSeriesRefreshCompleted;
                }
            }
            remove
            {
                this._seriesRefreshCompleted -= value;

                if (this._seriesRefreshCompleted == null)
                {
                    this.Implementation.RefreshCompleted -= RaiseSeriesRefreshCompleted;
                }
            }
        }
        #endregion

        #region WindowRectChanged

        private RectChangedEventHandler _seriesWindowRectChanged;

        private void RaiseWindowRectChanged(object sender, Infragistics.Portable.RectChangedEventArgs args)
        {
            if (this._seriesWindowRectChanged != null)
            {
                this._seriesWindowRectChanged(this, new RectChangedEventArgs(args));
            }
        }

        ///<summary>
        ///Occurs when the <see cref="WindowRect"/> is changed or to get notified whether a certain rect is approaching a threshold value.
        ///</summary>
        ///<remarks>
        ///<p class="body">The event handler receives an argument of type <see cref="RectChangedEventArgs"/> containing data related to this event.</p>
        ///</remarks>
        ///<seealso cref="WindowRect"/>
        [LocalizedDescription("WindowRectChanged_Event")]
        public event RectChangedEventHandler WindowRectChanged
        {
            add
            {
                RectChangedEventHandler previous = this._seriesWindowRectChanged;
                this._seriesWindowRectChanged += value;

                if (previous == null && this._seriesWindowRectChanged != null)
                {
                    this.Implementation.WindowRectChanged += RaiseWindowRectChanged;
                }
            }
            remove
            {
                this._seriesWindowRectChanged -= value;

                if (this._seriesWindowRectChanged == null)
                {
                    this.Implementation.WindowRectChanged -= RaiseWindowRectChanged;
                }
            }
        }
        #endregion

        #region ISupportInitialize Members

        /// <summary>
        /// This flag is exposed through IsInitializing so code can defer work while the designer is
        /// setting properties in bulk.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
            this.isInitializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            // The flag is cleared before the callbacks, so OnEndInit and each series see
            // initialization as finished.
            this.isInitializing = false;
            this.OnEndInit();

            // Series are finished after the chart itself, so each series can rely on the chart's
            // settings already being applied.
            foreach (Series series in this.Series)
			{
				series.OnEndInit();
			}
        }
        #endregion
        #endregion
    }
}
