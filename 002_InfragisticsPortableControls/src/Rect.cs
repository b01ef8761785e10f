/*
 * Holds a rectangle as double X, Y, Width and Height, with explicit conversions to and from the
 * System.Drawing RectangleF.
 */
using System.Drawing;

namespace Infragistics.Portable
{
    /// <summary>
    /// A platform-neutral rectangle in double coordinates.
    /// </summary>
    public struct Rect
    {
        public Rect(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public static explicit operator Rect(RectangleF r)
        {
            return new Rect(r.X, r.Y, r.Width, r.Height);
        }

        public static explicit operator RectangleF(Rect r)
        {
            // Each part is narrowed to float, so precision is lost, and values beyond float's
            // range become infinity.
            return new RectangleF((float)r.X, (float)r.Y, (float)r.Width, (float)r.Height);
        }
    }
}
