using Infragistics.Portable.Components.UI;
using System.ComponentModel;
using Infragistics.Win.DataVisualization.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
	/// Defines an annotation layer that is used to annotate one or more series in a chart
	/// </summary>
    public class AnnotationLayer : Series
    {
        /// <summary>
        /// Holds the same engine object passed to the base constructor, typed as an annotation
        /// layer so the properties below can forward to it without casts.
        /// </summary>
        private Infragistics.Controls.Charts.AnnotationLayer _AnnotationLayerImplementation = null;

        internal Infragistics.Controls.Charts.AnnotationLayer Implementation
        {
            get
            {
                return this._AnnotationLayerImplementation;
            }
        }

        /// <summary>
        /// Only callers inside the assembly can supply the engine object; each derived layer passes
        /// its own typed engine object here.
        /// </summary>
        internal AnnotationLayer(Infragistics.Controls.Charts.AnnotationLayer AnnotationLayerImpl)
            : base(AnnotationLayerImpl)
        {
            this._AnnotationLayerImplementation = AnnotationLayerImpl;
        }

		#region Methods
		#region Public
		/// <summary>
		/// Resets all properties on Annotation to their default values.
		/// </summary>
		public void Reset()
		{
			// Each reset goes through the public setter, so the engine object receives every
			// default value rather than only this wrapper.
			ResetUseIndex();
			ResetUseLegend();
			ResetCursorPosition();
			ResetIsDefaultCrosshairDisabled();
			ResetShouldRenderAsOverlay();
		}
		#endregion // Public 
		#endregion // Methods

		#region Properties
		#region Public
		#region UseIndex
		/// <summary>
		/// Gets/sets whether or not to position and identify the layer by index or by data.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("AnnotationLayer_UseIndex_Property")]
		public bool UseIndex
		{
			get
			{
				return this._AnnotationLayerImplementation.UseIndex;
			}
			set
			{
				this._AnnotationLayerImplementation.UseIndex = value;
			}
		}
		/// <summary>
		/// Determines if the UseIndex property should be serialized.
		/// </summary>
		protected bool ShouldSerializeUseIndex()
        {
            // UseIndex defaults to false, so it is written only when true; a change to the reset
            // value must change this test too.
            return this.UseIndex;
        }
		/// <summary>
		/// Resets the UseIndex property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetUseIndex()
		{
			this.UseIndex = false;
		}
		#endregion // UseIndex 

		#region UseLegend
		/// <summary>
		/// Gets/sets whether or not this Series will interact with the <see cref="ChartLegend"/>.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("AnnotationLayer_UseLegend_Property")]
		public bool UseLegend
		{
			get
			{
				return this._AnnotationLayerImplementation.UseLegend;
			}
			set
			{
				this._AnnotationLayerImplementation.UseLegend = value;
			}
		}
		/// <summary>
		/// Determines if the UseLegend property should be serialized.
		/// </summary>
		protected bool ShouldSerializeUseLegend()
        {
            return this.UseLegend;
        }
		/// <summary>
		/// Resets the UseLegend property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetUseLegend()
		{
			this.UseLegend = false;
		}
		#endregion // UseLegend 

		#region CursorPosition
		/// <summary>
		/// Gets/sets the cursor position at which the <see cref="AnnotationLayer"/> is positioned.
		/// </summary>
		[LocalizedDescriptionAttribute("AnnotationLayer_CursorPosition_Property")]
		[LocalizedCategoryAttribute("LC_Behavior")]
		[System.ComponentModel.TypeConverterAttribute(typeof(Infragistics.Win.DataVisualization.Design.PointConverter))]
		public System.Drawing.Point CursorPosition
		{
			get
			{
				// The engine point type differs from System.Drawing.Point, so both directions go
				// through the converter.
				return Infragistics.Win.DataVisualization.DVAPIConverters.ConvertPoint( this._AnnotationLayerImplementation.CursorPosition );                
			}
			set
			{
				this._AnnotationLayerImplementation.CursorPosition = Infragistics.Win.DataVisualization.DVAPIConverters.ConvertPoint( value );
			}
		}
		/// <summary>
		/// Determines if the CursorPosition property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCursorPosition()
        {
            // Point.Empty is (0, 0), the value ResetCursorPosition sets, so only a moved cursor is
            // serialized.
            return this.CursorPosition != System.Drawing.Point.Empty;
        }
		/// <summary>
		/// Resets the CursorPosition property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCursorPosition()
		{
			this.CursorPosition = System.Drawing.Point.Empty;
		}
		#endregion // CursorPosition 

		#region IsDefaultCrosshairDisabled
		/// <summary>
		/// Gets/sets whether or not the default crosshair is disabled.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("AnnotationLayer_IsDefaultCrosshairDisabled_Property")]
		public bool IsDefaultCrosshairDisabled
		{
			get
			{
				return this._AnnotationLayerImplementation.IsDefaultCrosshairDisabled;
			}
			set
			{
				this._AnnotationLayerImplementation.IsDefaultCrosshairDisabled = value;
			}
		}
		/// <summary>
		/// Determines if the IsDefaultCrosshairDisabled property should be serialized.
		/// </summary>
		protected bool ShouldSerializeIsDefaultCrosshairDisabled()
        {
            // The default here is true, the reverse of the other flags, so only a false value is
            // written.
            return !this.IsDefaultCrosshairDisabled;
        }
		/// <summary>
		/// Resets the IsDefaultCrosshairDisabled property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetIsDefaultCrosshairDisabled()
		{
			// Reset enables the disabled state; this must stay in step with the inverted
			// serialization test above.
			this.IsDefaultCrosshairDisabled = true;
		}
		#endregion // IsDefaultCrosshairDisabled 

		#region IsDefaultCrosshairBehaviorDisabled
		/// <summary>
		/// Gets if the default CrosshairBehavior is disabled for this annotation.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public bool IsDefaultCrosshairBehaviorDisabled
		{
			get
			{
				return this._AnnotationLayerImplementation.IsDefaultCrosshairBehaviorDisabled;
			}
		}
		#endregion // IsDefaultCrosshairBehaviorDisabled 

		#region IsIndexed
		/// <summary>
		/// Gets whether the series is indexed.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public bool IsIndexed
		{
			get
			{
				return this._AnnotationLayerImplementation.IsIndexed;
			}
		}
		#endregion // IsIndexed 

		#region IsUsableInLegend
		/// <summary>
		/// Gets whether the layer can be displayed in the legend.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public bool IsUsableInLegend
		{
			get
			{
				return this._AnnotationLayerImplementation.IsUsableInLegend;
			}
		}
		#endregion // IsUsableInLegend 

		#region IsAnnotationLayer
		/// <summary>
		/// Gets whether the series is an annotation layer.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public bool IsAnnotationLayer
		{
			get
			{
				return this._AnnotationLayerImplementation.IsAnnotationLayer;
			}
		}
		#endregion // IsAnnotationLayer 

		#region ShouldRenderAsOverlay
		/// <summary>
		/// Gets/sets whether this annotation layer is rendered as an overlay.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("AnnotationLayer_ShouldRenderAsOverlay_Property")]
		public bool ShouldRenderAsOverlay
		{
			get
			{
				return this._AnnotationLayerImplementation.ShouldRenderAsOverlay;
			}
			set
			{
				this._AnnotationLayerImplementation.ShouldRenderAsOverlay = value;
			}
		}
		/// <summary>
		/// Determines if the ShouldRenderAsOverlay property should be serialized.
		/// </summary>
		protected bool ShouldSerializeShouldRenderAsOverlay()
        {
            // False is the default, so only an overlay setting of true is serialized.
            return this.ShouldRenderAsOverlay;
        }
		/// <summary>
		/// Resets the ShouldRenderAsOverlay property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetShouldRenderAsOverlay()
		{
			this.ShouldRenderAsOverlay = false;
		}
		#endregion // ShouldRenderAsOverlay 
		#endregion // Public
		#endregion // Properties
	}
}
