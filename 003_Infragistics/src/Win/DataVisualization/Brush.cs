using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A solid brush of the chart.
    /// </summary>
    public class Brush
    {
        public Brush(Color color)
        {
            this.Color = color;
        }

        /// <summary>
        /// Gets the colour of the brush.
        /// </summary>
        public Color Color { get; }

        public override bool Equals(object obj)
        {
            Brush other = obj as Brush;
            return other != null && other.Color == this.Color;
        }

        public override int GetHashCode()
        {
            return this.Color.GetHashCode();
        }

        #region Conversions

        /// <summary>
        /// Returns a new brush for an engine brush; null, and brushes other than solid ones, give
        /// null.
        /// </summary>
        internal static Brush FromBrush(Infragistics.Portable.Graphics.Media.Brush brush)
        {
            var solid = brush as Infragistics.Portable.Graphics.Media.SolidColorBrush;
            return solid == null ? null : new Brush(solid.Color);
        }

        /// <summary>
        /// Returns a new engine brush for a brush; null gives null.
        /// </summary>
        internal static Infragistics.Portable.Graphics.Media.Brush ToBrush(Brush brush)
        {
            return brush == null ? null : new Infragistics.Portable.Graphics.Media.SolidColorBrush { Color = brush.Color };
        }

        #endregion // Conversions
    }
}
