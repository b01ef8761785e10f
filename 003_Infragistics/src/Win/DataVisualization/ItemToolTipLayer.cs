namespace Infragistics.Win.DataVisualization
{
	using System;
    using System.ComponentModel;
    using ChartCore = Infragistics.Controls.Charts;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    /// <summary>
    /// Represents an annotation layer that participates in item tooltips.
    /// </summary>
    public class ItemToolTipLayer : AnnotationLayer
	{
        #region Members

        /// <summary>
        /// Wrapper-side view of the core layer; every behavior property below reads and writes
        /// through it, so this wrapper keeps no copy of those values.
        /// </summary>
        internal ChartCore.ItemToolTipLayer Implementation
        {
            get { return this._ItemToolTipLayerImplementation; }
        }

        /// <summary>
        /// Set once in the constructor and never reassigned, so it is non-null whenever the public
        /// constructor was used.
        /// </summary>
        private ChartCore.ItemToolTipLayer _ItemToolTipLayerImplementation;

        /// <summary>
        /// The same core instance goes to the base class and to this field, so base-class and
        /// layer-specific settings act on one object.
        /// </summary>
        internal ItemToolTipLayer(ChartCore.ItemToolTipLayer ItemToolTipLayerImpl)
            : base(ItemToolTipLayerImpl)
        {
            _ItemToolTipLayerImplementation = ItemToolTipLayerImpl;
        }

        #endregion

		#region Constructor

        /// <summary>
        /// Creates a new instance of the ItemToolTipLayer class.
        /// </summary>
        public ItemToolTipLayer()
            : this(new ChartCore.ItemToolTipLayer())
		{
            
		}

		#endregion //Constructor

        #region Fields

		private Series _targetSeries = null;
		/// <summary>
		/// Holds the identifier read back by the designer serializer before the series objects
		/// exist; it is only consulted while TargetSeries is null.
		/// </summary>
		private Guid _targetSeriesId = Guid.Empty;

		#endregion //Fields

        #region Public Methods

        /// <summary>
        /// Reserved - clears any applied properties and restores the object to defaults.
        /// </summary>
        /// <remarks>
        /// Custom data is not cleared.  Properties set within an owned context are not changed, unless
        /// they are also in the inheritance context.
        /// </remarks>
        public void Reset()
        {
            // Reset restores UseInterpolation to false and SkipUnknownValues to true, then clears
            // the target series; the stored identifier is not cleared.
            ResetUseInterpolation();
            ResetSkipUnknownValues();
            this.ResetInternal();
        }
        #endregion // Public Methods


        #region Properties

        #region Public Properties


        /// <summary>
        /// Gets whether the default tooltip behavior is disabled for this layer.
        /// </summary>
        /// <hidden/>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public bool IsDefaultTooltipBehaviorDisabled
        {
            get
            {
                return this._ItemToolTipLayerImplementation.IsDefaultTooltipBehaviorDisabled;
            }
        }

        /// <summary>
        /// Indicates whether or not multiple series in the annotation layer should row sync.
        /// </summary>
        [LocalizedDescription("ItemToolTipLayer_UseInterpolation_Property")]
        [LocalizedCategory("LC_Behavior")]
        public bool UseInterpolation
        {
            get
            {
                return this._ItemToolTipLayerImplementation.UseInterpolation;
            }

            set
            {
                this._ItemToolTipLayerImplementation.UseInterpolation = value;
            }
        }

        /// <summary>
        /// Property whether or not the serializer should serialize the UseInterpolation property or not.
        /// </summary>
        protected bool ShouldSerializeUseInterpolation()
        {
            return this.UseInterpolation;
        }

        /// <summary>
        /// Resets UseInterpolation to its default value (false).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUseInterpolation()
        {
            this.UseInterpolation = false;
        }


        /// <summary>
        /// Defines whether or not to skip unknown values.
        /// </summary>
        [LocalizedDescription("ItemToolTipLayer_SkipUnknownValues_Property")]
        [LocalizedCategory("LC_Behavior")]
        public bool SkipUnknownValues
        {
            get
            {
                return this._ItemToolTipLayerImplementation.SkipUnknownValues;
            }

            set
            {
                this._ItemToolTipLayerImplementation.SkipUnknownValues = value;
            }
        }

        /// <summary>
        /// Property whether or not the serializer should serialize the SkipUnknownValues property or not.
        /// </summary>
        protected bool ShouldSerializeSkipUnknownValues()
        {
            // Serialized only when false, because the default restored by ResetSkipUnknownValues
            // is true.
            return !this.SkipUnknownValues;
        }

        /// <summary>
        /// Resets SkipUnknownValues to its default value (true).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSkipUnknownValues()
        {
            this.SkipUnknownValues = true;
        }

        /// <summary>
        /// Gets or sets the <see cref="Series"/> that this <see cref="ItemToolTipLayer"/> interpolates on.
        /// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor("Infragistics.Win.DataVisualization.Design.SeriesEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[LocalizedDescription("ItemToolTipLayer_TargetSeries_Property")]
        [LocalizedCategory("LC_Behavior")]
		public Series TargetSeries
		{
			get
			{
				return this._targetSeries;
			}
			set
			{
				this._targetSeries = value;

				// The core layer takes the core series, not this wrapper, so null is passed
				// through explicitly instead of dereferencing Implementation.
				if (this._targetSeries == null)
					this._ItemToolTipLayerImplementation.TargetSeries = null;
				else
					this._ItemToolTipLayerImplementation.TargetSeries = this._targetSeries.Implementation;
			}
		}

        /// <summary>
		/// Returns true when serialization code should serialize the TargetSeries value.
		/// </summary>
		/// <returns>True if serialization code should serialize</returns>
		protected bool ShouldSerializeTargetSeries()
		{
			return null != TargetSeries;
		}

		/// <summary>
		/// Resets the TargetSeries value to its default value 
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTargetSeries()
		{
			TargetSeries = null;
		}

		/// <summary>
		/// Returns or sets the Id of the TargetSeries for the interpolation.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
		public Guid TargetSeriesId
		{
			// A live TargetSeries wins over the stored identifier, so after fixup the identifier
			// always tracks the current series even if _targetSeriesId was never updated.
			get
			{
				if (TargetSeries != null)
				{
					return TargetSeries.Id;
				}

				return _targetSeriesId;
			}
			set
			{
				_targetSeriesId = value;
			}
		}

		/// <summary>
		/// Returns true when serialization code should serialize the TargetSeriesId value.
		/// </summary>
		/// <returns>True if the TargetSeriesId is not empty</returns>
		protected internal bool ShouldSerializeTargetSeriesId()
		{
			// Guid.Empty means no target; an identifier that is persisted but not yet resolved
			// still counts, so loading keeps it until FixupSeriesReferences runs.
			return !Equals(TargetSeriesId, Guid.Empty);
		}

		#region FixupSeriesReferences
		/// <summary>
		/// Runs after the series collection is loaded, turning the persisted identifier back into a
		/// series reference.
		/// </summary>
		internal override void FixupSeriesReferences(SeriesCollection seriesCollection)
		{
			if (ShouldSerializeTargetSeriesId())
			{
				// Assigning here also pushes the resolved series into the core layer through the
				// TargetSeries setter.
				TargetSeries = Series.SeriesFromId(seriesCollection, TargetSeriesId);
			}
		}

		internal override void SetSeriesProperty(string propName, Series result, bool setId = true)
		{
			// Only the TargetSeries name is handled; any other property name is ignored.
			if (propName == nameof(TargetSeries))
			{
				this.TargetSeries = result;

				if (setId)
				{
					// result is dereferenced here, so a null result with setId true throws; pass
					// setId false to clear the series.
					this.TargetSeriesId = result.Id;
				}
			}
		}
		#endregion //FixupSeriesReferences


		#endregion //Public Properties

		#region Internal Properties
        #endregion // Internal Properties

        #endregion //Properties

        #region Methods
        #region Private Methods

        /// <summary>
        /// Resets the target series.
		/// </summary>
		private void ResetInternal()
		{
			// Clears only the series reference; if _targetSeriesId was set, TargetSeriesId still
			// reports it and a later fixup can restore the series.
			this.ResetTargetSeries();
		}

		#endregion Private Methods

		#region Internal Methods
		#endregion Internal Methods

		#region Public Methods
		#endregion Public Methods

		#endregion //Methods


    }
}
