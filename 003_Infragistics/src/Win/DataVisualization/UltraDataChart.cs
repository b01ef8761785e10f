using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Shared;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.DataVisualization.Design;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// <para class="casual">
    /// Infragistics data visualization component for creating interactive business data charts.
    /// </para>
    /// </summary>
    /// <b>Namespace: </b> Infragistics.Win.DataVisualization
    [Designer("Infragistics.Win.DataVisualization.DataChart.Design.UltraDataChartDesigner, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(IDesigner))]
    [DefaultProperty("Series")]
    [ToolboxItem(true)]
    [ToolboxBitmapAttribute(typeof(UltraDataChart), "ToolboxBitmaps.CLR4.UltraDataChart.png")]
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [UltraLicense("UltraDataChart")]
    public class UltraDataChart : SeriesViewer, IUltraLicensedComponent, IAnnotationLayerOwner
    {
        #region Members
        private XamDataChart _XamDataChartImplementation;
        private Brush _DefaultAxisStroke;
        private Brush _DefaultAxisMajorStroke;
        private Brush _DefaultAxisMinorStroke;
        private UltraLicense license;
        private CompositeTooltipProxy tooltipContentProxy;
        private CompositeTooltipProxy tooltipContainerProxy;
        private List<BrushCollection> brushesToSync;
        private BrushCollection _brushes;
        private BrushCollection _markerBrushes;
        private BrushCollection _outlines;
        private BrushCollection _markerOutlines;
        #endregion // Members

        #region Internals
        internal XamDataChart Implementation
        {
            get
            {
                return this._XamDataChartImplementation;
            }
        }
        #endregion // Internals

        #region Constructor
        /// <summary>
        /// Default constructor.
        /// </summary>
        public UltraDataChart()
            : this(new XamDataChart())
        {
        }

        internal UltraDataChart(XamDataChart UltraDataChartImpl)
            : base(UltraDataChartImpl)
        {

            // Validation runs before any engine wiring. If the license check throws, construction
            // stops and the chart is never set up.
            license = (UltraLicense)System.ComponentModel.LicenseManager.Validate(typeof(UltraDataChart), this);

            // The implementation must be stored before OnCreateUltraDataChart, which reads
            // Implementation throughout.
            this._XamDataChartImplementation = UltraDataChartImpl;
            this.OnCreateUltraDataChart();
        }
        #endregion //Constructor

        #region Properties

        #region Public

        #region Public Methods

        #region Reset

        /// <summary>
        /// Resets all settable properties to their default values.
        /// </summary>
        public void Reset()
        {
            this.ResetIsSquare();
            this.ResetWindowScaleHorizontal();
            this.ResetWindowScaleVertical();
            this.ResetHorizontalZoomable();
            this.ResetVerticalZoomable();
            this.ResetIsHorizontalZoomEnabled();
            this.ResetIsVerticalZoomEnabled();
            this.ResetGridMode();
            this.ResetAlignsGridLinesToPixels();
            this.ResetDefaultAxisStroke();
            this.ResetDefaultAxisMajorStroke();
            this.ResetDefaultAxisMinorStroke();
            this.ResetPlotAreaMarginLeft();
            this.ResetPlotAreaMarginTop();
            this.ResetPlotAreaMarginRight();
            this.ResetPlotAreaMarginBottom();
            // Collections are reset last: axes are cleared, and each brush palette is replaced
            // with a clone of its defaults.
            this.ResetInternal();
        }
        #endregion //Reset

        #region GetMarkerBrush
        /// <summary>
        /// Returns the brush for the specified index.
        /// </summary>
        /// <param name="index"></param>
        public Brush GetMarkerBrushByIndex(int index)
        {
            // The engine's brush for the index is converted to this library's Brush type. How an
            // out-of-range index is handled is up to the engine.
            return Brush.FromBrush(_XamDataChartImplementation.GetMarkerBrushByIndex(index));
        }
        #endregion // GetMarkerBrush

        #region GetMarkerOutline
        /// <summary>
        /// Returns the outline for the specified index.
        /// </summary>
        /// <param name="index"></param>
        public Brush GetMarkerOutlineByIndex(int index)
        {
            return Brush.FromBrush(_XamDataChartImplementation.GetMarkerOutlineByIndex(index));
        }
        #endregion // GetMarkerOutline

        #region ExportVisualData
        /// <summary>
        /// Exports visual data associated with the chart and its elements (axes, series etc). This data can be used to process portions of the chart that need to work on data and not visual elements. OLAP Accordion is an example usage of this method.
        /// </summary>
        /// <returns>An instance of a ChartVisualData class.</returns>
        public ChartVisualData ExportVisualData()
        {
            // The engine's visual data is returned as is, without wrapping.
            return _XamDataChartImplementation.ExportVisualData();
        }
        #endregion // ExportVisualData

        #region IsZoomingHorizontallyEnabled
        /// <summary>
        /// Indicates whether the chart is zooming horizontally, i.e. the result of the xZoomable expression or the value of the horizontalZoomable property.
        /// </summary>
        /// <returns>The current state of horizontal zooming.</returns>
        public bool IsZoomingHorizontallyEnabled()
        {
            return _XamDataChartImplementation.IsZoomingHorizontallyEnabled();
        }
        #endregion

        #region IsZoomingVerticallyEnabled
        /// <summary>
        /// Indicates whether the chart is zooming vertically, i.e. the result of the yZoomable expression or the value of the verticalZoomable property.
        /// </summary>
        /// <returns>The current state of vertical zooming.</returns>
        public bool IsZoomingVerticallyEnabled()
        {
            return _XamDataChartImplementation.IsZoomingVerticallyEnabled();
        }
        #endregion

        #region StyleUpdated

        /// <summary>
        /// This method should be called whenever the BrushesCollection, OutlinesCollection, etc 
        /// properties are updated. It is used to prepare the chart to accept these new style settings.
        /// </summary>
        public void StyleUpdated()
        {
            _XamDataChartImplementation.StyleUpdated();
        }
        #endregion // StyleUpdated

        #region ShouldAddAutoMargins
        /// <summary>
        /// Gets whether the plot area should add any automatic margins (for example, to accomodate axis labels).
        /// </summary>
        /// <returns></returns>
        public bool ShouldAddAutoMargins()
        {
            return _XamDataChartImplementation.ShouldAddAutoMargins();
        }
        #endregion // ShouldAddAutoMargins
        #endregion //Public Methods

        #region Public Properties

        #region IsSquare
        /// <summary>
        /// Gets or sets whether the chart keeps a square aspect ratio.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_IsSquare_Property")]
        public bool IsSquare
        {
            get
            {
                return _XamDataChartImplementation.IsSquare;
            }
            set
            {
                _XamDataChartImplementation.IsSquare = value;
            }
        }

        /// <summary>
        /// Gets whether the value of the IsSquare property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeIsSquare()
        {
            // Serialized only when true, because ResetIsSquare restores false.
            return this.IsSquare;
        }

        /// <summary>
        /// Restores the IsSquare property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsSquare()
        {
            this.IsSquare = false;
        }
        #endregion // IsSquare

        #region WindowScaleHorizontal
        /// <summary>
        /// Gets or sets the horizontal scale of the current window.
        /// </summary>
        [DefaultValue(double.NaN)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_WindowScaleHorizontal_Property")]
        public double WindowScaleHorizontal
        {
            get
            {
                return _XamDataChartImplementation.WindowScaleHorizontal;
            }
            set
            {
                _XamDataChartImplementation.WindowScaleHorizontal = value;
            }
        }

        /// <summary>
        /// Gets whether the value of the WindowScaleHorizontal property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeWindowScaleHorizontal()
        {
            // NaN is the default, so only a set scale is serialized. Comparing with == would never
            // work here, since NaN is not equal to itself.
            return !double.IsNaN(this.WindowScaleHorizontal);
        }

        /// <summary>
        /// Restores the WindowScaleHorizontal property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowScaleHorizontal()
        {
            this.WindowScaleHorizontal = double.NaN;
        }
        #endregion // WindowScaleHorizontal

        #region WindowScaleVertical
        /// <summary>
        /// Gets or sets the vertical scale of the current window.
        /// </summary>
        [DefaultValue(double.NaN)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_WindowScaleVertical_Property")]
        public double WindowScaleVertical
        {
            get
            {
                return _XamDataChartImplementation.WindowScaleVertical;
            }
            set
            {
                _XamDataChartImplementation.WindowScaleVertical = value;
            }
        }

        /// <summary>
        /// Gets whether the value of the WindowScaleVertical property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeWindowScaleVertical()
        {
            // NaN is the default, so only a set scale is serialized. IsNaN is needed because NaN
            // never compares equal to itself.
            return !double.IsNaN(this.WindowScaleVertical);
        }

        /// <summary>
        /// Restores the WindowScaleVertical property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowScaleVertical()
        {
            this.WindowScaleVertical = double.NaN;
        }
        #endregion // WindowScaleVertical

        #region ActualWindowScaleHorizontal
        /// <summary>
        /// Gets the actual horizontal scale of the current window.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualWindowScaleHorizontal
        {
            get
            {
                return _XamDataChartImplementation.ActualWindowScaleHorizontal;
            }
        }
        #endregion // ActualWindowScaleHorizontal

        #region ActualWindowScaleVertical
        /// <summary>
        /// Gets the actual vertical scale of the current window.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualWindowScaleVertical
        {
            get
            {
                return _XamDataChartImplementation.ActualWindowScaleVertical;
            }
        }
        #endregion // ActualWindowScaleVertical

        #region HorizontalZoomable
        /// <summary>
        /// Gets or sets whether the chart can be zoomed horizontally.
        /// </summary>
        [Obsolete("Please use the IsHorizontalZoomEnabled property.")]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_HorizontalZoomable_Property")]
        public bool HorizontalZoomable
        {
            get
            {
                return _XamDataChartImplementation.HorizontalZoomable;
            }
            set
            {
                _XamDataChartImplementation.HorizontalZoomable = value;
            }
        }

        /// <summary>
        /// Gets whether the value of the HorizontalZoomable property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeHorizontalZoomable()
        {
            return this.HorizontalZoomable;
        }

        /// <summary>
        /// Restores the HorizontalZoomable property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalZoomable()
        {
            this.HorizontalZoomable = false;
        }
        #endregion // HorizontalZoomable

        #region VerticalZoomable
        /// <summary>
        /// Gets or sets whether the chart can be zoomed vertically.
        /// </summary>
        [Obsolete("Please use the IsVerticalZoomEnabled property.")]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_VerticalZoomable_Property")]
        public bool VerticalZoomable
        {
            get
            {
                return _XamDataChartImplementation.VerticalZoomable;
            }
            set
            {
                _XamDataChartImplementation.VerticalZoomable = value;
            }
        }

        /// <summary>
        /// Gets whether the value of the VerticalZoomable property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeVerticalZoomable()
        {
            return this.VerticalZoomable;
        }

        /// <summary>
        /// Restores the VerticalZoomable property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalZoomable()
        {
            this.VerticalZoomable = false;
        }
        #endregion // VerticalZoomable

        #region IsHorizontalZoomEnabled
        /// <summary>
        /// Gets or sets whether horizontal zooming is enabled.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_IsHorizontalZoomEnabled_Property")]
        public bool IsHorizontalZoomEnabled
        {
            get
            {
                return _XamDataChartImplementation.IsHorizontalZoomEnabled;
            }
            set
            {
                _XamDataChartImplementation.IsHorizontalZoomEnabled = value;
            }
        }

        /// <summary>
        /// Gets whether the value of the IsHorizontalZoomEnabled property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeIsHorizontalZoomEnabled()
        {
            return this.IsHorizontalZoomEnabled;
        }

        /// <summary>
        /// Restores the IsHorizontalZoomEnabled property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsHorizontalZoomEnabled()
        {
            this.IsHorizontalZoomEnabled = false;
        }
        #endregion // IsHorizontalZoomEnabled

        #region IsVerticalZoomEnabled
        /// <summary>
        /// Gets or sets whether vertical zooming is enabled.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_IsVerticalZoomEnabled_Property")]
        public bool IsVerticalZoomEnabled
        {
            get
            {
                return _XamDataChartImplementation.IsVerticalZoomEnabled;
            }
            set
            {
                _XamDataChartImplementation.IsVerticalZoomEnabled = value;
            }
        }

        /// <summary>
        /// Gets whether the value of the IsVerticalZoomEnabled property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeIsVerticalZoomEnabled()
        {
            return this.IsVerticalZoomEnabled;
        }

        /// <summary>
        /// Restores the IsVerticalZoomEnabled property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsVerticalZoomEnabled()
        {
            this.IsVerticalZoomEnabled = false;
        }
        #endregion // IsVerticalZoomEnabled

        #region GridMode
        /// <summary>
        /// Gets or sets how the grid is rendered relative to the series.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_GridMode_Property")]
        public GridMode GridMode
        {
            get
            {
                // The two GridMode enums are converted by numeric value, so their members must
                // keep matching values in the same order.
                return (GridMode)_XamDataChartImplementation.GridMode;
            }
            set
            {
                _XamDataChartImplementation.GridMode = (Infragistics.Controls.Charts.GridMode)value;
            }
        }

        /// <summary>
        /// Gets whether the value of the GridMode property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeGridMode()
        {
            // BehindSeries is the reset value, so only other modes are written to the designer
            // file.
            return this.GridMode != Infragistics.Win.DataVisualization.GridMode.BehindSeries;
        }

        /// <summary>
        /// Restores the GridMode property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetGridMode()
        {
            this.GridMode = Infragistics.Win.DataVisualization.GridMode.BehindSeries;
        }
        #endregion // GridMode

        #region AlignsGridLinesToPixels
        /// <summary>
        /// Gets or sets whether grid lines are aligned to device pixels.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_AlignsGridLinesToPixels_Property")]
        public bool AlignsGridLinesToPixels
        {
            get
            {
                return _XamDataChartImplementation.AlignsGridLinesToPixels;
            }
            set
            {
                _XamDataChartImplementation.AlignsGridLinesToPixels = value;
            }
        }

        /// <summary>
        /// Gets whether the value of the AlignsGridLinesToPixels property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeAlignsGridLinesToPixels()
        {
            // The default is true, so only the false value is serialized.
            return !this.AlignsGridLinesToPixels;
        }

        /// <summary>
        /// Restores the AlignsGridLinesToPixels property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAlignsGridLinesToPixels()
        {
            this.AlignsGridLinesToPixels = true;
        }
        #endregion // AlignsGridLinesToPixels

        #region DefaultAxisStroke
        /// <summary>
        /// Gets or sets the default stroke of the axes.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_DefaultAxisStroke_Property")]
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public Brush DefaultAxisStroke
        {
            get
            {
                return _DefaultAxisStroke;
            }
            set
            {
                // Assigning the same reference again is ignored, so repeated sets do not
                // re-convert the brush or notify the engine.
                if (!object.ReferenceEquals(value, _DefaultAxisStroke))
                {
                    _DefaultAxisStroke = value;
                    // The wrapper keeps the Brush it was given, while the engine receives a
                    // converted copy. Null passes through as null and clears the engine's default
                    // axis stroke.
                    Implementation.DefaultAxisStroke = object.ReferenceEquals(_DefaultAxisStroke, null) ? null : Brush.ToBrush(_DefaultAxisStroke);
                }
            }
        }

        /// <summary>
        /// Gets whether the value of the DefaultAxisStroke property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeDefaultAxisStroke()
        {
            // Serialized whenever the stroke is non-null, because null is the reset value.
            return !object.ReferenceEquals(this.DefaultAxisStroke, null);
        }

        /// <summary>
        /// Restores the DefaultAxisStroke property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDefaultAxisStroke()
        {
            this.DefaultAxisStroke = null;
        }
        #endregion // DefaultAxisStroke

        #region DefaultAxisMajorStroke
        /// <summary>
        /// Gets or sets the default stroke of the axes' major lines.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_DefaultAxisMajorStroke_Property")]
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public Brush DefaultAxisMajorStroke
        {
            get
            {
                return _DefaultAxisMajorStroke;
            }
            set
            {
                // Same rule as DefaultAxisStroke: the engine is updated only when the reference
                // changes, and null clears it.
                if (!object.ReferenceEquals(value, _DefaultAxisMajorStroke))
                {
                    _DefaultAxisMajorStroke = value;
                    Implementation.DefaultAxisMajorStroke = object.ReferenceEquals(_DefaultAxisMajorStroke, null) ? null : Brush.ToBrush(_DefaultAxisMajorStroke);
                }
            }
        }

        /// <summary>
        /// Gets whether the value of the DefaultAxisMajorStroke property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeDefaultAxisMajorStroke()
        {
            return !object.ReferenceEquals(this.DefaultAxisMajorStroke, null);
        }

        /// <summary>
        /// Restores the DefaultAxisMajorStroke property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDefaultAxisMajorStroke()
        {
            this.DefaultAxisMajorStroke = null;
        }
        #endregion // DefaultAxisMajorStroke

        #region DefaultAxisMinorStroke
        /// <summary>
        /// Gets or sets the default stroke of the axes' minor lines.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_DefaultAxisMinorStroke_Property")]
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public Brush DefaultAxisMinorStroke
        {
            get
            {
                return _DefaultAxisMinorStroke;
            }
            set
            {
                // Same rule as DefaultAxisStroke: the engine is updated only when the reference
                // changes, and null clears it.
                if (!object.ReferenceEquals(value, _DefaultAxisMinorStroke))
                {
                    _DefaultAxisMinorStroke = value;
                    Implementation.DefaultAxisMinorStroke = object.ReferenceEquals(_DefaultAxisMinorStroke, null) ? null : Brush.ToBrush(_DefaultAxisMinorStroke);
                }
            }
        }

        /// <summary>
        /// Gets whether the value of the DefaultAxisMinorStroke property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeDefaultAxisMinorStroke()
        {
            return !object.ReferenceEquals(this.DefaultAxisMinorStroke, null);
        }

        /// <summary>
        /// Restores the DefaultAxisMinorStroke property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDefaultAxisMinorStroke()
        {
            this.DefaultAxisMinorStroke = null;
        }
        #endregion // DefaultAxisMinorStroke

        #region PlotAreaMarginLeft
        /// <summary>
        /// Gets or sets the left margin of the plot area.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_PlotAreaMarginLeft_Property")]
        public double PlotAreaMarginLeft
        {
            get
            {
                return _XamDataChartImplementation.PlotAreaMarginLeft;
            }
            set
            {
                _XamDataChartImplementation.PlotAreaMarginLeft = value;
            }
        }

        /// <summary>
        /// Gets whether the value of the PlotAreaMarginLeft property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializePlotAreaMarginLeft()
        {
            // Zero is the default margin, so only non-zero margins are serialized.
            return this.PlotAreaMarginLeft != 0d;
        }

        /// <summary>
        /// Restores the PlotAreaMarginLeft property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaMarginLeft()
        {
            this.PlotAreaMarginLeft = 0d;
        }
        #endregion // PlotAreaMarginLeft

        #region PlotAreaMarginTop
        /// <summary>
        /// Gets or sets the top margin of the plot area.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_PlotAreaMarginTop_Property")]
        public double PlotAreaMarginTop
        {
            get
            {
                return _XamDataChartImplementation.PlotAreaMarginTop;
            }
            set
            {
                _XamDataChartImplementation.PlotAreaMarginTop = value;
            }
        }

        /// <summary>
        /// Gets whether the value of the PlotAreaMarginTop property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializePlotAreaMarginTop()
        {
            return this.PlotAreaMarginTop != 0d;
        }

        /// <summary>
        /// Restores the PlotAreaMarginTop property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaMarginTop()
        {
            this.PlotAreaMarginTop = 0d;
        }
        #endregion // PlotAreaMarginTop

        #region PlotAreaMarginRight
        /// <summary>
        /// Gets or sets the right margin of the plot area.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_PlotAreaMarginRight_Property")]
        public double PlotAreaMarginRight
        {
            get
            {
                return _XamDataChartImplementation.PlotAreaMarginRight;
            }
            set
            {
                _XamDataChartImplementation.PlotAreaMarginRight = value;
            }
        }

        /// <summary>
        /// Gets whether the value of the PlotAreaMarginRight property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializePlotAreaMarginRight()
        {
            return this.PlotAreaMarginRight != 0d;
        }

        /// <summary>
        /// Restores the PlotAreaMarginRight property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaMarginRight()
        {
            this.PlotAreaMarginRight = 0d;
        }
        #endregion // PlotAreaMarginRight

        #region PlotAreaMarginBottom
        /// <summary>
        /// Gets or sets the bottom margin of the plot area.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_PlotAreaMarginBottom_Property")]
        public double PlotAreaMarginBottom
        {
            get
            {
                return _XamDataChartImplementation.PlotAreaMarginBottom;
            }
            set
            {
                _XamDataChartImplementation.PlotAreaMarginBottom = value;
            }
        }

        /// <summary>
        /// Gets whether the value of the PlotAreaMarginBottom property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializePlotAreaMarginBottom()
        {
            return this.PlotAreaMarginBottom != 0d;
        }

        /// <summary>
        /// Restores the PlotAreaMarginBottom property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaMarginBottom()
        {
            this.PlotAreaMarginBottom = 0d;
        }
        #endregion // PlotAreaMarginBottom

        #region Axes
        /// <summary>
        /// Returns a collection of the axes that currently exist on the chart.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Axes can be added and removed from this collection automatically by binding charts
        /// to collections of fields or series. However, axes can also be explicitly added and removed
        /// from this collection to enable more custom axiss configurations.
        /// </p>
        /// <p class="body">
        /// Axes can also be added and removed individually or in batches from any charts' Axes collection.
        /// This collection is automatically bound within the context of a series in that it will create a single instance
        /// of its axis and add it to all charts that implicitly or explicitly have axes attached.
        /// </p>
        /// <p class="body">
        /// When an axis is created, the series that are bound to that axis determine the default axis type,
        /// which can be overriden by explicitly creating a custom axis with the desired axis type.
        /// </p>
        /// <p class="body">
        /// These default axis mappings exist between series and axis types:
        /// <list type="table">
        /// <listheader>
        /// <term>Chart Type</term>
        /// <description>Default Axis Type</description>
        /// </listheader>
        /// <item>
        /// <term>Category Chart, Category Bar Chart, Category Column Chart, Category Line Chart, Category Area Chart</term>
        /// <description>CategoryAxis (Horizontal), CategoryAxis (Vertical), MarginCategoryAxis (Horizontal)</description>
        /// </item>
        /// <item>
        /// <term>Financial Chart, Candlestick Chart, Price Volume Chart</term>
        /// <description>FinancialAxis (Horizontal), FinancialAxis (Vertical), MarginFinancialAxis (Horizontal)</description>
        /// </item>
        /// <item>
        /// <term>Data Tip</term>
        /// <description>DataTip</description>
        /// </item>
        /// <item>
        /// <term>Donut Chart</term>
        /// <description>Pie Chart</description>
        /// </item>
        /// <item>
        /// <term>Radial Category Chart</term>
        /// <description>Angle Axis, Radius Axis</description>
        /// </item>
        /// <item>
        /// <term>Radial Column Chart</term>
        /// <description>Angle Axis, Radius Axis</description>
        /// </item>
        /// <item>
        /// <term>Radial Line Chart</term>
        /// <description>Angle Axis, Radius Axis</description>
        /// </item>
        /// <item>
        /// <term>Radial Area Chart</term>
        /// <description>Angle Axis, Radius Axis</description>
        /// </item>
        /// <item>
        /// <term>Radial Pie Chart</term>
        /// <description>Angle Axis, Radius Axis</description>
        /// </item>
        /// <item>
        /// <term>Scatter Chart, Scatter Line Chart</term>
        /// <description>NumericAxis (Horizontal), NumericAxis (Vertical)</description>
        /// </item>
        /// </list>
        /// </p>
        /// </remarks>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedCategory("LC_Collection")]
        [LocalizedDescription("UltraDataChart_Axes_Property")]
        public AxesCollection Axes
        {
            get;
            internal set;
        }

        #region ShouldSerializeAxes
        /// <summary>
        /// Gets whether the value of the Axes property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeAxes()
        {
            // An empty or missing Axes collection writes nothing to the designer file.
            return (this.Axes != null) && (this.Axes.Count > 0);
        }
        #endregion // ShouldSerializeAxes

        #region ResetAxes
        ///<summary>
        /// Clears the AxesCollection back to its default value.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxes()
        {
            // Clearing only removes the axes. The collection object stays the same.
            if (this.Axes != null)
                this.Axes.Clear();
        }
        #endregion // ResetAxes
        #endregion // Axes

        #region Brushes

        #region DefaultBrushes
        private BrushCollection defaultBrushes;
        private BrushCollection DefaultBrushes
        {
            get
            {
                // Built on first use from the engine's defaults and cached until Dispose.
                if (defaultBrushes == null)
                    defaultBrushes = new BrushCollection(Implementation.GetDefaultBrushes());
                return defaultBrushes;
            }
        }
        #endregion // DefaultBrushes

        /// <summary>
        /// Returns an BrushCollection class with an array of Brush objects defining the colors used to
        /// render fills of all data items in a series that does not define its own custom brushes.
        /// The collection of brushes that correspond to a single series are determined by series type and index.
        /// Brushes are returned in palette order, and when the end of the palette is
        /// reached, the first brush in the palette will be reused.
        /// </summary>
        /// <remarks>
        /// This collection of brushes is usually used as a simpler way of rendering filled data items in a chart with many series
        /// and is is recommended that customers clear this collection and use different rendering techniques such as a
        /// runtime style binding.
        /// Brushes are returned in
        /// palette order, and when the end of the palette is reached, the first brush in the palette will be used.
        /// It is tied into the chart rendering area and new instances
        /// of this collection are automatically reinitialized after the serialization process is completed.
        /// The colors in each palette are strategically distributed to provide maximum user differentiation between two adjacent
        /// series in addition to maintaining a consistent color ordering in the palette.
        /// Changes to this collection will update all of the series in the chart, but newly added series will not adopt
        /// settings stored in the previous collection and will instead use values from the new collection as described earlier.
        /// <para>For more details about which chart series types are supported by this collection by default, please see the
        /// <see cref="UltraDataChart.Outlines"/> reference page.</para>
        /// </remarks>
        /// <seealso cref="UltraDataChart.Outlines"/>
        [LocalizedCategory("LC_Collection")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("UltraDataChart_Brushes_Property")]
        public BrushCollection Brushes
        {
            get
            {
                if (_brushes == null)
                {
                    // The collection is created lazily around the engine's brushes. When syncing
                    // is deferred, it is queued so OnEndInit can sync its cached brushes once
                    // loading ends.
                    _brushes = new BrushCollection(Implementation.Brushes, this.SyncImmediately);
                    if (!this.SyncImmediately)
                        this.brushesToSync.Add(_brushes);
                }
                return _brushes;
            }
            set
            {
                _brushes = value;
                // The setter does not check for null. The engine receives the Target of the new
                // collection, and the new collection is not added to brushesToSync.
                Implementation.Brushes = _brushes.Target;
            }
        }

        #region ShouldSerializeBrushes
        /// <summary>
        /// Gets whether the value of the Brushes property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeBrushes()
        {
            // This compares against the lazily built engine defaults. A collection that was never
            // touched is passed as null, and IsSameAs decides how null compares.
            return !BrushCollection.IsSameAs(_brushes, DefaultBrushes);
        }
        #endregion // ShouldSerializeBrushes

        #region ResetBrushes
        /// <summary>
        /// Clears the BrushesCollection back to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBrushes()
        {
            // A clone is assigned so that later edits to Brushes do not change the cached
            // defaults, which ShouldSerializeBrushes compares against.
            Brushes = DefaultBrushes.CloneInternal();
        }
        #endregion // ResetBrushes
        #endregion // Brushes

        #region MarkerBrushes

        /// <summary>
        /// Returns an BrushCollection class with an array of Brush objects defining the colors used to
        /// render markers in any chart that support markers and does not have any data item specific brush overrides.
        /// The collection of brushes that correspond to a single series are determined by series type and index.
        /// Brushes are returned in palette order, and when the end of the palette is
        /// reached, the first brush in the palette will be reused.
        /// </summary>
        /// <remarks>
        /// This collection of brushes is usually used as a simpler way of rendering filled data items in a chart with many series
        /// and is is recommended that customers clear this collection and use different rendering techniques such as a
        /// runtime style binding.
        /// Brushes are returned in
        /// palette order, and when the end of the palette is reached, the first brush in the palette will be used.
        /// It is tied into the chart rendering area and new instances
        /// of this collection are automatically reinitialized after the serialization process is completed.
        /// The colors in each palette are strategically distributed to provide maximum user differentiation between two adjacent
        /// series in addition to maintaining a consistent color ordering in the palette.
        /// Changes to this collection will update all of the series in the chart, but newly added series will not adopt
        /// settings stored in the previous collection and will instead use values from the new collection as described earlier.
        /// <para>For more details about which chart series types are supported by this collection by default, please see the
        /// <see cref="UltraDataChart.MarkerOutlines"/> reference page.</para>
        /// </remarks>
        /// <seealso cref="UltraDataChart.MarkerOutlines"/>
        [LocalizedCategory("LC_Collection")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("UltraDataChart_MarkerBrushes_Property")]
        public BrushCollection MarkerBrushes
        {
            get
            {
                if (_markerBrushes == null)
                {
                    // Lazily wraps the engine's marker brushes. When syncing is deferred, the
                    // wrapper is queued for OnEndInit.
                    _markerBrushes = new BrushCollection(Implementation.MarkerBrushes, this.SyncImmediately);
                    if (!this.SyncImmediately)
                        this.brushesToSync.Add(_markerBrushes);
                }
                return _markerBrushes;
            }
            set
            {
                _markerBrushes = value;
                Implementation.MarkerBrushes = _markerBrushes.Target;
            }
        }

        #region ShouldSerializeMarkerBrushes
        /// <summary>
        /// Gets whether the value of the MarkerBrushes property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeMarkerBrushes()
        {
            // Marker brushes are compared with the fill defaults from DefaultBrushes. There is no
            // separate marker default.
            return !BrushCollection.IsSameAs(_markerBrushes, DefaultBrushes);
        }
        #endregion // ShouldSerializeMarkerBrushes

        #region ResetMarkerBrushes
        /// <summary>
        /// Clears the MarkerBrushesCollection back to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerBrushes()
        {
            // Resets to a clone of the fill defaults so that the cached DefaultBrushes are never
            // shared.
            MarkerBrushes = DefaultBrushes.CloneInternal();
        }
        #endregion // ResetMarkerBrushes
        #endregion // MarkerBrushes

        #region Outlines

        #region DefaultOutlines
        private BrushCollection defaultOutlines;
        private BrushCollection DefaultOutlines
        {
            get
            {
                // Built on first use from the engine's default outlines and cached until Dispose.
                if (defaultOutlines == null)
                    defaultOutlines = new BrushCollection(Implementation.GetDefaultOutlines());
                return defaultOutlines;
            }
        }
        #endregion // DefaultOutlines

        /// <summary>
        /// Returns an Array of Brush objects defining the colors used to
        /// render outlines for data items of any chart series that does not have a custom outline.
        /// The collection of outlines that correspond to a single series are determined by series type and index.
        /// Brushes are returned in palette order, and when the end of the palette is
        /// reached, the first brush in the palette will be reused.
        /// </summary>
        /// <remarks>
        /// This collection of outlines is usually used as a simpler way of rendering outlines of data items in a chart with many series
        /// and is recommended that customers clear this collection and use different rendering techniques such as a
        /// <see cref="XamDataChart.RuntimeStyleBinding"/>. Outlines are returned in
        /// palette order, and when the end of the palette is reached, the first outline in the palette will be used.
        /// The collection of outlines that correspond to a single series are determined by series type and index.
        /// It is tied into the chart rendering area and new instances
        /// of this collection are automatically reinitialized after the serialization process is completed.
        /// The colors in each palette are strategically distributed to provide maximum user differentiation between two adjacent
        /// series in addition to maintaining a consistent color ordering in the palette.
        /// Changes to this collection will update all of the relevant outlined series in the chart, but newly added series will not adopt
        /// settings stored in the previous collection and will instead use values from the new collection as described earlier.
        /// <para>For series types that are supported by this collection by default, please see the bullet list below:
        /// <list type="bullet">
        /// <item>
        /// <description>FastLineSeries</description>
        /// </item>
        /// <item>
        /// <description>XamCategoryAreaSeries</description>
        /// </item>
        /// <item>
        /// <description>XamCategoryLineSeries</description>
        /// </item>
        /// <item>
        /// <description>XamScatterAreaSeries</description>
        /// </item>
        /// <item>
        /// <description>XamScatterLineSeries</description>
        /// </item>
        /// <item>
        /// <description>XamStepAreaSeries</description>
        /// </item>
        /// <item>
        /// <description>XamStepLineSeries</description>
        /// </item>
        /// <item>
        /// <description>XamSplineAreaSeries</description>
        /// </item>
        /// <item>
        /// <description>XamSplineLineSeries</description>
        /// </item>
        /// </list>
        /// </para>
        /// </remarks>
        /// <seealso cref="UltraDataChart.Brushes"/>
        [LocalizedCategory("LC_Collection")]
        [LocalizedDescription("UltraDataChart_Outlines_Property")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BrushCollection Outlines
        {
            get
            {
                if (_outlines == null)
                {
                    // Lazily wraps the engine's outlines. When syncing is deferred, the wrapper is
                    // queued for OnEndInit.
                    _outlines = new BrushCollection(Implementation.Outlines, this.SyncImmediately);
                    if (!this.SyncImmediately)
                        this.brushesToSync.Add(_outlines);
                }
                return _outlines;
            }
            set
            {
                _outlines = value;
                this.Implementation.Outlines = _outlines.Target;
            }
        }

        #region ShouldSerializeOutlines
        /// <summary>
        /// Gets whether the 'Outlines' property should be serialized at design time.
        /// </summary>
        protected bool ShouldSerializeOutlines()
        {
            // Outlines are compared with the engine's default outlines, which are built once and
            // cached.
            return !BrushCollection.IsSameAs(_outlines, DefaultOutlines);
        }
        #endregion // ShouldSerializeOutlines

        #region ResetOutlines
        /// <summary>
        /// Restores the value of the 'Outlines' property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOutlines()
        {
            // A clone keeps edits to Outlines out of the cached DefaultOutlines.
            this.Outlines = DefaultOutlines.CloneInternal();
        }
        #endregion // ResetOutlines
        #endregion // Outlines

        #region MarkerOutlines

        /// <summary>
        /// Returns an Array of Brush objects defining the colors used to
        /// render outlines of markers in any chart that supports markers and
        /// does not have a custom outline for the marker. Brushes are returned in
        /// palette order, and when the end of the palette is reached, the first brush in the palette will be reused.
        /// </summary>
        /// <remarks>
        /// This collection of marker outlines is usually used as a simpler way of rendering outlines of markers in a chart with many series
        /// and is usually recommended that customers clear this collection and use different rendering techniques such as a runtime style bindings.
        /// Brushes are returned in
        /// palette order, and when the end of the palette is reached, the first outline in the palette will be used.
        /// It is tied into the chart rendering area and new instances
        /// of this collection are automatically reinitialized after the serialization process is completed.
        /// The colors in each palette are strategically distributed to provide maximum user differentiation between two adjacent
        /// series in addition to maintaining a consistent color ordering in the palette.
        /// Changes to this collection will update all of the clearable outlined series in the chart, but newly added series will not adopt
        /// settings stored in the previous collection and will instead use values from the new collection as described earlier.
        /// </remarks>
        [LocalizedCategory("LC_Collection")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("UltraDataChart_MarkerOutlines_Property")]
        public BrushCollection MarkerOutlines
        {
            get
            {
                if (_markerOutlines == null)
                {
                    // Lazily wraps the engine's marker outlines. When syncing is deferred, the
                    // wrapper is queued for OnEndInit.
                    _markerOutlines = new BrushCollection(Implementation.MarkerOutlines, this.SyncImmediately);
                    if (!this.SyncImmediately)
                        this.brushesToSync.Add(_markerOutlines);
                }
                return _markerOutlines;
            }
            set
            {
                _markerOutlines = value;
                Implementation.MarkerOutlines = _markerOutlines.Target;
            }
        }

        #region ShouldSerializeMarkerOutlines
        /// <summary>
        /// Gets whether the value of the MarkerOutlines property should be serialized during design time.
        /// </summary>
        protected bool ShouldSerializeMarkerOutlines()
        {
            // Marker outlines share DefaultOutlines as their baseline.
            return !BrushCollection.IsSameAs(_markerOutlines, DefaultOutlines);
        }
        #endregion // ShouldSerializeMarkerOutlines

        #region ResetMarkerOutlines
        /// <summary>
        /// Clears the MarkerOutlinesCollection back to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerOutlines()
        {
            // Resets to a clone of DefaultOutlines so the cached defaults are never shared.
            MarkerOutlines = DefaultOutlines.CloneInternal();
        }
        #endregion // ResetMarkerOutlines
        #endregion // MarkerOutlines

        #region License
        UltraLicense IUltraLicensedComponent.License
        {
            get { return this.license; }
        }
        #endregion // License

        #region About
        /// <summary>
        /// Displays the about dialog at design time.
        /// </summary>
        [DesignOnly(true)]
        [ParenthesizePropertyName(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Editor(typeof(AboutDialogEditor), typeof(UITypeEditor))]
        public object About
        {
            // Always returns null. The property exists so the designer can show the about editor.
            get { return null; }
        }
        #endregion // About
        #endregion //Public Properties

        #endregion //Public

        #region Private

        #region Private Properties

        #region BrushesToSync
        private bool SyncImmediately
        {
            // Brush collections sync with the engine right away unless the chart is both
            // initializing and in design mode. In that state they are queued in brushesToSync and
            // synced in OnEndInit, after the designer has loaded every brush.
            get { return !this.IsInitializing || !this.IsDesignMode; }
        }
        #endregion //BrushesToSync

        #endregion //Private Properties	
    
        #region Private Methods

        #region FixupReferences

        /// <summary>
        /// Called from OnEndInit once all series and axes exist.
        /// </summary>
        private void FixupReferences()
        {
            SeriesCollection series = this.Series;
            AxesCollection axes = this.Axes;

            foreach (Series s in series)
            {
                // Each series resolves its axis references against this chart's Axes collection,
                // and its series references against this chart's Series collection.
                s.FixupAxisReferences(axes);
                s.FixupSeriesReferences(series);
            }
        }
        #endregion //FixupReferences

        #region OnCreateUltraDataChart

        private void OnCreateUltraDataChart()
        {
            // White is the starting background color. Reset does not touch BackColor.
            this.BackColor = System.Drawing.Color.White;

            this.Proxy = new GDIComponentProxy(this);
            // The chart's Width and Height start at 100x100. The drawing container is sized to the
            // control right after the proxy is created so the two agree before the first layout.
            this.Proxy.OnResize(this.Width, this.Height);

            this.Implementation.View.ViewManager.CreateCompositeToolTipContent = () =>
                {
                    this.tooltipContentProxy = new CompositeTooltipProxy(this);
                    this.tooltipContentProxy.ProxyTooltipShowing += this.RaiseTooltipShowing;
                    return this.tooltipContentProxy;
                };
            // The container proxy is created once. Its tooltip events are forwarded through
            // RaiseTooltipShowing, so TooltipShowing is raised with this control as the sender.
            this.tooltipContainerProxy = new CompositeTooltipProxy(this);
            this.tooltipContainerProxy.ProxyTooltipShowing += this.RaiseTooltipShowing;
            this.Implementation.ToolTipContainer = this.tooltipContainerProxy;
            // The engine receives the GDI proxy as its drawing container only after the tooltip
            // container has been assigned.
            this.Implementation.ProvideContainer(this.Proxy);

            // Axes is created here because its setter is internal and no field initializer
            // supplies it. Until this line runs, Axes is null, which is why ShouldSerializeAxes
            // and ResetAxes check for null.
            this.Axes = new AxesCollection(this.Implementation);
            // brushesToSync must exist before any brush collection getter runs during
            // initialization, or the Add calls in those getters would throw.
            this.brushesToSync = new List<BrushCollection>();
        }
        #endregion // OnCreateUltraDataChart

        #region RaiseTooltipShowing
        private void RaiseTooltipShowing( object sender, TooltipShowingEventArgs e )
        {
            // The null check keeps tooltips silent when no subscriber is attached. The event args
            // are passed through unchanged, but the sender is replaced with this control.
            if ( this.TooltipShowing != null )
                this.TooltipShowing( this, e );
        }
        #endregion // RaiseTooltipShowing

        #region ResetInternal

        /// <summary>
        /// Clears the axes and restores all four palettes. Reset calls this after the scalar
        /// properties.
        /// </summary>
        private void ResetInternal()
        {
            this.ResetAxes();
            this.ResetBrushes();
            this.ResetMarkerBrushes();
            this.ResetOutlines();
            this.ResetMarkerOutlines();
        }

        #endregion // ResetInternal
        #endregion //Private Methods

        #region Protected

        #region Protected Methods

        internal override void OnEndInit()
        {
            base.OnEndInit();

            // Axes finish their own initialization before FixupReferences runs. Series can then
            // resolve references against fully initialized axes.
            foreach (Axis axis in this.Axes) axis.OnEndInit();
            // Series are rewired to axes and to other series only after the whole designer batch
            // has loaded. A series may refer to an axis or series that is deserialized after it.
            this.FixupReferences();

            // Queued collections are flushed only in design mode. That matches SyncImmediately,
            // which defers syncing only when IsDesignMode is true, so outside design mode nothing
            // was queued.
            if( this.IsDesignMode )
            {
                foreach ( BrushCollection bc in this.brushesToSync )
                {
                    bc.SyncCachedBrushes();
                }
            }
        }

        /// <summary>
        /// Overriden. Raises the HandleCreated event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        /// <remarks>
        /// <p class="body">This method has been overriden to update the <see cref="XamDataChart.Size"/> property
        /// because no WM_WINDOWPOSCHANGED was being dispatched.</p>
        /// </remarks>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // CR 70406: By default the chart's Width and Height are 100x100.
            // We need to make sure our DrawingContainer gets the correct size.
            this.Proxy.OnResize(this.Width, this.Height);
        }

        protected override void OnSaved()
        {
            base.OnSaved();
        }

        protected override void OnSaving(System.Drawing.Size size, double pixelScalingRatio)
        {
            base.OnSaving(size, pixelScalingRatio);
        }

        protected override void FlushActions()
        {
            base.FlushActions();
            // Base actions are flushed first, then this control's own Flush runs.
            Flush();
        }

        #region Dispose
        protected override void Dispose( bool disposing )
        {
            // The base class is disposed before the brush collections and tooltip proxies are
            // released.
            base.Dispose( disposing );

            if ( disposing )
            {
                // Default collections are cleared and nulled. Any later access to DefaultBrushes
                // or DefaultOutlines would build them again from the engine.
                if ( this.defaultBrushes != null )
                {
                    this.defaultBrushes.Clear();
                    this.defaultBrushes = null;
                }

                if ( this.defaultOutlines != null )
                {
                    this.defaultOutlines.Clear();
                    this.defaultOutlines = null;
                }

                if ( this.tooltipContentProxy != null )
                {
                    // The handler is unhooked before Destroy so a destroyed proxy cannot raise
                    // TooltipShowing on this control.
                    this.tooltipContentProxy.ProxyTooltipShowing -= this.RaiseTooltipShowing;
                    this.tooltipContentProxy.Destroy();
                    this.tooltipContentProxy = null;
                }

                if ( this.tooltipContainerProxy != null )
                {
                    this.tooltipContainerProxy.ProxyTooltipShowing -= this.RaiseTooltipShowing;
                    this.tooltipContainerProxy.Destroy();
                    this.tooltipContainerProxy = null;
                }
            }
        }
        #endregion // Dispose
        #endregion // Protected Methods

        #endregion // Protected

        #endregion // Private

        #endregion // Properties

        #region Events

        #region TooltipShowing
        [LocalizedDescription( "UltraDataChart_TooltipShowing_Event" )]
        public event TooltipShowingEventHandler TooltipShowing;
        #endregion // TooltipShowing

        #endregion // Events

        #region IAnnotationLayerOwner Methods

        void IAnnotationLayerOwner.HideAnnotations()
        {
            // Annotation layers are cleared immediately rather than on the next render pass.
            foreach (Series series in this.Series)
            {
                // Only series flagged as annotation layers are cleared. Their view is assumed to
                // be an AnnotationLayerView, and the 'as' cast yields null for any other view
                // type.
                if (series.IsAnnotationLayer)
                {
                    (series.Implementation.View as AnnotationLayerView).ClearImmediately();
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Provides parameters used to control <see cref="IAxisScaler">axis scalers</see> on a chart.
    /// </summary>
    public class ScalerParams
    {
        internal Infragistics.Controls.Charts.ScalerParams Inner
        {
            get;
            set;
        }

        public ScalerParams(System.Drawing.RectangleF window, System.Drawing.RectangleF viewport, bool inverted)
        {
            // The rectangles are converted to the engine's Rect type when stored. Every getter
            // converts back, so no System.Drawing value is kept here.
            Inner = new Infragistics.Controls.Charts.ScalerParams( (Rect)window, (Rect)viewport, inverted );
        }

        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.RectangleConverter))]
        public System.Drawing.RectangleF WindowRect
        {
            get { return (System.Drawing.RectangleF)Inner.WindowRect; }
            set { Inner.WindowRect = (Rect)value; }
        }

        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.RectangleConverter))]
        public System.Drawing.RectangleF ViewportRect
        {
            get { return (System.Drawing.RectangleF)Inner.ViewportRect; }
            set { Inner.ViewportRect = (Rect)value; }
        }

        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.RectangleConverter))]
        public System.Drawing.RectangleF EffectiveViewportRect
        {
            // The effective viewport is read from and written to the inner parameters directly.
            // Nothing is derived here from ViewportRect.
            get { return (System.Drawing.RectangleF)Inner.EffectiveViewportRect; }
            set { Inner.EffectiveViewportRect = (Rect)value; }
        }

        public bool IsInverted
        {
            get { return Inner.IsInverted; }
            set { Inner.IsInverted = value; }
        }
    }
}
