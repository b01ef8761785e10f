using System;
using System.ComponentModel;
using System.Linq;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Defines a layer used to highlight data positioned in relation to a category axis.
	/// </summary>
	public class CategoryHighlightLayer : AnnotationLayer
	{
		#region Private Members
		/// <summary>
		/// Holds the same engine object passed up the base chain, kept with its own type to reach
		/// highlight-specific members.
		/// </summary>
		private Infragistics.Controls.Charts.CategoryHighlightLayer _CategoryHighlightLayerImplementation = null;
		/// <summary>
		/// Keeps the wrapper axis because the engine only stores the axis implementation, and the
		/// getter must return the wrapper.
		/// </summary>
		private CategoryAxisBase _targetAxis = null;

		#endregion // Private Members

		#region Properties
		#region Internal
		internal Infragistics.Controls.Charts.CategoryHighlightLayer Implementation
		{
			get
			{
				return this._CategoryHighlightLayerImplementation;
			}
		}
		#endregion // Internal
		#endregion // Properties

		#region Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="CategoryHighlightLayer"/> class.
		/// </summary>
		public CategoryHighlightLayer()
			: this(new Infragistics.Controls.Charts.CategoryHighlightLayer())
		{
		}

		internal CategoryHighlightLayer(Infragistics.Controls.Charts.CategoryHighlightLayer CategoryHighlightLayerImpl)
			: base(CategoryHighlightLayerImpl)
		{
			this._CategoryHighlightLayerImplementation = CategoryHighlightLayerImpl;
		}
		#endregion // Constructor

		#region Methods
		#region Public

		/// <summary>
		/// Resets all properties on CategoryHighlightLayer to their default values.
		/// </summary>
		public void Reset()
		{
			ResetUseInterpolation();
			ResetBandHighlightWidth();
			// Runs after the value resets and clears the target axis, which in turn clears the
			// engine's axis.
			ResetInternal();
		}
		#endregion // Public 
		#endregion // Methods

		#region Properties
		#region Public
		#region UseInterpolation
		/// <summary>
		/// Gets/sets whether or not the <see cref="CategoryHighlightLayer"/> will attempt to interpolate unknown values based on the category axis location.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("CategoryHighlightLayer_UseInterpolation_Property")]
		public bool UseInterpolation
		{
			get
			{
				return this._CategoryHighlightLayerImplementation.UseInterpolation;
			}
			set
			{
				this._CategoryHighlightLayerImplementation.UseInterpolation = value;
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

		#region BandHighlightWidth
		/// <summary>
		/// Gets/sets the width of the group or band to highlight from the category tick.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("CategoryHighlightLayer_BandHighlightWidth_Property")]
		public double BandHighlightWidth
		{
			get
			{
				return this._CategoryHighlightLayerImplementation.BandHighlightWidth;
			}
			set
			{
				this._CategoryHighlightLayerImplementation.BandHighlightWidth = value;
			}
		}
		/// <summary>
		/// Determines if the BandHighlightWidth property should be serialized.
		/// </summary>
		protected bool ShouldSerializeBandHighlightWidth()
        {
            // 10 is the default that ResetBandHighlightWidth sets; both literals must change
            // together.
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

		#region TargetAxis
		/// <summary>
		/// Gets/sets the target axis for the highlight layer.
		/// </summary>
		[System.ComponentModel.Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescriptionAttribute("CategoryHighlightLayer_TargetAxis_Property")]
		[LocalizedCategoryAttribute("LC_Behavior")]
		[System.ComponentModel.TypeConverterAttribute(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		public CategoryAxisBase TargetAxis
		{
			get
			{
				return this._targetAxis;
			}
			set
			{
				// The wrapper field is set first so the getter and TargetAxisId agree with the
				// engine even when the value is null.
				this._targetAxis = value;
				if (this._targetAxis == null)
				{
					// Null is passed on explicitly so the engine drops the old axis; reading
					// Implementation from null would throw.
					this._CategoryHighlightLayerImplementation.TargetAxis = null;
					return;
				}
				this._CategoryHighlightLayerImplementation.TargetAxis = this._targetAxis.Implementation;
			}
		}
		/// <summary>
		/// Determines if the TargetAxis property should be serialized.
		/// </summary>
		protected bool ShouldSerializeTargetAxis()
        {
            return this.TargetAxis != null;
        }
		/// <summary>
		/// Resets the TargetAxis property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetTargetAxis()
		{
			this.TargetAxis = null;
		}
		#endregion // TargetAxis 

		#region TargetAxisId
		private System.Guid _targetAxisId = System.Guid.Empty;
		/// <summary>
		/// For serialization purposes.
		/// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public System.Guid TargetAxisId
		{
			get
			{
				// A live axis wins over the stored id, so a reassigned axis is serialized with its
				// current Id.
				if ( this.TargetAxis != null )
					return this.TargetAxis.Id;
				// Without a linked axis, the id read during loading is returned until the fixup
				// resolves it.
				return this._targetAxisId;
			}
			set
			{
				this._targetAxisId = value;
			}
		}
		/// <summary>
		/// For serialization purposes.
		/// </summary>
		protected internal bool ShouldSerializeTargetAxisId()
		{
			// Guid.Empty means no target, so nothing is written when no axis was ever set or
			// loaded.
			return !this.TargetAxisId.Equals( System.Guid.Empty );
		}
		#endregion // TargetAxisId 
		#endregion // Public
		#endregion // Properties

        #region Internal Methods
        internal override void FixupAxisReferences(AxesCollection axes)
        {
            Axis axis = null;
            // Runs only when an id exists; with Guid.Empty the current TargetAxis is left
            // untouched.
            if (this.ShouldSerializeTargetAxisId())
            {
                axis = Series.AxisFromId(axes, this.TargetAxisId, this.TargetAxis);
                // A found axis that is not a CategoryAxisBase becomes null through the "as" cast
                // and clears the engine target.
                this.TargetAxis = axis as CategoryAxisBase;
                return;
            }

        }

        

        /// <summary>
        /// Only the "TargetAxis" name is handled; any other property name is ignored.
        /// </summary>
        internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
            if (propName == "TargetAxis")
            {
                this.TargetAxis = result as CategoryAxisBase;

                // With setId true, result must not be null, as its Id is read.
                if (setId)
                    this.TargetAxisId = result.Id;

                return;
            }
        }

        #endregion // Internal Methods

        #region Private Members

        private void ResetInternal()
        {
            this.ResetTargetAxis();
			
        }

        #endregion // Private Members
    }
}
