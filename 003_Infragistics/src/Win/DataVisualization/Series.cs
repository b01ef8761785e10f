using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The base of the chart series; it wraps an engine series.
    /// </summary>
    public class Series
    {
        #region Constructor

        internal Series(Infragistics.Controls.Charts.Series SeriesImpl)
        {
            this.Implementation = SeriesImpl;
            this.Id = Guid.NewGuid();
        }

        #endregion // Constructor

        #region Properties

        internal Infragistics.Controls.Charts.Series Implementation { get; }

        /// <summary>
        /// Gets the identifier by which other series and layers refer to this series.
        /// </summary>
        public Guid Id { get; }

        /// <summary>
        /// Gets whether the series is an annotation layer.
        /// </summary>
        public bool IsAnnotationLayer
        {
            get { return this.Implementation.IsAnnotationLayer; }
        }

        #endregion // Properties

        #region Internal Methods

        internal virtual void OnEndInit()
        {
        }

        internal virtual void FixupAxisReferences(AxesCollection axes)
        {
        }

        internal virtual void FixupSeriesReferences(SeriesCollection seriesCollection)
        {
        }

        internal virtual void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
        }

        internal virtual void SetSeriesProperty(string propName, Series result, bool setId = true)
        {
        }

        /// <summary>
        /// Returns the axis with the given id, or current when none has it.
        /// </summary>
        internal static Axis AxisFromId(AxesCollection axes, Guid id, Axis current)
        {
            foreach (Axis axis in axes)
            {
                if (axis != null && axis.Id == id)
                    return axis;
            }
            return current;
        }

        /// <summary>
        /// Returns the series with the given id, or null when none has it.
        /// </summary>
        internal static Series SeriesFromId(SeriesCollection series, Guid id)
        {
            foreach (Series s in series)
            {
                if (s != null && s.Id == id)
                    return s;
            }
            return null;
        }

        #endregion // Internal Methods
    }
}
