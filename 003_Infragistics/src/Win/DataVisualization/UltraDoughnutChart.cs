using System.ComponentModel;
using System.ComponentModel.Design;
using System;
using System.Drawing.Design;
using System.Drawing;
using System.Collections.Generic;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Shared;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A doughnut API based on the collections of doughnut series in each axis of the containing DataChart.
    /// </summary>
    [DefaultEvent("SliceClick")]
    [System.Drawing.ToolboxBitmap(typeof(UltraDoughnutChart), "ToolboxBitmaps.CLR4.UltraDoughnutChart.png")]
	[Designer("Infragistics.Win.DataVisualization.Design.DVBaseControlDesigner, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(IDesigner))]
	[ToolboxItem(true)]
	[LicenseProvider(typeof(UltraLicenseProvider))]
	[DefaultProperty("Series")]
    [UltraLicense("UltraDoughnutChart")]
    public class UltraDoughnutChart : 
        DVBaseControl 
        , IUltraLicensedComponent, ISupportInitialize{
        #region Member Variable Declarations

        #region Private Member Variables

        /// <summary>
        /// Events/Methods/Properties that should serialize come from XamDoughnutChart , and are collected where appropriate.
        /// Removal of this member from the class will remove all of those relevant features from this UI element...
        /// </summary>
        private Infragistics.Controls.Charts.XamDoughnutChart _XamDoughnutChartImplementation;
        RingSeriesCollection series;
        UltraLicense license;
        bool isInitializing;
        #endregion //Private Members

        #endregion //Member Variables Declarations
        internal Infragistics.Controls.Charts.XamDoughnutChart Implementation
        {
            get { return this._XamDoughnutChartImplementation; }
        }

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="UltraDoughnutChart"/> class.
		/// </summary>
		public UltraDoughnutChart()
            : this(new Infragistics.Controls.Charts.XamDoughnutChart())
        {

        }

        internal UltraDoughnutChart(Infragistics.Controls.Charts.XamDoughnutChart DoughnutChartImpl)
        {
            // Validation runs before the engine is stored or any proxy is created; if
            // LicenseManager throws, no part of the chart is set up.
            this.license = (UltraLicense)LicenseManager.Validate(typeof(UltraDoughnutChart), this);

            _XamDoughnutChartImplementation = DoughnutChartImpl;
            // Must run after the engine field is assigned, because setup hands the proxy container
            // to Implementation.
            OnCreateDoughnutChart();
        }

        /// <summary>
        /// Resets all properties to default values
        /// </summary>
        public void Reset()
        {
            // SelectedStyle and Series are not reset here; only the four behaviour properties
            // return to their defaults.
            this.ResetAllowSliceSelection();
            this.ResetIsSurfaceInteractionDisabled();
            this.ResetAllowSliceExplosion();
            this.ResetInnerExtent();
        }
        #endregion Constructor

        #region IUltraDataChart Members

        #region AllowSliceSelection

        /// <summary>
        /// Gets or sets whether slices can be selected.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("DoughnutChart_AllowSliceSelection_Property")]
        public bool AllowSliceSelection
        {
            get { return this._XamDoughnutChartImplementation.AllowSliceSelection; }
            set { this._XamDoughnutChartImplementation.AllowSliceSelection = value; }
        }

        #region ShouldSerialize

        /// <summary>
        /// Returns if AllowSliceSelection is shallow cloned in designer
        /// </summary>
        /// <returns>True if AllowSliceSelection should be serialized otherwise false</returns>
        protected bool ShouldSerializeAllowSliceSelection()
        {
            // True is the default, so only a false value is written to the designer code; keep
            // this in step with ResetAllowSliceSelection.
            return this.AllowSliceSelection != true ;
        }
        #endregion //ShouldSerialize

        #region Reset

        /// <summary>
        /// Resets AllowSliceSelection to its default value
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetAllowSliceSelection()
        {
            this.AllowSliceSelection = true;
        }
        #endregion //Reset

        #endregion //AllowSliceSelection

        #region IsSurfaceInteractionDisabled

        /// <summary>
        /// Gets or sets whether all surface interactions with the plot area should be disabled.
        /// </summary>
        [LocalizedDescription("DoughnutChart_IsSurfaceInteractionDisabled_Property")]
        [LocalizedCategory("LC_Behavior")]
        public bool? IsSurfaceInteractionDisabled
        {
            get { return this._XamDoughnutChartImplementation.IsSurfaceInteractionDisabled; }
            set { this._XamDoughnutChartImplementation.IsSurfaceInteractionDisabled = value; }
        }

        #region ShouldSerialize
        /// <summary>
        /// Returns if IsSurfaceInteractionDisabled is shallow cloned in designer
        /// </summary>
        /// <returns>True if IsSurfaceInteractionDisabled should be serialized otherwise false</returns>
        protected bool ShouldSerializeIsSurfaceInteractionDisabled()
        {
            // The engine's default here is null, so both true and false are persisted and only null
            // is left out of the designer code; this mirrors
            // ResetIsSurfaceInteractionDisabled, which restores null.
            return this.IsSurfaceInteractionDisabled != null;
        }
        #endregion //ShouldSerialize

        #region Reset
        /// <summary>
        /// Resets IsSurfaceInteractionDisabled to its default value
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetIsSurfaceInteractionDisabled()
        {
            this.IsSurfaceInteractionDisabled = null;
        }
        #endregion //Reset
        #endregion //IsSurfaceInteractionDisabled

        #region AllowSliceExplosion

        /// <summary>
        /// Gets or sets whether slices can be exploded.
        /// </summary>
        [LocalizedDescription("DoughnutChart_AllowSliceExplosion_Property")]
        [LocalizedCategory("LC_Behavior")]
        public bool AllowSliceExplosion
        {
            get { return this._XamDoughnutChartImplementation.AllowSliceExplosion; }
            set { this._XamDoughnutChartImplementation.AllowSliceExplosion = value; }
        }

        #region ShouldSerialize
        /// <summary>
        /// Returns if AllowSliceExplosion is shallow cloned in designer
        /// </summary>
        /// <returns>True if AllowSliceExplosion should be serialized otherwise false</returns>
        protected bool ShouldSerializeAllowSliceExplosion()
        {
            // True is the default, so only a false value is persisted; it must match the value
            // restored by ResetAllowSliceExplosion.
            return this.AllowSliceExplosion != true;
        }
        #endregion //ShouldSerialize

        #region Reset
        /// <summary>
        /// Resets AllowSliceExplosion to its default value
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetAllowSliceExplosion()
        {
            this.AllowSliceExplosion = true;
        }
        #endregion //Reset
        #endregion //AllowSliceExplosion

        #region InnerExtent

        /// <summary>
        /// Gets or sets the extent of the doughnut's inner hole.
        /// </summary>
        [LocalizedDescription("DoughnutChart_InnerExtent_Property")]
        [LocalizedCategory("LC_Behavior")]
        public double InnerExtent
        {
            get { return this._XamDoughnutChartImplementation.InnerExtent; }
            set { this._XamDoughnutChartImplementation.InnerExtent = value; }
        }

        #region ShouldSerialize
        /// <summary>
        /// Returns if InnerExtent is shallow cloned in designer
        /// </summary>
        /// <returns>True if InnerExtent should be serialized otherwise false</returns>
        protected bool ShouldSerializeInnerExtent()
        {
            // 40 is the default hole extent; keep this value and the one in ResetInnerExtent
            // identical, or the designer will persist or drop the value inconsistently.
            return this.InnerExtent != 40d;
        }
        #endregion //ShouldSerialize

        #region Reset
        /// <summary>
        /// Resets InnerExtent to its default value
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetInnerExtent()
        {
            this.InnerExtent = 40d;
        }
        #endregion //Reset
        #endregion //InnerExtent

        #endregion

        #region IUltraDoughnutChart Members

        #region ExportVisualData

        /// <summary>
        /// Populates a visual data structure representing visual data found in this object model.
        /// </summary>
        public Infragistics.Portable.Charts.VisualData.DoughnutChartVisualData ExportVisualData()
        {
            return this._XamDoughnutChartImplementation.ExportVisualData();
        }

        #endregion //ExportVisualData

        #region SelectedStyleProperty
        Style selectedStyle;

        /// <summary>
        /// Gets or sets the style applied to selected slices.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("UltraDoughnutChart_SelectedStyle_Property")]
		[LocalizedCategory("LC_Appearance")]
		public Infragistics.Win.DataVisualization.Style SelectedStyle
		{
            get 
            {
                
                // The getter creates and subscribes a style on first read, but it does not push it
                // to the engine; the engine only receives a style through the setter or through a
                // later PropertyChanged notification from this instance.
                if (this.selectedStyle == null)
                {
                    this.selectedStyle = new Style();
                    this.selectedStyle.PropertyChanged += SelectedStyle_PropertyChanged;
                }
                return this.selectedStyle;

            }
            set
            {
                // Assigning the same instance again is a no-op, so it never subscribes the handler
                // twice.
                if (this.selectedStyle != value)
                {
                    if (this.selectedStyle != null)
                    {
                        // Unhook the outgoing style first, or edits to a style no longer assigned
                        // here would still overwrite the engine's selected style.
                        this.selectedStyle.PropertyChanged -= SelectedStyle_PropertyChanged;
                    }
                    this.selectedStyle = value;
                    // The engine holds a converted copy produced by ToStyle, not this object;
                    // later edits reach it only through SelectedStyle_PropertyChanged.
                    this.Implementation.SelectedStyle = this.selectedStyle == null ? null : this.selectedStyle.ToStyle();

                    if (value != null)
                    {
                        this.selectedStyle.PropertyChanged += SelectedStyle_PropertyChanged;
                    }
                }
            }
        }
        #region ShouldSerialize
        /// <summary>
        /// Returns if SelectedStyle is shallow cloned in designer
        /// </summary>
        /// <returns>True if SelectedStyle should be serialized otherwise false</returns>
        protected bool ShouldSerializeSelectedStyle()
        {
            // Tests the backing field, not the property, because reading SelectedStyle would
            // lazily create a style and make every chart look as if it had one to persist.
            return this.selectedStyle != null ;
        }
        #endregion //ShouldSerialize

        #region Reset
        /// <summary>
        /// Resets SelectedStyle to its default value
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetSelectedStyle()
        {
            // Setting null clears the engine's selected style and drops the subscription; the next
            // read of SelectedStyle creates a fresh empty style.
            this.SelectedStyle = null;
        }
        #endregion //Reset
        #endregion //SelectedStyleProperty

        #region SeriesProvider

        #region Series



        /// <summary>
        /// Collection of data series to plot appearing around the doughnut.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("UltraDoughnutChart_Series_Property")]
		[LocalizedCategory("LC_Collection")]
		public Infragistics.Win.DataVisualization.RingSeriesCollection Series
        {
            get 
            {
                
                if (this.series == null)
                {
                    // Created lazily and bound to this chart; the collection is never replaced, so
                    // callers may keep a reference to it.
                    this.series = new RingSeriesCollection(this);
                }

                return this.series;
                
            }
        }

        /// <summary>
        /// Determines whether the Series property should be persisted.
        /// </summary>
        /// <returns>True if the property should be persisted otherwise false</returns>
        protected bool ShouldSerializeSeries()
        {
            // Uses the field so that asking whether to persist never creates an empty collection;
            // an empty collection is not persisted.
            return ( this.series != null ) && ( this.series.Count > 0 );
        }

        /// <summary>
        /// Resets the Series property to its default value.
        /// </summary>
        public void ResetSeries()
        {
            // Clears only when there is something to clear, and never creates the collection just
            // to empty it.
            if (this.ShouldSerializeSeries())
            {
                this.series.Clear();
            }
        }




        #endregion //Series



        #endregion

        #endregion

        internal bool IsInitializing { get { return isInitializing; } }

        internal bool IsDesignMode {get { return DesignMode;}}

        /// <summary>
        /// Method that initializes all the component when created.
        /// </summary>
        private void OnCreateDoughnutChart()
        {
            this.BackColor = Color.White;

            this.Proxy = new Infragistics.Win.DataVisualization.GDIComponentProxy(this);
            // The size is pushed once here and again in OnHandleCreated, since the control's final
            // size may not be known until its handle exists.
            this.Proxy.OnResize(this.Width, this.Height);
            // The engine renders through this proxy, so it must be created before the engine is
            // given a container.
            this.Implementation.ProvideContainer(this.Proxy);

            // Only installed when none is set, so a conversion implementation already registered
            // process-wide is not replaced by each new chart.
            if (Infragistics.Controls.Charts.DataContextExternalConversions.Implementation == null)
            {
                Infragistics.Controls.Charts.DataContextExternalConversions.Implementation = new Infragistics.Win.DataVisualization.WFChartExternalConversions();
            }
        }


        #region UltraDoughnutChart events

        #region SliceClick



        /// <summary>
        /// Occurs when a slice is clicked.
        /// </summary>
        [LocalizedDescription("UltraDoughnutChart_SliceClick_Event")]
        public event DoughnutSliceClickEventHandler SliceClick
        { 
			add 
            {
                // The engine event is subscribed only on the transition from no handlers to at
                // least one, so the engine never holds more than one RaiseSliceClick subscription.
                DoughnutSliceClickEventHandler previous = _sliceClick;
                _sliceClick += value;

                if (previous == null && _sliceClick != null)
                {
                    this.Implementation.SliceClick += RaiseSliceClick;
                }
            }
            remove 
            { 
                // Once the last handler is removed the engine subscription is dropped, so the
                // engine no longer keeps this wrapper reachable through the event.
                _sliceClick -= value;

				if (_sliceClick == null)
				{
					this.Implementation.SliceClick -= RaiseSliceClick;
                }
            }
        }
        private DoughnutSliceClickEventHandler _sliceClick;

        /// <summary>
        /// Raises the XamDoughnutChart SliceClicked event
        /// </summary>
        private void RaiseSliceClick(object sender, Infragistics.Controls.Charts.SliceClickEventArgs e)
        {
            if (_sliceClick != null)
            {
                // The engine arguments are wrapped together with the Series collection so handlers
                // receive wrapper-level series rather than engine objects.
                DoughnutSliceClickEventArgs args = new DoughnutSliceClickEventArgs(e, this.Series);

                _sliceClick(this, args);
            }
        }
        #endregion //SliceClick

        #region HoleDimensionsChanged

        /// <summary>
        /// Occurs when the dimensions of the hole in the doughnut chart has changed.
        /// </summary>
        [LocalizedDescription("UltraDoughnutChart_HoleDimensionsChnaged_Event")]
        public event HoleDimensionsChangedEventHandler HoleDimensionsChnaged
        {
            add
            {
                // Same first-subscriber pattern as SliceClick: the engine event is attached only
                // when the handler list goes from empty to non-empty.
                HoleDimensionsChangedEventHandler previous = _holeDimensionChanged;
                _holeDimensionChanged += value;
                if (previous == null && _holeDimensionChanged != null)
                {
                    this.Implementation.HoleDimensionsChanged += RaiseHoleDimensionsChanged;
                }
            }

            remove
            {
                _holeDimensionChanged -= value;
                // Detach from the engine when no handlers remain; removing a handler that was
                // never added leaves the engine subscription unchanged.
                if (_holeDimensionChanged == null)
                {
                    this.Implementation.HoleDimensionsChanged -= RaiseHoleDimensionsChanged;
                }
            }
        }
        private HoleDimensionsChangedEventHandler _holeDimensionChanged;

        /// <summary>
        /// Raises the HoleDimensionChanged event
        /// </summary>
        private void RaiseHoleDimensionsChanged(object sender, Infragistics.Controls.Charts.HoleDimensionsChangedEventArgs e)
        {
            if (this._holeDimensionChanged != null)
            {
                HoleDimensionsChangedEventArgs args =  new HoleDimensionsChangedEventArgs(e);
                this._holeDimensionChanged(this, args);
            }
        }

        #endregion //HoleDimensionsChanged

        #endregion // UltraDoughnutChart events

        #region Base class overrides
        /// <summary>
        /// Called after CreateHandle
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
			// Re-sync the proxy with the control size now that the window handle exists.
			this.Proxy.OnResize(this.Width, this.Height);
        }
        /// <summary>
		/// Called to free the handle.
		/// </summary>
		/// <param name="disposing">If true the access to managed resources is allowed.</param>
		protected override void Dispose(bool disposing)
		{
            // The style may outlive the chart, so its handler is removed to stop it keeping this
            // control alive; this runs whether or not disposing is true.
            if (selectedStyle != null)
			{
				selectedStyle.PropertyChanged -= SelectedStyle_PropertyChanged;
            }

            base.Dispose(disposing);
		}
		#region Font hidden

        /// <summary>
		/// Returns or sets the <see cref="Font"/> for the control.
		/// </summary>
		[ Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override Font Font
		{
			get 
			{
				return base.Font;
			}
			set 
			{
				base.Font = value;
			}
		}
		#endregion //Font hidden

		#region ForeColor hidden

		/// <summary>
		/// The font color used to display text on the control.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public override Color ForeColor
        {
			get
            {
				return base.ForeColor;
			}
			set
            {
				base.ForeColor = value;
			}
		}

		#endregion //ForeColor hidden
        #region #UltraLicense
        UltraLicense IUltraLicensedComponent.License
        { get { return this.license; } }

        #endregion //#UltraLicense

        #endregion //Base class overrides

        #region About
        /// <summary>
        /// Provides the About info for the component
        /// </summary>
        [Editor(typeof(AboutDialogEditor), typeof(UITypeEditor))]
        [DesignOnly(true), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ParenthesizePropertyName(true)]
        public object About { get { return null; } }
        #endregion // About

        /// <summary>
        /// A signal that indicates the beginning of the initialization phase.
        /// </summary>
        public void BeginInit()
        {
            // While this flag is set, IsInitializing reports true so dependent objects can defer
            // work until EndInit.
            isInitializing = true;
        }

        /// <summary>
        /// A signal that indicates the ending of the initialization phase.
        /// </summary>
        public void EndInit()
        {
            // The flag is cleared before notifying series, so each OnEndInit sees initialization
            // as finished.
            this.isInitializing = false;
            foreach (RingSeriesBase item in this.Series)
                item.OnEndInit();
        }

        private void SelectedStyle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every property change rebuilds the whole engine style from the wrapper, so the
            // engine always reflects the full current wrapper state, not just the changed
            // property.
            this.Implementation.SelectedStyle = selectedStyle.ToStyle();
        }
	}

    /// <summary>
    /// Collection of integer indexes.
    /// </summary>
	public class IndexCollection : SyncableObservableCollection<int>
    {
		#region Methods

        #region Internal

        internal void AddTargetCollection(Infragistics.Controls.Charts.IndexCollection targetCollection)
        {
            // A single sync target is held; adding another target replaces the previous one rather
            // than adding to it.
            base.SyncTarget = targetCollection;
        }
        internal void RemoveTargetCollection(Infragistics.Controls.Charts.IndexCollection targetCollection)
        {
            // Only clears the target if it is the one being removed, so removing a stale target
            // leaves a newer one in place.
            if (base.SyncTarget == targetCollection)
                base.SyncTarget = null;
        }
        #endregion //Internal

        #endregion //Methods

    }

}

namespace Infragistics.Controls.Charts
{
    #region LegendBaseViewManager Class
    /// <summary>
	/// A class that manages legend base view
	/// </summary>
	internal class LegendBaseViewManager
	{
		#region Fields

		/// <summary>
		/// Held weakly, so the view manager does not keep its owning view alive.
		/// </summary>
		[Infragistics.Portable.Runtime.Weak]
		LegendBaseView _owner;

		#endregion

		#region Creation
		/// <summary>
		/// constructor.
		/// </summary>
		public LegendBaseViewManager(LegendBaseView owner)
		{
			_owner = owner;

			// Maps each rendered legend item to its content so it can later be removed from the
			// container; an item can be added only once.
			Items = new Dictionary<object, Infragistics.Portable.CustomContent>();

			this.OnCreateViewManager();
		}

		private void OnCreateViewManager()
		{
			// Legend scale rendering uses a Windows Forms rendering container supplied by this
			// delegate.
			this.CreateCustomRenderingContainer = delegate { return new Infragistics.Win.DataVisualization.RenderingContainer(); };
		}
		#endregion


		#region Interface
		/// <summary>
		/// Notifies the view manager that a container has been provided for it to use
		/// </summary>
		public void OnContainerProvided(object container)
		{
			// CreateLegendContainer must be assigned before a container is provided, since it is
			// invoked unconditionally here.
			this.Container = this.CreateLegendContainer();
			this.ComponentContainer = container as Infragistics.Portable.ComponentContainer;

			// Size tracking is only wired when the given container is a ComponentContainer; any
			// other object leaves ComponentContainer null.
			if (this.ComponentContainer != null)
				this.ComponentContainer.SizeChanged += HandleSizeChanged;
		}

		/// <summary>
		/// Gets the component container provided for the view manager
		/// </summary>
		protected Infragistics.Portable.ComponentContainer ComponentContainer { get; set; }
		/// <summary>
		/// Callback from the view manager to create a custom rendering context for a legend item.
		/// </summary>
		public Infragistics.Portable.CreateCustomRenderingContainerHandler CreateCustomRenderingContainer
        { get; set; }
        
        /// <summary>
        /// Callback from the view manager to create the root composite container, within which the rendering for 
        /// all legend rows will be done using that composite.
        /// </summary>
        public Infragistics.Portable.CreateCompositeContentHandler CreateLegendContainer
        { get; set; }

        /// <summary>
        /// The root container for rendering legend rows. This will be propagated with custom content objects that
        /// each render individual legend rows.
        /// </summary>
        protected internal Infragistics.Portable.CompositeCustomContent Container { get; set; }
		#endregion


		#region Legend rows

		/// <summary>
		/// Helper method to get the visual used to render common legend. 
		/// </summary>
		protected virtual Infragistics.Portable.CustomContent GetRow(Series s, DataContext context)
        {
            // A discrete legend asks the series for a per-context item each time; otherwise one
            // content per series is created once and reused.
            if (_owner.IsDiscrete)
            {
                return s.GetDiscreteLegendItem(context);
            }
            if (s.CurrentLegendItemContent == null)
            {
                s.CurrentLegendItemContent = s.CreateLegendItemContent();
                
            }
            return s.CurrentLegendItemContent;
        }

		/// <summary>
		/// Used by inheritors of this class to create a pie row.
		/// </summary>
		protected virtual Infragistics.Portable.CustomContent GetPieRow(PieChartBase s, DataContext context)
        {
            if (_owner.IsDiscrete)
            {
                return s.GetDiscreteLegendItem(context);
            }
            if (s.CurrentLegendItemContent == null)
            {
                s.CurrentLegendItemContent = s.CreateLegendItemContent();
            }
            return s.CurrentLegendItemContent;
        }

		/// <summary>
		/// Used by inheritors to create a row for a doughnut.
		/// </summary>
		protected virtual Infragistics.Portable.CustomContent GetDoughnutRow(RingSeriesBase s, DataContext context)
        {
            if (_owner.IsDiscrete)
            {
				return s.GetDiscreteLegendItem(context);
            }
            if (s.CurrentLegendItemContent == null)
            {
                s.CurrentLegendItemContent = s.CreateLegendItemContent();
            }
            return s.CurrentLegendItemContent;
        }
		#endregion

      
		/// <summary>
        /// Helper method to get the visual used to render a legend item.
        /// </summary>
        protected Infragistics.Portable.CustomContent GetVisual(object item, int index, Infragistics.Portable.CompositeCustomContent container)
        {
            var contentControl = item as Infragistics.Portable.Components.UI.ContentControl;
			Infragistics.Portable.CustomContent content = null;

            if (contentControl != null)
            {
                // Items that are not content controls, or whose series is of none of the three
                // handled kinds, yield null content.
                DataContext context = contentControl.Content as DataContext;
				object series = context != null ? context.Series : null;
				if (series is Series)
				{
					content = this.GetRow((Series)series, context);
				}
				else if (series is PieChartBase)
				{
					content = this.GetPieRow((PieChartBase)series, context);
				}
				else if (series is RingSeriesBase)
				{
					content = this.GetDoughnutRow((RingSeriesBase)series, context);
				}

				// A content template is measured and then rendered over the row content; width and
				// height start as NaN so Measure can supply them, and they become the available
				// size for Render.
				if (context != null && contentControl.ContentTemplate != null)
				{
					var passInfo = new Infragistics.Portable.Components.Data.DataTemplatePassInfo();
					passInfo.Context = content;
					passInfo.PassID = "LegendItem";
					var measureInfo = new Infragistics.Portable.Components.Data.DataTemplateMeasureInfo();
					measureInfo.PassInfo = passInfo;
					measureInfo.Width = double.NaN;
					measureInfo.Height = double.NaN;
					measureInfo.Data = context;
					measureInfo.Context = content;
					var renderInfo = new Infragistics.Portable.Components.Data.DataTemplateRenderInfo();
					renderInfo.PassInfo = passInfo;
					if (contentControl.ContentTemplate.Measure != null)
						contentControl.ContentTemplate.Measure(measureInfo);
					renderInfo.Context = content;
					renderInfo.AvailableWidth = measureInfo.Width;
					renderInfo.AvailableHeight = measureInfo.Height;
					renderInfo.Data = context;
					renderInfo.XPosition = 0;
					renderInfo.YPosition = 0;
					contentControl.ContentTemplate.Render(renderInfo);
				}
            }

            return content;
        }

		#region Items
        /// <summary>
        /// Legend items currently rendered.
        /// </summary>
        protected Dictionary<object, Infragistics.Portable.CustomContent> Items { get; set; }

		/// <summary>
		/// Notification from the view that an item has been put into visually rendered form.
		/// </summary>
		internal void AddItemVisual(object item, int index)
		{
			Infragistics.Portable.CustomContent content = this.GetVisual(item, index, this.Container);

			// Items.Add throws if the same item is added twice, and then the content is not
			// inserted into the container.
			Items.Add(item, content);
			// The content is inserted at the view's index so row order in the container follows
			// the view's order.
			this.Container.InsertChildContentAtIndex(content, index);
		}

		internal void RefreshLegendItem(int index)
		{
		}

		/// <summary>
		/// Notification from the view that an item has been removed.
		/// </summary>
		internal void RemoveItemVisual(object item)
		{
			Infragistics.Portable.CustomContent content;
			// Removing an item that was never added is ignored.
			if (Items.TryGetValue(item, out content))
			{
				this.Container.RemoveChildContent(content);
				Items.Remove(item);
			}
		}

        #endregion

        #region Container
		/// <summary>
		/// Notiction from the view that the oriention of the legend has changed.
		/// </summary>
		internal void SetOrientation(System.Windows.Forms.Orientation orientation)
		{
			this.Container.SetOrientation(orientation);
		}

		/// <summary>
		/// notification from the view to put the container into an update state so things will not try to update
		/// too often
		/// </summary>
		internal void NotifyBeginUpdate()
		{
			this.Container.NotifyBeginUpdate();
		}
		/// <summary>
		/// notification from the view to put the container out of an update state.
		/// </summary>
		internal void NotifyEndUpdate()
		{
			this.Container.NotifyEndUpdate();
		}
		#endregion


		#region Misc. from View code

		/// <summary>
		/// Determines whether a rendered legend item matches the given legend context.
		/// </summary>
		internal bool ContainsContext(ILegendContext dataContext)
		{
			foreach (object item in this.Items.Keys)
			{
				if (item is Infragistics.Portable.Components.UI.ContentControl)
				{
					var contentControl = (Infragistics.Portable.Components.UI.ContentControl)item;
					if (contentControl.Content != null && contentControl.Content is ILegendContext)
					{
						var lc = (ILegendContext)contentControl.Content;
						// A match needs the label, series and brush all to be equal; the label and
						// series comparisons are by reference unless those types overload
						// equality.
						if (lc.ItemLabel == dataContext.ItemLabel && lc.Series == dataContext.Series && lc.ItemBrush == dataContext.ItemBrush)
							return true;
					}
				}
			}

			return false;
		}

		#region Scale View


		/// <summary>
		/// Creates a new scale context over the top of the legend rows
		/// </summary>
		internal Infragistics.RenderingContext GetScaleContext(object container)
		{
			// The scale container is inserted at index 0, ahead of all legend rows, and remembered
			// so later resizes and deferred actions go to it.
			var crc = this.CreateCustomRenderingContainer();
			var size = this.GetScaleContainerSize();
			this.Container.InsertChildContentAtIndex(crc, 0);
			// Sizes are truncated to whole pixels; for example 120.7 by 80.9 becomes 120 by 80.
			crc.SetSize((int)size.Width, (int)size.Height);

			this._renderContainer = crc;

			return crc.GetRenderingContext();
		}

		Infragistics.Portable.CustomRenderingContainer _renderContainer;

		internal Infragistics.Portable.Size GetScaleContainerSize()
		{
			// Without a component container the scale has zero size.
			if (this.ComponentContainer == null)
				return new Infragistics.Portable.Size(0, 0);

			var w = this.ComponentContainer.Width;
			var h = this.ComponentContainer.Height;
			// Leaves 15 units below the scale but never goes under 10 high; for example a height
			// of 100 gives 85, and a height of 20 gives 10.
			return new Infragistics.Portable.Size(w, Math.Max(10, h - 15));
		}


		internal void RenderGradientShape(Infragistics.RenderingContext scaleContext, Polygon p, GradientData CurrGradient, Infragistics.Portable.Rect rect)
		{
			p.CanvasLeft = rect.X;
			p.CanvasTop = rect.Y;
			p.Width = rect.Width;
			p.Height = rect.Height;


			Infragistics.Portable.Graphics.Media.LinearGradientBrush lgBrush = new Infragistics.Portable.Graphics.Media.LinearGradientBrush();
			// Stops are copied one for one, keeping their colour and offset, so the brush has the
			// same number of stops as the gradient data.
			lgBrush.GradientStops = new Infragistics.Portable.Graphics.Media.GradientStop[CurrGradient.GradientStops.Count];
			for (int i = 0; i < CurrGradient.GradientStops.Count; i++)
			{
				GradientStopData stop= CurrGradient.GradientStops[i];
				lgBrush.GradientStops[i] = new Infragistics.Portable.Graphics.Media.GradientStop()
				{
					Color = stop.Brush.Color,
					Offset = stop.Offset
					
				};
			}
			// A start of (0,0) and end of (0,1) in relative coordinates make the gradient run top
			// to bottom over the polygon.
			lgBrush.UseCustomDirection = true;
			lgBrush.StartX = 0;
			lgBrush.StartY = 0;
			lgBrush.EndX = 0;
			lgBrush.EndY = 1;
			p.Fill = lgBrush;

			scaleContext.RenderPolygon(p);
		}
		#endregion

		/// <summary>
		/// Notifies the container that it's size has changed.
		/// </summary>
		private void HandleSizeChanged(double width, double height)
		{
			// The resize is deferred through MakePending so several size changes can be handled
			// together rather than re-rendering on each one.
			this.ComponentContainer.MakePending(() =>
			{
				if (_renderContainer != null)
				{
					// The width and height captured from the event are applied when the pending
					// action runs, truncated to whole pixels, leaving 15 below as GetScaleContainerSize does.
					_renderContainer.SetSize((int)width, (int)Math.Max(10, height - 15));
				}
				_owner.OnSizeChanged();
			});
		}

		/// <summary>
		/// Notification from the view that it has deferred an action.
		/// </summary>
		internal void DeferActionToView(System.Action actionToDefer)
		{
			// Relies on GetScaleContext having already created the scale container.
			this._renderContainer.DeferAction(actionToDefer);
		}
		#endregion
	}
    #endregion // LegendBaseViewManager Class
}
