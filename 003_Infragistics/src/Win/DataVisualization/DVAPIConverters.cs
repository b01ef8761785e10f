using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Converts points and rectangles between the public types and the engine's.
    /// </summary>
    internal static class DVAPIConverters
    {
        /// <summary>
        /// Rounds each coordinate to the nearest whole number.
        /// </summary>
        internal static System.Drawing.Point ConvertPoint(Infragistics.Portable.Point point)
        {
            return new System.Drawing.Point((int)Math.Round(point.X), (int)Math.Round(point.Y));
        }

        internal static Infragistics.Portable.Point ConvertPoint(System.Drawing.Point point)
        {
            return new Infragistics.Portable.Point(point.X, point.Y);
        }

        internal static Rectangle ConvertRect(Infragistics.Portable.Rect rect)
        {
            return Rectangle.FromPortableRect(rect);
        }

        internal static Infragistics.Portable.Rect ConvertRect(Rectangle rect)
        {
            return rect.ToPortableRect();
        }
    }
}
