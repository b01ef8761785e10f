using System;
using System.ComponentModel;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Defines a layer used to show a vertical or horizontal "cross" at a specific X or Y position.
	/// </summary>
	public class CrosshairLayer : AnnotationLayer
	{
		#region Private Members
		/// <summary>
		/// Holds the same engine object passed up the base chain, kept with its own type to reach
		/// crosshair members.
		/// </summary>
		private Infragistics.Controls.Charts.CrosshairLayer _CrosshairLayerImplementation = null;
		/// <summary>
		/// Keeps the wrapper series so the getter returns it; the engine only holds the series
		/// implementation.
		/// </summary>
		private Infragistics.Win.DataVisualization.Series _targetSeries = null;

		#endregion // Private Members

		#region Properties
		#region Internal
		internal Infragistics.Controls.Charts.CrosshairLayer Implementation
		{
			get
			{
				return this._CrosshairLayerImplementation;
			}
		}
		#endregion // Internal
		#endregion // Properties

		#region Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="CrosshairLayer"/> class.
		/// </summary>
		public CrosshairLayer()
			: this(new Infragistics.Controls.Charts.CrosshairLayer())
		{
		}

		internal CrosshairLayer(Infragistics.Controls.Charts.CrosshairLayer CrosshairLayerImpl)
			: base(CrosshairLayerImpl)
		{
			this._CrosshairLayerImplementation = CrosshairLayerImpl;
		}
		#endregion // Constructor

		#region Methods
		#region Public

		/// <summary>
		/// Resets all properties on CrosshairLayer to their default values.
		/// </summary>
		public void Reset()
		{
			ResetUseInterpolation();
			ResetVerticalLineVisibility();
			ResetHorizontalLineVisibility();
			ResetSkipUnknownValues();
			// Runs after the value resets and clears the target series together with the engine's
			// copy.
			ResetInternal();
		}
		#endregion // Public 
		#endregion // Methods

		#region Properties
		#region Public
		#region UseInterpolation
		/// <summary>
		/// Gets/sets whether or not the layer will attempt to interpolate unknown values on series that support them.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("CrosshairLayer_UseInterpolation_Property")]
		public bool UseInterpolation
		{
			get
			{
				return this._CrosshairLayerImplementation.UseInterpolation;
			}
			set
			{
				this._CrosshairLayerImplementation.UseInterpolation = value;
			}
		}
		/// <summary>
		/// Determines if the UseInterpolation property should be serialized.
		/// </summary>
		protected bool ShouldSerializeUseInterpolation()
        {
            // Unlike the other layers, interpolation defaults to true here, so only false is
            // written.
            return !this.UseInterpolation;
        }
		/// <summary>
		/// Resets the UseInterpolation property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetUseInterpolation()
		{
			// Must match the inverted test in ShouldSerializeUseInterpolation.
			this.UseInterpolation = true;
		}
		#endregion // UseInterpolation 

		#region VerticalLineVisibility
		/// <summary>
		/// Gets/sets whether or not the layer will display the vertical line.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("CrosshairLayer_VerticalLineVisibility_Property")]
		public Infragistics.Portable.Components.UI.Visibility VerticalLineVisibility
		{
			get
			{
				return this._CrosshairLayerImplementation.VerticalLineVisibility;
			}
			set
			{
				this._CrosshairLayerImplementation.VerticalLineVisibility = value;
			}
		}
		/// <summary>
		/// Determines if the VerticalLineVisibility property should be serialized.
		/// </summary>
		protected bool ShouldSerializeVerticalLineVisibility()
        {
            // Visible is the default, so only a hidden vertical line is written.
            return this.VerticalLineVisibility != Infragistics.Portable.Components.UI.Visibility.Visible;
        }
		/// <summary>
		/// Resets the VerticalLineVisibility property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetVerticalLineVisibility()
		{
			this.VerticalLineVisibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}
		#endregion // VerticalLineVisibility 

		#region HorizontalLineVisibility
		/// <summary>
		/// Gets/sets whether or not the layer will display the horizontal line.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("CrosshairLayer_HorizontalLineVisibility_Property")]
		public Infragistics.Portable.Components.UI.Visibility HorizontalLineVisibility
		{
			get
			{
				return this._CrosshairLayerImplementation.HorizontalLineVisibility;
			}
			set
			{
				this._CrosshairLayerImplementation.HorizontalLineVisibility = value;
			}
		}
		/// <summary>
		/// Determines if the HorizontalLineVisibility property should be serialized.
		/// </summary>
		protected bool ShouldSerializeHorizontalLineVisibility()
        {
            // Visible is the default, so only a hidden horizontal line is written.
            return this.HorizontalLineVisibility != Infragistics.Portable.Components.UI.Visibility.Visible;
        }
		/// <summary>
		/// Resets the HorizontalLineVisibility property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHorizontalLineVisibility()
		{
			this.HorizontalLineVisibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}
		#endregion // HorizontalLineVisibility 

		#region SkipUnknownValues
		/// <summary>
		/// Gets/sets whether or not the targeted series will be reported as visible when the highlighted item has an unknown value.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("CrosshairLayer_SkipUnknownValues_Property")]
		public bool SkipUnknownValues
		{
			get
			{
				return this._CrosshairLayerImplementation.SkipUnknownValues;
			}
			set
			{
				this._CrosshairLayerImplementation.SkipUnknownValues = value;
			}
		}
		/// <summary>
		/// Determines if the SkipUnknownValues property should be serialized.
		/// </summary>
		protected bool ShouldSerializeSkipUnknownValues()
        {
            // SkipUnknownValues defaults to true, so only false is written.
            return !this.SkipUnknownValues;
        }
		/// <summary>
		/// Resets the SkipUnknownValues property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSkipUnknownValues()
		{
			this.SkipUnknownValues = true;
		}
		#endregion // SkipUnknownValues 

		#region TargetSeries
		/// <summary>
		/// Gets/sets the series that will be targeted by the highlighting layer.
		/// </summary>
		[System.ComponentModel.Editor("Infragistics.Win.DataVisualization.Design.SeriesEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedCategoryAttribute("LC_Behavior")]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescriptionAttribute("CrosshairLayer_TargetSeries_Property")]
		public Infragistics.Win.DataVisualization.Series TargetSeries
		{
			get
			{
				return this._targetSeries;
			}
			set
			{
				// The field is set first so the getter and TargetSeriesId follow the new value,
				// including null.
				this._targetSeries = value;
				if (this._targetSeries == null)
				{
					// Null is forwarded explicitly so the engine drops the old series; reading
					// Implementation from null would throw.
					this._CrosshairLayerImplementation.TargetSeries = null;
					return;
				}
				this._CrosshairLayerImplementation.TargetSeries = this._targetSeries.Implementation;
			}
		}
		/// <summary>
		/// Determines if the TargetSeries property should be serialized.
		/// </summary>
		protected bool ShouldSerializeTargetSeries()
        {
            return this.TargetSeries != null;
        }
		/// <summary>
		/// Resets the TargetSeries property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetTargetSeries()
		{
			this.TargetSeries = null;
		}
		#endregion // TargetSeries 

		#region TargetSeriesId
		private System.Guid _targetSeriesId = System.Guid.Empty;
		/// <summary>
		/// For serialization purposes.
		/// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public System.Guid TargetSeriesId
		{
			get
			{
				// A linked series supplies its own Id, so the stored id matters only before fixup
				// or when no series is linked.
				if ( this.TargetSeries != null )
					return this.TargetSeries.Id;
				return this._targetSeriesId;
			}
			set
			{
				this._targetSeriesId = value;
			}
		}
		/// <summary>
		/// For serialization purposes.
		/// </summary>
		protected internal bool ShouldSerializeTargetSeriesId()
		{
			// Guid.Empty means no target, so the id is written only once a series was set or
			// loaded.
			return !this.TargetSeriesId.Equals( System.Guid.Empty );
		}
		#endregion // TargetSeriesId 
		#endregion // Public
		#endregion // Properties

		#region Internal Methods
		internal override void FixupSeriesReferences( Infragistics.Win.DataVisualization.SeriesCollection seriesCollection )
		{
            // With no stored id, fixup leaves TargetSeries unchanged.
            if (this.ShouldSerializeTargetSeriesId())
            {
                // The value SeriesFromId returns is assigned as is, and the setter forwards null
                // to the engine when it is null.
                this.TargetSeries = Series.SeriesFromId(seriesCollection, this.TargetSeriesId);
                return;
            }

		}

        

        internal override void SetSeriesProperty(string propName, Series result, bool setId = true)
        {
            if (propName == "TargetSeries")
            {
                this.TargetSeries = result;

                // With setId true, result must not be null, as its Id is read.
                if (setId)
                    this.TargetSeriesId = result.Id;

                return;
            }
        }

		#endregion // Internal Methods

		#region Private Members

		private void ResetInternal()
		{

			this.ResetTargetSeries();

		}

		#endregion // Private Members
	}

	

}
