/*
 * Holds the settings for an axis title, building on the axis label settings. New instances are
 * centered horizontally and start with all four margins set to NaN. Setting Position stores the
 * value and raises a property change carrying the old and new values. The override below then has
 * the owning axis redraw its labels.
 */
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies settings that apply to the axis title.
	/// </summary>
	[Infragistics.Portable.Runtime.WidgetFlattenedMemberInfo("{0}{1}")]
    internal class TitleSettings : AxisLabelSettings
    {

		#region Constants

		internal const string AxisTitlePositionPropertyName = "AxisTitlePosition";
        internal const AxisTitlePosition PositionPropertyDefaultValue = AxisTitlePosition.Auto;
		#endregion // Constants

		#region Member Variables

        private AxisTitlePosition  _titlePosition;

		#endregion // Member Variables

		#region Constructor
		
		/// <summary>
		/// Class constructor.
		/// </summary>
		public TitleSettings()
			: base()
		{
			this.HorizontalAlignment = Portable.Components.UI.HorizontalAlignment.Center;
			// The margins start as NaN rather than zero.
			LeftMargin = double.NaN;
			RightMargin = double.NaN;
			TopMargin = double.NaN;
			BottomMargin = double.NaN;
		}

		#endregion // Constructor

		#region Public Properties

		#region Position

		/// <summary>
		/// Gets/sets the position of the axis title.
		/// </summary>
		public AxisTitlePosition Position
		{
			get
			{
				return this._titlePosition;
			}
			set
			{
                AxisTitlePosition oldValue = this._titlePosition;
				// The change is raised on every set, even when the new value equals the old one.
				this._titlePosition = value;

                this.RaisePropertyChanged(TitleSettings.AxisTitlePositionPropertyName, oldValue, value);
			}
		}
		#endregion

		#endregion // Public Properties

		#region Base Class Overrides

		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
			// Changes made before an axis and series viewer are attached are stored but trigger no
			// redraw.
			if (this.Axis == null || this.Axis.SeriesViewer == null)
				return;

			switch (propertyName)
			{

				case TitleSettings.AxisTitlePositionPropertyName:
					// The flag is set before RenderAxis is called.
					this.Axis.MustInvalidateLabels = true;
					this.Axis.RenderAxis();
					break;
			}
		}

		#endregion // Base Class Overrides
    }
}
