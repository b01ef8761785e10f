/*
 * Holds a rectangle in double coordinates and moves it between the engine's Rect, by copying its
 * four parts, and System.Drawing.Rectangle, by rounding them. Instances compare by value, with
 * matching hashes, so they can serve as dictionary or set keys.
 */
using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A rectangle in double coordinates, such as a window rectangle given as fractions of the
    /// plot area.
    /// </summary>
    public struct Rectangle
    {
        /// <summary>
        /// The rectangle whose position and size are all zero.
        /// </summary>
        public static readonly Rectangle Empty = new Rectangle();

        /// <summary>
        /// The parts are stored as given; a negative width or height is kept unchanged.
        /// </summary>
        public Rectangle(double x, double y, double width, double height)
        {
            this.X = x;
            this.Y = y;
            this.Width = width;
            this.Height = height;
        }

        public double X { get; }

        public double Y { get; }

        public double Width { get; }

        public double Height { get; }

        #region Conversions

        internal static Rectangle FromPortableRect(Infragistics.Portable.Rect rect)
        {
            // Copies the parts one for one, so a round trip through ToPortableRect gives back the
            // same values.
            return new Rectangle(rect.X, rect.Y, rect.Width, rect.Height);
        }

        internal Infragistics.Portable.Rect ToPortableRect()
        {
            return new Infragistics.Portable.Rect(this.X, this.Y, this.Width, this.Height);
        }

        /// <summary>
        /// Rounds each part to the nearest whole number.
        /// </summary>
        public static explicit operator System.Drawing.Rectangle(Rectangle rect)
        {
            // Math.Round sends halves to the even neighbour, so an X of 2.5 becomes 2 and a Y of
            // 3.5 becomes 4.
            return new System.Drawing.Rectangle((int)Math.Round(rect.X), (int)Math.Round(rect.Y), (int)Math.Round(rect.Width), (int)Math.Round(rect.Height));
        }

        #endregion // Conversions

        #region Equality

        public static bool operator ==(Rectangle a, Rectangle b)
        {
            // Compares the doubles exactly, so a part that is NaN makes a rectangle unequal even
            // to itself; Equals follows the same rule.
            return a.X == b.X && a.Y == b.Y && a.Width == b.Width && a.Height == b.Height;
        }

        public static bool operator !=(Rectangle a, Rectangle b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is Rectangle && this == (Rectangle)obj;
        }

        public override int GetHashCode()
        {
            // Equal rectangles have equal parts and therefore equal hashes, as Dictionary and
            // HashSet require.
            return this.X.GetHashCode() ^ this.Y.GetHashCode() ^ this.Width.GetHashCode() ^ this.Height.GetHashCode();
        }

        #endregion // Equality
    }
}
