namespace Infragistics.Portable
{
    /// <summary>
    /// A platform-neutral point in double coordinates.
    /// </summary>
    public struct Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }
}
