using System;
using System.ComponentModel;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Defines a layer used to display tooltips positioned in relation to a category axis.
	/// </summary>
	public class CategoryToolTipLayer : AnnotationLayer
	{
		#region Private Members
		/// <summary>
		/// Holds the same engine object passed up the base chain, kept with its own type to reach
		/// tooltip members.
		/// </summary>
		private Infragistics.Controls.Charts.CategoryToolTipLayer _CategoryToolTipLayerImplementation = null;
		/// <summary>
		/// Typed as the general Axis, unlike the highlight layer, so any axis kind can be targeted
		/// and relinked without a cast.
		/// </summary>
		private Infragistics.Win.DataVisualization.Axis _targetAxis = null;

		#endregion // Private Members

		#region Properties
		#region Internal
		internal Infragistics.Controls.Charts.CategoryToolTipLayer Implementation
		{
			get
			{
				return this._CategoryToolTipLayerImplementation;
			}
		}
		#endregion // Internal
		#endregion // Properties

		#region Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="CategoryToolTipLayer"/> class.
		/// </summary>
		public CategoryToolTipLayer()
			: this(new Infragistics.Controls.Charts.CategoryToolTipLayer())
		{
		}

		internal CategoryToolTipLayer(Infragistics.Controls.Charts.CategoryToolTipLayer CategoryToolTipLayerImpl)
			: base(CategoryToolTipLayerImpl)
		{
			this._CategoryToolTipLayerImplementation = CategoryToolTipLayerImpl;
		}
		#endregion // Constructor

		#region Methods
		#region Public

		/// <summary>
		/// Resets all properties on CategoryToolTipLayer to their default values.
		/// </summary>
		public void Reset()
		{
			ResetUseInterpolation();
			ResetToolTipPosition();
			// Clears the target axis.
			ResetInternal();
		}
		#endregion // Public 
		#endregion // Methods

		#region Properties
		#region Public
		#region IsDefaultTooltipBehaviorDisabled
		/// <summary>
		/// Gets whether the default tooltip behavior is disabled for this layer.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public bool IsDefaultTooltipBehaviorDisabled
		{
			get
			{
				return this._CategoryToolTipLayerImplementation.IsDefaultTooltipBehaviorDisabled;
			}
		}
		#endregion // IsDefaultTooltipBehaviorDisabled 

		#region UseInterpolation
		/// <summary>
		/// Gets/sets whether or not the layer will attempt to interpolate unknown values based on the category axis location.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("CategoryToolTipLayer_UseInterpolation_Property")]
		public bool UseInterpolation
		{
			get
			{
				return this._CategoryToolTipLayerImplementation.UseInterpolation;
			}
			set
			{
				this._CategoryToolTipLayerImplementation.UseInterpolation = value;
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

		#region TargetAxis
		/// <summary>
		/// Gets/sets the targeted axis for the CategoryTooltipLayer.
		/// </summary>
		[LocalizedDescriptionAttribute("CategoryToolTipLayer_TargetAxis_Property")]
		[LocalizedCategoryAttribute("LC_Behavior")]
		[System.ComponentModel.Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.TypeConverterAttribute(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Infragistics.Win.DataVisualization.Axis TargetAxis
		{
			get
			{
				return this._targetAxis;
			}
			set
			{
				// The field is set first so the getter and TargetAxisId follow the new value,
				// including null.
				this._targetAxis = value;
				if (this._targetAxis == null)
				{
					// Null is forwarded explicitly so the engine drops the old axis; reading
					// Implementation from null would throw.
					this._CategoryToolTipLayerImplementation.TargetAxis = null;
					return;
				}
				this._CategoryToolTipLayerImplementation.TargetAxis = this._targetAxis.Implementation;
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
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public System.Guid TargetAxisId
		{
			get
			{
				// A live axis wins over the stored id, so a reassigned axis is serialized with its
				// current Id.
				if ( this.TargetAxis != null )
					return this.TargetAxis.Id;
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
			// Guid.Empty means no target, so the id is written only once an axis was set or
			// loaded.
			return !this.TargetAxisId.Equals( System.Guid.Empty );
		}
		#endregion // TargetAxisId 

		#region ToolTipPosition
		/// <summary>
		/// Gets/sets the position at which the tooltip is drawn.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("CategoryToolTipLayer_ToolTipPosition_Property")]
		public CategoryTooltipLayerPosition ToolTipPosition
		{
			get
			{
				// The wrapper and engine enums are cast by numeric value, so their members must
				// stay in the same order.
				return (CategoryTooltipLayerPosition)this._CategoryToolTipLayerImplementation.ToolTipPosition;
			}
			set
			{
				this._CategoryToolTipLayerImplementation.ToolTipPosition = (Infragistics.Controls.Charts.CategoryTooltipLayerPosition) value;
			}
		}
		/// <summary>
		/// Determines if the ToolTipPosition property should be serialized.
		/// </summary>
		protected bool ShouldSerializeToolTipPosition()
        {
            return this.ToolTipPosition != CategoryTooltipLayerPosition.Auto;
        }
		/// <summary>
		/// Resets the ToolTipPosition property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetToolTipPosition()
		{
			this.ToolTipPosition = CategoryTooltipLayerPosition.Auto;
		}
		#endregion // ToolTipPosition 
		#endregion // Public
		#endregion // Properties

        #region Internal Methods
        internal override void FixupAxisReferences(AxesCollection axes)
        {
            Axis axis = null;
            // With no stored id, fixup leaves TargetAxis unchanged.
            if (this.ShouldSerializeTargetAxisId())
            {
                axis = Series.AxisFromId(axes, this.TargetAxisId, this.TargetAxis);
                // The found axis is assigned without a type check, which is the difference from
                // the category highlight layer.
                this.TargetAxis = axis;
                return;
            }

        }

        

        internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
            if (propName == "TargetAxis")
            {
                this.TargetAxis = result;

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
