using System;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Defines a layer used to highlight individual or collections of <see cref="ChartItem"/> elements.
	/// </summary>
	/// <remarks>
	/// <para class="body">The amount of visual highlighting depends on the parameters you set on the highlighting layer.</para>
	/// </remarks>
	public class CategoryItemHighlightLayer : AnnotationLayer
	{
		#region Private Members
		/// <summary>
		/// Holds the same engine object passed up the base chain, kept with its own type to reach
		/// item-highlight members.
		/// </summary>
		private Infragistics.Controls.Charts.CategoryItemHighlightLayer _CategoryItemHighlightLayerImplementation = null;
		/// <summary>
		/// Keeps the wrapper series so the getter returns it; the engine only holds the series
		/// implementation.
		/// </summary>
		private Infragistics.Win.DataVisualization.Series _targetSeries = null;

		#endregion // Private Members

		#region Properties
		#region Internal
		internal Infragistics.Controls.Charts.CategoryItemHighlightLayer Implementation
		{
			get
			{
				return this._CategoryItemHighlightLayerImplementation;
			}
		}
		#endregion // Internal
		#endregion // Properties

		#region Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="CategoryItemHighlightLayer"/> class.
		/// </summary>
		public CategoryItemHighlightLayer()
			: this(new Infragistics.Controls.Charts.CategoryItemHighlightLayer())
		{
		}

		internal CategoryItemHighlightLayer(Infragistics.Controls.Charts.CategoryItemHighlightLayer CategoryItemHighlightLayerImpl)
			: base(CategoryItemHighlightLayerImpl)
		{
			this._CategoryItemHighlightLayerImplementation = CategoryItemHighlightLayerImpl;
		}
		#endregion // Constructor

		#region Methods
		#region Public

		/// <summary>
		/// Resets all properties on CategoryItemHighlightLayer to their default values.
		/// </summary>
		public void Reset()
		{
			ResetUseInterpolation();
			ResetHighlightType();
			ResetBandHighlightWidth();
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
		[LocalizedDescriptionAttribute("CategoryItemHighlightLayer_UseInterpolation_Property")]
		[LocalizedCategoryAttribute("LC_Behavior")]
		public bool UseInterpolation
		{
			get
			{
				return this._CategoryItemHighlightLayerImplementation.UseInterpolation;
			}
			set
			{
				this._CategoryItemHighlightLayerImplementation.UseInterpolation = value;
			}
		}
		/// <summary>
		/// Determines if the UseInterpolation property should be serialized.
		/// </summary>
		protected bool ShouldSerializeUseInterpolation()
        {
            return this.UseInterpolation;
        }
		/// <summary>
		/// Resets the UseInterpolation property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetUseInterpolation()
		{
			this.UseInterpolation = false;
		}
		#endregion // UseInterpolation 

		#region HighlightType
		/// <summary>
		/// Gets/sets the type of highlight that the highlight layer will produce.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("CategoryItemHighlightLayer_HighlightType_Property")]
		public CategoryItemHighlightType HighlightType
		{
			get
			{
				// The wrapper and engine enums are cast by numeric value, so their members must
				// stay in the same order.
				return (CategoryItemHighlightType)this._CategoryItemHighlightLayerImplementation.HighlightType;
			}
			set
			{
				this._CategoryItemHighlightLayerImplementation.HighlightType = (Infragistics.Controls.Charts.CategoryItemHighlightType) value;
			}
		}
		/// <summary>
		/// Determines if the HighlightType property should be serialized.
		/// </summary>
		protected bool ShouldSerializeHighlightType()
        {
            // Auto is the reset value, so only another highlight type is serialized.
            return this.HighlightType != CategoryItemHighlightType.Auto;
        }
		/// <summary>
		/// Resets the HighlightType property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHighlightType()
		{
			this.HighlightType = CategoryItemHighlightType.Auto;
		}
		#endregion // HighlightType 

		#region BandHighlightWidth
		/// <summary>
		/// Gets/sets the width of the group or band to highlight from the category tick.
		/// </summary>
		[LocalizedDescriptionAttribute("CategoryItemHighlightLayer_BandHighlightWidth_Property")]
		[LocalizedCategoryAttribute("LC_Behavior")]
		public double BandHighlightWidth
		{
			get
			{
				return this._CategoryItemHighlightLayerImplementation.BandHighlightWidth;
			}
			set
			{
				this._CategoryItemHighlightLayerImplementation.BandHighlightWidth = value;
			}
		}
		/// <summary>
		/// Determines if the BandHighlightWidth property should be serialized.
		/// </summary>
		protected bool ShouldSerializeBandHighlightWidth()
        {
            // 10 matches ResetBandHighlightWidth; both literals must change together.
            return this.BandHighlightWidth != 10d;
        }
		/// <summary>
		/// Resets the BandHighlightWidth property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetBandHighlightWidth()
		{
			this.BandHighlightWidth = 10;
		}
		#endregion // BandHighlightWidth 

		#region SkipUnknownValues
		/// <summary>
		/// Gets/sets whether or not the targeted series will be reported as visible when the highlighted item has an unknown value.
		/// </summary>
		[LocalizedDescriptionAttribute("CategoryItemHighlightLayer_SkipUnknownValues_Property")]
		[LocalizedCategoryAttribute("LC_Behavior")]
		public bool SkipUnknownValues
		{
			get
			{
				return this._CategoryItemHighlightLayerImplementation.SkipUnknownValues;
			}
			set
			{
				this._CategoryItemHighlightLayerImplementation.SkipUnknownValues = value;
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
		[LocalizedDescriptionAttribute("CategoryItemHighlightLayer_TargetSeries_Property")]
		[System.ComponentModel.Editor("Infragistics.Win.DataVisualization.Design.SeriesEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategoryAttribute("LC_Behavior")]
		public Infragistics.Win.DataVisualization.Series TargetSeries
		{
			get
			{
				return this._targetSeries;
			}
			set
			{
				// The field is set before the engine so the getter and TargetSeriesId follow the
				// new value, including null.
				this._targetSeries = value;
				if (this._targetSeries == null)
				{
					// Null is forwarded explicitly so the engine drops the old series; reading
					// Implementation from null would throw.
					this._CategoryItemHighlightLayerImplementation.TargetSeries = null;
					return;
				}
				this._CategoryItemHighlightLayerImplementation.TargetSeries = this._targetSeries.Implementation;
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
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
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

        

        /// <summary>
        /// Only the "TargetSeries" name is handled; any other property name is ignored.
        /// </summary>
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
